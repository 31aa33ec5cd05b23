/*
 * Loads a sales order's lines into the edit grid and writes the order back to the database.
 * Loading adds one grid row per database line and marks each with "空白", meaning unchanged. Saving
 * first adds or modifies the order header according to the save state, then stamps the header ID
 * on every real row. It then saves each row by its marker, deletes the line IDs queued in
 * deleted_帐 and clears the marker on rows held in the recycle list. The header must be saved first
 * because a new order gets its ID there, and the lines need that ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Stock;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// IDs of saved lines removed from the grid. They are deleted from the database only when
        /// save_all_soldalix runs.
        /// </summary>
        ArrayList deleted_帐 = new ArrayList();   //被删除的账ID

        /// <summary>
        /// 订单票的状态，取 Parameters.XiaoShou.销售订单 所用的值："1" 已审核（没有销售票时才能删除），
        /// "2" 已完成（已转成销售单，不能再删除）；其余（新订单的空值）都是草稿。
        /// </summary>
        public const string 状态_草稿 = "", 状态_已审核 = "1", 状态_已完成 = "2";

        /// <summary>
        /// The status as the lists and messages name it.
        /// </summary>
        public static string 状态名称(string 状态)
        {
            // Maps the stored status to a display name: "1" gives 已审核, "2" gives 已完成 and "" gives
            // 草稿. Any other value, such as "3", is returned as it is, and null comes back as null
            // because it equals none of the constants.
            if (状态 == 状态_已审核) return "已审核";
            if (状态 == 状态_已完成) return "已完成";
            return 状态 == 状态_草稿 ? "草稿" : 状态;
        }

        /// <summary>
        /// 窗体状态
        /// </summary>
        public string _WindowState;
        /// <summary>
        /// 出库票ID
        /// </summary>
        public string _PiaoOutID;
        /// <summary>
        /// 出库票
        /// </summary>
        o_Piao_Out_Order _oPiaoOutOrder = null;

        /// <summary>
        /// True while the order is being added or edited, not only viewed.
        /// </summary>
        public bool IsEnable { get { return _WindowState == "新增" || _WindowState == "修改"; } }

        o_Customer _oCustomer = null;  //关系单位 
        bool _isDel = false;
        o_CustomerType _oCustomerType = null;
        private bool _IsInitOk = false; 
        private bool _isHave_修改销售价权;
        private bool isDGV折扣输入 = true;

        bool _Is加载票时发生异常 = false;

        int _iCurrentEditRowIndex = -1;

        /// <summary>
        /// Holds grid rows removed by the user. After each save, save_all_soldalix clears their
        /// save marker.
        /// </summary>
        List<DataGridViewRow> _lst_回收项 = new List<DataGridViewRow>(); //回收站中的行

        /// <summary>
        /// Container that InitializeComponent creates and that owns contextMenuStrip_回收站.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control and column fields below are created, laid out and given their event handlers
        /// in InitializeComponent.
        /// </summary>
        private DataGridView dgv_Main;
        private Panel panel_Bottom;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label2;
        private Label label5;
        private ButtonX btn_删除单据;
        private ButtonX btn_销售收款;
        private Label label8;
        private Label label7;
        private Label label6;
        private MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_顾客;
        private ButtonX btn_顾客;
        private TextBoxX txt_顾客IME;
        private Frame.MyControls.LableLine txt_销售金额;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_票号;
        private ButtonX btn_打印销售单;
        private Panel panel_PicTop;
        private Frame.MyControls.LableLine txt_业务员;
        private DateTimeInput dtp_日期;
        private Panel ImgPanel_Center;
        private ButtonX btn_回收站;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private BalloonTip balloonTip_顾客;
        private btn_SmallDoc btn_小资料;
        private Panel panel_NewPiao;
        private Panel panel_NewMain;
        private PictureBox pic_Right;
        private PictureBox pic_Left;
        private Panel panel_PicBottom;
        private PictureBox pic_Bottom;
        private PictureBox pic_RightBottom;
        private PictureBox pic_LeftBottom;
        private Panel panel_PicCaption;
        private Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private PictureBox pic_Top;
        private PictureBox pic_RightTop;
        private PictureBox pic_LeftTop;
        private Splitter splitter_Product;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DateTimeInput dtp_交货日期;
        private Label label9;
        private Frame.MyControls.LableLine txt_交货日期;
        private DataGridViewTextBoxColumn 订单金额;
        private TextNumBox txt_单据号;
        private Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private ButtonX btn_从Excel导入;
        private ButtonX btn_顾客预收款;
        /// <summary>
        /// Declared internal rather than private, so other code in the same assembly can reach this
        /// button.
        /// </summary>
        internal ButtonX btn_业务员;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 订单票ID;
        private DataGridViewTextBoxColumn 订单帐ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 赠品标志;
        private DataGridViewTextBoxColumn 出库数量;
        private DataGridViewTextBoxColumn 未出库数量;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 空白;
        private DataGridViewButtonColumn btn_删除行;
        private DataGridViewTextBoxColumn 要保存吗;

        #region 窗体代码
        /// <summary>
        /// 读取单据内容到DataGridview,并把读取的行数设置到Piao.Handcount
        /// </summary>
        /// <param name="outOrderPiaoID"></param>
        private bool Read_Soldalix_To_Dgv(int outOrderPiaoID)
        {
            // IDs below 1 (a new order) have nothing to load. This counts as success and leaves
            // the grid untouched.
            if (outOrderPiaoID < 1) { return true; }
            // Only Tables[0] of the result is read. A result that has a table with no rows still
            // returns true and adds nothing.
            DataSet ds = new db_Soldalix_Out_Order().Get_Soldalix_Infos_By_Out_Order_Piao_ID(outOrderPiaoID.ToString(), "");
            if (ds == null) { return false; }
            if (ds.Tables.Count <= 0){ return false; }
            int i;
            // Rows are appended to whatever the grid already holds. The grid is not cleared first.
            for (i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]); 
            }
            return true;
        }

        /// <summary>
        /// 增加一行
        /// </summary>
        /// <param name="DataRow"></param>
        private void Add_NewRow(DataRow DataRow)
        {
            // Rows.Add inserts the row above the grid's blank entry row. For example, an empty
            // grid has RowCount 1 (only the blank row); after Add, RowCount is 2, and the new row
            // sits at index 0, which is RowCount - 2.
            dgv_Main.Rows.Add();//增加行    
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 2];

            //复制值
            row.Cells[拼音码.Name].Value = DataRow[拼音码.Name];
            row.Cells[订单票ID.Name].Value = DataRow[订单票ID.Name];
            row.Cells[订单帐ID.Name].Value = DataRow[订单帐ID.Name];
            row.Cells[商品ID.Name].Value = DataRow[商品ID.Name];
            row.Cells[商家编码.Name].Value = DataRow[商家编码.Name];
            row.Cells[品名.Name].Value = DataRow[品名.Name];
            row.Cells[规格.Name].Value = DataRow[规格.Name];
            row.Cells[单位.Name].Value = DataRow[单位.Name];
            row.Cells[条码.Name].Value = DataRow[条码.Name];
            // The category name is looked up from the row's 分类1ID. If no type matches, the 分类 cell
            // stays empty.
            o_GoodsType oGoodsType = biz_GoodsType.Query_oByID(DataRow["分类1ID"].ToString());
            if (oGoodsType != null)
            {
                row.Cells[分类.Name].Value = oGoodsType.名称; 
            }
            row.Cells[零售价.Name].Value = DataRow[零售价.Name];
            row.Cells[最低限价.Name].Value = DataRow[最低限价.Name];
            row.Cells[普通限价.Name].Value = DataRow[普通限价.Name];
            row.Cells[数量.Name].Value = DataRow[数量.Name];
            row.Cells[出库数量.Name].Value = DataRow[出库数量.Name];
            row.Cells[未出库数量.Name].Value = DataRow[未出库数量.Name];

            row.Cells[售价.Name].Value = DataRow[售价.Name];
            row.Cells[折扣.Name].Value = DataRow[折扣.Name];
            row.Cells[金额.Name].Value = DataRow[金额.Name];
            row.Cells[库存数量.Name].Value = DataRow[库存数量.Name];
            row.Cells[品牌.Name].Value = DataRow[品牌.Name];
            row.Cells[备注.Name].Value = DataRow[备注.Name];
            row.Cells[商品备注.Name].Value = DataRow["商品备注"];
            // "空白" marks a row loaded from the database as unchanged, so save_all_soldalix skips it.
            // An empty marker means insert as a new line, and "更改" means update the existing
            // line.
            row.Cells[要保存吗.Name].Value = "空白";
        }

        /// <summary>
        /// 保存销售单，并刷新窗体(保存至打印机、保存至数据库、保存至XML。Hand,Piao,Soldalix
        /// </summary>
        /// <param name="oPiaoOutOrder"></param>
        /// <param name="SaveState"></param>
        /// <returns></returns>
        public string Save_PiaoSoldalix_销售订单(o_Piao_Out_Order oPiaoOutOrder,string SaveState)
        {
            // Returns "" on success. On failure it returns the full text of the exception, so
            // callers must treat any non-empty result as an error.
            try
            {
                // Only the new-order path inserts the header and claims it as busy. A SaveState
                // other than 新增 or 修改 skips the header and saves only the lines.
                if (SaveState == "新增")
                {
                    // Receives the ID the database assigns to the new header. It is copied into
                    // the order object, and the loop below then stamps it on every line.
                    int T_票ID = 0;
                    if (biz_Piao_Out_Order.Add(oPiaoOutOrder, out T_票ID) == false)
                    {
                        throw new Exception("增加销售订单的票信息出错。");
                    }
                    else
                    {
                        oPiaoOutOrder.订单票ID = T_票ID;
                    }
                    // Marks the just-created order as busy under the sales-order function. If this
                    // fails, an exception is thrown after the header has already been added.
                    if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, oPiaoOutOrder.订单票ID) == false)
                    {
                        throw new Exception("未能设置销售订单的占用状态。");
                    }
                }
                else if (SaveState == "修改")
                {
                    if (biz_Piao_Out_Order.Modify(oPiaoOutOrder, "") == false)
                    {
                        throw new Exception("修改销售订单的票信息出错。");
                    }
                }

                // Every real row is stamped with the header ID before the lines are saved. This is
                // how lines of a just-created order get the ID assigned above, so that assignment
                // must come first.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    // Skips the grid's blank entry row, which holds no order line.
                    if (row.IsNewRow) { continue; }
                    row.Cells[订单票ID.Name].Value = oPiaoOutOrder.订单票ID; 
                }

                // Any line error is wrapped with this form's Name, so the caller sees which form
                // failed.
                string Result = save_all_soldalix();
                if (Result != "")
                {
                    throw new Exception(this.Name + ":" + Result);
                }

                return "";
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        /// <summary>
        /// 把DGV表中的数据保存至数据库
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            // Returns "" on success, otherwise the exception text. An exception thrown inside the
            // row loop stops it there: rows before it stay saved, and the queued deletes and the
            // marker reset below do not run.
            try
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow){ continue; }
                    // The marker decides the action for each row. "空白" skips the row, "更改" updates
                    // it and "" inserts it.
                    string i_要保存吗 = getCellText(row.Cells[要保存吗.Name]);
                    if (i_要保存吗 == "空白") { continue; }
                    // A marker that is neither "更改" nor empty nor "空白" falls through both
                    // branches, and that row is not saved.
                    if (i_要保存吗 == "更改")
                    {
                        if (saveRow(row, "修改") == false)
                        {
                            throw new Exception("更改帐失败！");
                        }
                    }
                    if (i_要保存吗 == "")
                    {
                        if (saveRow(row, "新增") == false)
                        {
                            throw new Exception("保存帐失败！");
                        }
                    }
                }

                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count;i++ )
                    {
                        // Each queued entry is cast to string, so deleted_帐 must hold only string
                        // IDs.
                        string del_soldalix_id = (string)deleted_帐[i];
                        // A failed delete shows a message and the loop goes on with the next ID.
                        // The list is cleared afterwards in every case.
                        if (new db_Soldalix_Out_Order().Delete(del_soldalix_id)==false)
                        {
                            MessageBoxEx.Show("删除失败");
                        }
                    }

                    deleted_帐.Clear();
                }

                // The column index is looked up once from the grid, because rows in the recycle
                // list are no longer in dgv_Main.Rows.
                int index_要保存吗 = dgv_Main.Columns[要保存吗.Name].Index;
                foreach (DataGridViewRow row in this._lst_回收项)
                {
                    // An empty marker means the row will be inserted as a new line if it is saved
                    // again, instead of being skipped or updated.
                    row.Cells[index_要保存吗].Value = "";
                }

                return "";
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        #endregion
    }
}
