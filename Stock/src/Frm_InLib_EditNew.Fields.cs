/*
 * Declares the controls, grid columns and state of a stock-in receipt editor, and loads and saves
 * the receipt's lines through the main grid. Read_Soldalix_To_Dgv fetches the stored lines of one
 * receipt, builds a goods table cache when there are more than 100 lines, and hands each line to
 * Add_NewRow. Add_NewRow copies the line's columns into a new grid row and, outside Excel import
 * mode, passes that row to Get_已存在商品. Save_PiaoSoldalix_采购新商品入库 first adds or updates the receipt
 * header, then stamps its ID and a running number on each grid row, then calls save_all_soldalix.
 * Any failure comes back as a message string, and an empty string means success.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using System.Collections.Generic;


namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        private ArrayList deleted_帐;
        private IContainer components;

        private Panel panel_Bottom;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Panel panel2;
        private Panel ImgPanel_Center;
        private  Panel panel_PicTop;
        private Panel panel10;
        private Panel ImgPanel_Left2;
        private Panel ImgPanel_Left1;
        private Panel panel7;
        private Panel ImgPanel_Right2;
        private Panel ImgPanel_Right1;
        private Panel panel14;
        private Panel ImgPanel_Bottom;
        private Panel ImgPanel_LeftBottom;
        private Panel ImgPanel_RightBottom;
        private Panel panel13;
        private Panel ImgPanel_Top;
        private Label lb_PiaoTitle;
        private LableLine lableLine2;
        private LableLine lableLine1;
        private Panel ImgPanel_LeftTop;
        private Panel ImgPanel_RightTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private Label label4;
        private LableLine txt_票号;
        private Label lb_采购员;
        private LableLine txt_供应商;
        private Label lb_供应商;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_采购员;
        private LableLine txt_采购员;
        private LableLine txt_仓库;
        /// <summary>
        /// Grid that holds one row per receipt line; load and save both walk its rows by column
        /// name, so the column names declared below must match the field names of the stored lines.
        /// </summary>
        private DataGridView dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private LableLine txt_金额;
        private Label label6;
        private Label label7;
        private LableLine txt_数量;
        private Label lb_金额;
        private LableLine txt_品种;
        private Label lb_备注;
        private Common.MyComboBox cb_备注;
        private LableLine txt_备注;
        private LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Common.btn_SmallDoc btn_小资料;
        private TextNumBox txt_单据号;
        private Label lb_单据号标示;
        private LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private Label label5;
        private dgvToolButton dgvToolButton_表格设置;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private ContextMenuStrip contextMenuStrip_设置序列号;
        private ToolStripMenuItem 填充分类ToolStripMenuItem;
        private Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private DevComponents.DotNetBar.ButtonX btn_选择已有商品;
        private Label label8;
        private LableLine txt_重复检测;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewComboEditBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewComboEditBoxColumn 副单位;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewComboEditBoxColumn 品牌;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商家编码;
        /// <summary>
        /// Every row filled by Add_NewRow ends up with a fixed marker text in this column.
        /// </summary>
        private DataGridViewTextBoxColumn 商品资料;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 空白;
        private DataGridViewButtonColumn btn_删除行;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 入库票ID;
        /// <summary>
        /// Carries each line's stored ID as loaded from the database; saving stamps 入库票ID and 序号
        /// but leaves this column as it is.
        /// </summary>
        private DataGridViewTextBoxColumn 入库帐ID;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 要保存吗;
        public string _PiaoType;
        /// <summary>
        /// Add_NewRow compares this to "Excel导入" to decide whether a loaded row is passed to
        /// Get_已存在商品.
        /// </summary>
        public string _WindowState;
        public string _PiaoInID;

        public Enum_库存初始化方式 _enum_库存初始化方式;
        private o_Piao_In _oPiaoIn;
        private o_Supplier _oSupplier;

        private bool _isDel;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;

        private int _iCurrentEditRowIndex;

        private List<DataGridViewRow> lst_回收项;


        /// <summary>
        /// 读取入库单帐内容，并添加到明细表格中
        /// </summary>
        /// <param name="inPiaoID"></param>
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            // The receipt ID goes to the query as text. Rows are appended after any already in the
            // grid, because nothing here clears the grid first.
            DataSet soldalix = new db_Soldalix_InNew().SelectBy_InPiaoID(inPiaoID.ToString());

            // A null result or a set with no tables leaves the grid unchanged. An empty first
            // table also adds nothing, since the loop below never runs.
            if (soldalix == null || soldalix.Tables.Count < 1)
            {
                return;
            }

            DataTable dt_商品资料 = null;

            // A goods table is read only for large receipts. With 150 lines there is one SelectAll
            // call, and that table is shared by every row. With 100 or fewer lines, or when
            // SelectAll returns null, the cache stays null and null is passed on.
            if (soldalix.Tables[0].Rows.Count > 100)
            {
                DataSet ds_商品资料 = new db_Goods().SelectAll();
                if (ds_商品资料 != null)
                {
                    dt_商品资料 = ds_商品资料.Tables[0];
                }
            }

            for (int i = 0; i < soldalix.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(soldalix.Tables[0].Rows[i], dt_商品资料);
            }
        }

        private void Add_NewRow(DataRow DataRow, DataTable dt_商品资料缓存)
        {
            // The added row is taken at Count - 2, which relies on the grid keeping its blank new
            // row last. For example, if only the new row was there, Count becomes 2 after Add and
            // the data row is index 0.
            dgv_Main.Rows.Add();
            DataGridViewRow dRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            // Each cell is read from the source row by the same column name. A source row lacking
            // any of these columns makes the indexer throw, and the grid row added above is kept.
            dRow.Cells["商品ID"].Value = (DataRow["商品ID"]);
            dRow.Cells["品名"].Value = (DataRow["品名"]);
            dRow.Cells["规格"].Value = (DataRow["规格"]);
            dRow.Cells["单位"].Value = (DataRow["单位"]);
            dRow.Cells["数量"].Value = (DataRow["数量"]);
            dRow.Cells["进价"].Value = (DataRow["进价"]);
            dRow.Cells["金额"].Value = (DataRow["金额"]);
            dRow.Cells["副数量"].Value = (DataRow["副数量"]);
            dRow.Cells["副单位"].Value = (DataRow["副单位"]);
            dRow.Cells["零售价"].Value = (DataRow["零售价"]);
            dRow.Cells["品牌"].Value = (DataRow["品牌"]);
            dRow.Cells["批号"].Value = (DataRow["批号"]);
            dRow.Cells["序列号"].Value = (DataRow["序列号"]);
            dRow.Cells["条码"].Value = (DataRow["条码"]);
            dRow.Cells["序号"].Value = (DataRow["序号"]);
            dRow.Cells["预警下限"].Value = DataRow["预警下限"];
            dRow.Cells["默认进价"].Value = (DataRow["默认进价"]);
            dRow.Cells["参考售价1"].Value = (DataRow["参考售价1"]);
            dRow.Cells["参考售价2"].Value = (DataRow["参考售价2"]);
            dRow.Cells["参考售价3"].Value = (DataRow["参考售价3"]);
            dRow.Cells["最低限价"].Value = (DataRow["最低限价"]);
            dRow.Cells["入库帐ID"].Value = (DataRow["入库帐ID"]);
            dRow.Cells["入库票ID"].Value = (DataRow["入库票ID"]);
            dRow.Cells["商家编码"].Value = (DataRow["商家编码"]);
            dRow.Cells["商品备注"].Value = (DataRow["商品备注"]);
            dRow.Cells["分类"].Value = (DataRow["分类"]);
            dRow.Cells["分类编号"].Value = (DataRow["分类编号"]);
            dRow.Cells["备注"].Value = (DataRow["备注"]);

            // During Excel import the rows skip the existing-goods lookup; in every other mode,
            // the cache from Read_Soldalix_To_Dgv, which can be null, goes along.
            if (_WindowState != "Excel导入")
            {
                Get_已存在商品(dRow, dt_商品资料缓存);
            }

            // This is written after the lookup, so it is the last value set in this cell by this
            // method.
            dRow.Cells["商品资料"].Value = "这条商品是缓存中导入的";
        }
        /// <summary>
        /// 保存帐相关操作
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="SaveState"></param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_采购新商品入库(o_Piao_In oPiaoIn, string SaveState)
        {
            // The try block turns every exception into its message, so callers must check for a
            // non-empty return instead of catching.
            try
            {
                // SaveState picks the header step: "保存" inserts, "修改" updates, and any other value
                // skips both and still renumbers and saves the lines.
                if (SaveState == "保存")
                {//新保存
                    // The new ticket takes the next number of the day.
                    oPiaoIn.票号 = Biz_Common.SelectMaxNum("Piao_In", DateTime.Now);
                    int iID = 0;
                    // Add returns the new database ID through iID, and that ID is copied back onto
                    // oPiaoIn before the busy mark and the line stamping use it.
                    if (!biz_Piao_In.Add(oPiaoIn, ref iID))
                    {
                        throw new Exception("票信息表添加数据失败。");
                    }

                    oPiaoIn.入库票ID = iID;

                    // The new ticket is marked busy, as every ticket open in an editor is.
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoIn.入库票ID))
                    {
                        throw new Exception("票信息--标记单据占用失败!");
                    }
                }
                if (SaveState == "修改")
                {
                    // The stored header is read again instead of trusting the form's copy, so a
                    // receipt deleted or approved elsewhere is caught before it is overwritten.
                    o_Piao_In old = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
                    if (old == null)
                    {
                        throw new Exception("单据曾存在，但现在已经找不到了。");
                    }
                    // Only the exact text "票审核" blocks the change, and any other status lets
                    // Modify run.
                    if (old.票状态 == "票审核")
                    {
                        throw new Exception("单据已经被审核，不可修改。");
                    }

                    if (!biz_Piao_In.Modify(oPiaoIn))
                    {
                        throw new Exception("员工 票表格数据修改失败!");
                    }
                }

                // This runs after the receipt is added or updated so that every line carries the
                // 入库票ID. On a new save that ID exists only once Add has returned it, and
                // save_all_soldalix needs it on each line.
                int iProgress = 1;
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
                {
                    // The blank new row is skipped, so it gets neither an ID nor a number.
                    if (dgvRow.IsNewRow) continue;

                    dgvRow.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    // Numbering follows the current grid order and starts at 1 on every save.
                    // Three lines get 1, 2 and 3 even if they were loaded with other 序号 values.
                    dgvRow.Cells["序号"].Value = iProgress++;
                }

                //此处要循环保存帐

                string result = save_all_soldalix();
                // save_all_soldalix reports success with an empty string. Any other text is wrapped
                // into the exception message.
                if (result != "")
                {
                    throw new Exception("保存帐信息失败错误信息是：" + result);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            // Reached only when every step above passed; the empty string is the success value
            // that callers test for.
            return "";
        }
    }
}
