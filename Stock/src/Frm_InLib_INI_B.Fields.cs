/*
 * Loads an inbound ticket's ledger lines into dgv_Main and saves a ticket header with its changed
 * lines in one database transaction. Read_Soldalix_To_Dgv fills the grid row by row through
 * Add_NewRow, which marks each loaded row "-" in the 要保存吗 column. Save_PiaoSoldalix_采购入库 adds or
 * modifies the header, stamps the ticket ID on every line, and renumbers 序号 in grid order,
 * flagging renumbered unchanged rows as "修改". It then calls save_all_soldalix, which hands each
 * "修改" row to saveRow. Failures come back as message strings, with an empty string meaning
 * success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private Frame.MyControls.LableLine lb_单据号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Frame.MyControls.LableLine txt_仓库;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Line sequence number; saving rewrites it to run 1, 2, 3… in the grid's current row
        /// order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        /// <summary>
        /// Per-row save marker: "-" for rows loaded and untouched, "修改" for rows save_all_soldalix
        /// must write; rows with any other value are skipped by that method.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        public string _WindowState;
        public string _PiaoInID;


        Parameters.o_Piao_In _oPiaoIn;
        bool _isDel;//是否删除
        bool _IsHave_进价利润查看权;
        bool _IsHave_日期修改权;
        bool _IsHave_单据审核权;
        bool _Is_InitOk;
        string _PiaoType;
        /// <summary>
        /// Passed to SetBusy_票 once a new ticket has received its ID during saving.
        /// </summary>
        Parameters.My_System.BusyState_功能 _myBusyState;
        int _iCurrentEditRowIndex;
        Common.FrmD_商品图片 _FrmD_商品图片;

        #region 读入帐
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            System.Data.DataSet myData = new Parameters.db_Soldalix_In().SelectBy_InPiaoID(inPiaoID.ToString());
            // On a null result or an empty table set the method returns before clearing, so the
            // rows already in the grid stay.
            if (myData == null) return;
            if (myData.Tables.Count < 1) return;
            dgv_Main.Rows.Clear();
            for (int i = 0; i < myData.Tables[0].Rows.Count; i++)
            {
                // Only the first table is read, one grid row per data row, in the order the query
                // returned them.
                this.Add_NewRow(myData.Tables[0].Rows[i]);
            }
        }
        #endregion

        #region  增加新行
        /// <summary>
        /// 增加新行
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            // Rows.Add() appends an empty row and returns its index. Every column copied below
            // must exist in the DataRow, or the DataRow indexer throws.
            int currentRowIndex = dgv_Main.Rows.Add();// 添加数据
            System.Windows.Forms.DataGridViewRow NewRow
                = dgv_Main.Rows[currentRowIndex];
            NewRow.Cells["入库帐ID" ].Value = DataRow["入库帐ID"];
            NewRow.Cells["入库票ID" ].Value = DataRow["入库票ID"];
            NewRow.Cells["商品ID" ].Value = DataRow["商品ID"];
            NewRow.Cells["商品备注"].Value = DataRow["商品备注"];
            NewRow.Cells["品牌"].Value = DataRow["品牌"];
            NewRow.Cells["条码"].Value = DataRow["条码"];
            NewRow.Cells["商家编码"].Value = DataRow["商家编码"];
            NewRow.Cells["品名"].Value = DataRow["品名"];
            NewRow.Cells["分类"].Value = DataRow["分类"];
            NewRow.Cells["规格"].Value = DataRow["规格"];
            NewRow.Cells["数量"].Value = DataRow["数量"];
            NewRow.Cells["单位"].Value = DataRow["单位"];
            NewRow.Cells["副数量"].Value = DataRow["副数量"];
            NewRow.Cells["副单位"].Value = DataRow["副单位"];
            NewRow.Cells["进价"].Value = DataRow["进价"];
            NewRow.Cells["金额"].Value = DataRow["金额"];
            NewRow.Cells["备注"].Value = DataRow["备注"];

            // Loaded rows start as unchanged, so save_all_soldalix skips them unless their marker
            // is later set to "修改".
            NewRow.Cells["要保存吗"].Value = "-";

            NewRow.Cells["序号"].Value = DataRow["序号"];

        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public string Save_PiaoSoldalix_采购入库(Parameters.o_Piao_In oPiaoIn, string SaveState)
        {
            // Every path below ends in either Commit or RollBack, so header and lines are saved
            // together or not at all.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (SaveState == "新增票")
                {
                    // Filled through ref by biz_Piao_In.Add with the new ticket's ID.
                    int inPiaoID = 0;
                    if (Parameters.biz_Piao_In.Add(oPiaoIn, ref inPiaoID) == false)
                        throw (new Exception("添加新单据失败"));
                    // Written back onto oPiaoIn so the loop below stamps the new ID on every line.
                    oPiaoIn.入库票ID = inPiaoID;
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(this._myBusyState, oPiaoIn.入库票ID))
                        throw (new Exception("更新忙标志失败"));
                }
                // A SaveState other than "新增票" or "修改票" writes no header, but the lines are still
                // renumbered and saved.
                if (SaveState == "修改票")
                    if (Parameters.biz_Piao_In.Modify(oPiaoIn) == false)
                        throw (new Exception("修改票失败"));


                //帐_保存
                int index = 1;
                // Renumbering example: rows with 序号 1, 3, 4 give index 1 matching the first row.
                // The second row (3 ≠ 2) becomes 2 and the third (4 ≠ 3) becomes 3. A DBNull 序号
                // stays DBNull but still uses up a number.
                foreach (DataGridViewRow oRow in dgv_Main.Rows)//循环每一个重
                {
                    if (oRow.IsNewRow) continue;
                    // Set on every row, including those the save skips, so a new ticket's lines
                    // carry its ID in the grid.
                    oRow.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    if (oRow.Cells["序号"].Value == System.DBNull.Value
                        || Convert.ToInt32(oRow.Cells["序号"].Value) == index)
                    {
                        index++;
                        continue;
                    }
                    oRow.Cells["序号"].Value = index++;
                    // A row whose sequence changed is only marked "修改" if it was loaded unchanged
                    // ("-"). Any other marker is left alone. A null marker leaves the new number
                    // in the grid only, because save_all_soldalix never saves that row.
                    if (oRow.Cells["要保存吗"].Value == null) continue;
                    if (oRow.Cells["要保存吗"].Value.ToString() == "-")
                        oRow.Cells["要保存吗"].Value = "修改";
                }

                // Saves only the "修改" rows. Any message aborts the transaction through the catch
                // below.
                String msg = this.save_all_soldalix();
                if (msg != "") throw (new Exception("保存帐时出错：" + msg));
                else
                {
                    // The ticket's item count and amount follow the saved lines.
                    string strErr = new Parameters.db_Piao_In().do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);
                    if (strErr != "") throw (new Exception(strErr));
                }

                // Committed only on success. On failure the catch rolls everything back and
                // returns the message instead of throwing.
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception E)
            {
                // RollBack undoes the header insert or update, the busy flag and any rows already
                // saved. The exception is turned into a returned message.
                Frame.Database.base_db.dbFunction.RollBack(E);
                return (E.Message);
            }
        }
        #endregion

        #region 保存帐
        /// <summary>
        /// Returns "" when every "修改" row saved, else the first failing row's message prefixed
        /// "保存帐1". It stops at that row and does no rollback of its own, leaving that to the
        /// caller's transaction.
        /// </summary>
        string save_all_soldalix()
        {
            string sTMP;
            string sErr;
            try
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    sTMP = getCellText(row.Cells["要保存吗"]);
                    // Both checks together let only rows marked exactly "修改" through. "-", an
                    // empty marker or any other text is skipped.
                    if (sTMP == "-") continue;
                    if (sTMP != "修改") continue;

                    // saveRow reports failure as a non-empty string, which is rethrown so the loop
                    // ends at the first bad row.
                    sErr = this.saveRow(row, "修改");
                    if (sErr != "")
                        throw new Exception("保存帐1" + sErr);
                }
                return ("");
            }
            catch (Exception E)
            {
                // Also catches exceptions raised inside saveRow or getCellText, so callers only
                // ever see a string.
                return (E.Message);
            }
        }
        #endregion
    }

}
