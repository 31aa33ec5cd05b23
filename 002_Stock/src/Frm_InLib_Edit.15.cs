using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using DataQuery;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The writes below target CurrentRow, so they depend on the added line being current.
        /// </summary>
        private void Add_一行商品(o_Soldalix_In oSoldalix)
        {
            int int_库ID = oSoldalix.after_商品ID;
            o_Goods oGoods = (o_Goods)DataQuery.Common.GetNameByID("o_Goods", int_库ID.ToString());
            object[] arr_条件 = new object[4];
            arr_条件[0] = "库ID";
            arr_条件[1] = cb_仓库.SelectedValue.ToString();
            arr_条件[2] = "商品ID";
            arr_条件[3] = oSoldalix.after_商品ID;
            o_NowLib oNowLib = new o_NowLib("", arr_条件);
            Add_一行商品(oGoods, oNowLib);
            // Rounded to 4 decimals, for example 12.345678 becomes 12.3457.
            this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(5260)].Value = Math.Round(oSoldalix.after_入库价格, 4);
            this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(2968)].Value = oSoldalix.after_入库数量;
            this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(8634)].Value = oSoldalix.after_Verison;
            this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(5846)].Value = oSoldalix.after_单号;
            // MinValue means no date, so the cell keeps what the line was filled with.
            if (oSoldalix.after_入库日期 != DateTime.MinValue)
            {
                this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(8680)].Value = oSoldalix.after_入库日期;
            }
            if (oSoldalix.after_联系人名称 != "")
            {
                this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(2176)].Value = oSoldalix.after_联系人名称;
            }
            // The number is carried over only when DeleteState is 1; otherwise it is cleared.
            if (oGoods.DeleteState == 1)
            {
                this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(8670)].Value = oSoldalix.after_编号;
            }
            else
            {
                this.dgv_Main.CurrentRow.Cells[LSTAf1exx4LTakbPVQpi(8670)].Value = "";
            }
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            if (this.dgv_Main.CurrentRow.Frozen == true) return;
            int index_上 = this.dgv_Main.CurrentRow.Index - 1;
            int index_下 = this.dgv_Main.CurrentRow.Index;
            do_上下行整行交换_只有序号不换(index_上, index_下, LSTAf1exx4LTakbPVQpi(9574));
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            if (this.dgv_Main.CurrentRow.Frozen == true) return;
            int index_上 = this.dgv_Main.CurrentRow.Index;
            int index_下 = this.dgv_Main.CurrentRow.Index + 1;
            do_上下行整行交换_只有序号不换(index_上, index_下, LSTAf1exx4LTakbPVQpi(9608));
        }
        /// <summary>
        /// Swaps two adjacent rows but keeps the value of the column read at 76 at its position, so
        /// that column stays in order while the rest of the row moves.
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            // Out-of-range or frozen neighbours make this a no-op, for example moving the first
            // row up.
            if (index_上 < 0) return;
            if (index_下 > this.dgv_Main.Rows.Count - 1) return;
            if (this.dgv_Main.Rows[index_上].Frozen == true) return;
            if (this.dgv_Main.Rows[index_下].Frozen == true) return;
            if (this.dgv_Main.CurrentCell != null)
            {
                int cell_index = this.dgv_Main.CurrentCell.ColumnIndex;
                int int_上行平衡 = Convert.ToInt32(this.dgv_Main.Rows[index_上].Cells[LSTAf1exx4LTakbPVQpi(8768)].Value);
                int int_下行平衡 = Convert.ToInt32(this.dgv_Main.Rows[index_下].Cells[LSTAf1exx4LTakbPVQpi(8768)].Value);

                // This works only because index_下 is index_上 + 1. For rows 2 and 3, row 3 is
                // removed and inserted at 2, and the old row 2 shifts down to 3.
                DataGridViewRow two_row = (DataGridViewRow)this.dgv_Main.Rows[index_下];
                this.dgv_Main.Rows.RemoveAt(index_下);
                this.dgv_Main.Rows.Insert(index_上, two_row);
                // The saved values are written back by position, so each position keeps its
                // original value. Convert.ToInt32 turns an empty cell into 0.
                this.dgv_Main.Rows[index_上].Cells[LSTAf1exx4LTakbPVQpi(8768)].Value = int_上行平衡;
                this.dgv_Main.Rows[index_下].Cells[LSTAf1exx4LTakbPVQpi(8768)].Value = int_下行平衡;
                if (str_上移or下移 == LSTAf1exx4LTakbPVQpi(9574))
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_上].Cells[cell_index];
                }
                if (str_上移or下移 == LSTAf1exx4LTakbPVQpi(9608))
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_下].Cells[cell_index];
                }
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1) return;
            if (this.dgv_Main.CurrentRow == null) return;
            // Right-aligns the menu with the button and opens it above the button. A menu 150 wide
            // with an 80-wide button gives x = -70.
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
        }

        private void btnI_反审核当前单据_Click(object sender, System.EventArgs e)
        {
            string str = "";
            int int_BusyState_temp = 0;
            // Reads the stored receipt by ID, so the checks below use its current state rather
            // than the copy held by the form.
            o_Piao_In oPiaoIn = (o_Piao_In)DataQuery.Common.GetNameByID("o_Piao_In", _oPiaoIn.ID.ToString());
            if (oPiaoIn == null)
            {
                Frame.MyMessageBox.ShowErr(LSTAf1exx4LTakbPVQpi(6790));
                return;
            }

            Frm_InLib.result_反审核检查 oResult = Frm_InLib.External_rk.CheckBeforeReject(oPiaoIn);
            if (oResult.result == Frm_InLib.result_结果类型.系统错误_需要退出重新登录)
            {
                return;
            }
            if (oResult.result == Frm_InLib.result_结果类型.检查失败)
            {
                if (oResult.err != "") Frame.MyMessageBox.ShowErr(oResult.err);
                return;
            }

            // Any non-empty pending or reject message blocks the reversal.
            if (_oPiaoIn.审核状态.ToString() == LSTAf1exx4LTakbPVQpi(32860) || _oPiaoIn.审核状态.ToString() == LSTAf1exx4LTakbPVQpi(32956))
            {
                str = Finance.QueryFun.GetWaitMessage(_oPiaoIn.ID.ToString());
            }
            else
            {
                str = Finance.QueryFun.GetRejectMessage(_oPiaoIn.ID.ToString());
            }
            if (str != "")
            {
                Frame.MyMessageBox.ShowErr(str + LSTAf1exx4LTakbPVQpi(34218));
                return;
            }

            int_BusyState_temp = 0;
            // If the receipt is busy and held by another client, stop without a message. If this
            // client holds it, go on.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoIn.ID, ref int_BusyState_temp))
            {
                if (int_BusyState_temp != Parameters.My_System.客户端序号())
                    return;
            }
            // The forced busy lock must be granted before the form switches to edit mode.
            if (!Parameters.My_System.忙状态控制.TestBusy_强忙状态_申请强制忙(_myBusyState, oPiaoIn.ID))
            {
                Frame.MyMessageBox.ShowErr(LSTAf1exx4LTakbPVQpi(4798));
                return;
            }
            // Runs only after the lock is held. The form state is replaced with the fresh receipt
            // before ReLoad.
            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            _WindowState = LSTAf1exx4LTakbPVQpi(2692);
            _PiaoInID = oPiaoIn.ID.ToString();
            _oPiaoIn = oPiaoIn;
            _oSupplier = (o_Supplier)DataQuery.Common.GetNameByID(LSTAf1exx4LTakbPVQpi(24653), _oPiaoIn.客户ID.ToString());
            this.ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }
    }
}
