using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;


namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Fills a grid row from an existing stock-in detail line. It looks up the goods by the
        /// line's goods ID and the stock record for the selected warehouse, lets the two-argument
        /// overload create the row, then copies price, quantities, batch and the other fields into
        /// the current row.
        /// </summary>
        private void Add_一行商品(o_Soldalix_In oSoldalix)
        {
            int int_库ID = oSoldalix.商品ID;
            o_Goods oGoods = biz_Goods.Query_oByID(int_库ID.ToString());
            o_NowLib oNowLib = biz_NowLib.Query_oByCond("仓库ID=" + Convert.ToInt32(cb_仓库.SelectedValue) + " and 商品ID=" + oSoldalix.商品ID);
            // The overload runs before the null check, so it also receives a missing goods record;
            // only the field copying below is skipped.
            Add_一行商品(oGoods, oNowLib);
            if (oGoods == null) return;
            // The price is rounded to four decimals, e.g. 12.345678 becomes 12.3457.
            this.dgv_Main.CurrentRow.Cells[GetString(5260)].Value = Math.Round(oSoldalix.进价, 4);
            this.dgv_Main.CurrentRow.Cells[GetString(2968)].Value = oSoldalix.数量;
            this.dgv_Main.CurrentRow.Cells[GetString(8634)].Value = oSoldalix.副数量;
            this.dgv_Main.CurrentRow.Cells[GetString(5846)].Value = oSoldalix.批号;
            // DateTime.MinValue marks an unset expiry date, so the cell keeps whatever value the
            // overload put there.
            if (oSoldalix.有效期 != DateTime.MinValue)
            {
                this.dgv_Main.CurrentRow.Cells[GetString(8680)].Value = oSoldalix.有效期;
            }
            // An empty remark likewise leaves the cell as the overload set it.
            if (oSoldalix.帐备注 != "")
            {
                this.dgv_Main.CurrentRow.Cells[GetString(2176)].Value = oSoldalix.帐备注;
            }
            // The serial number is carried over only for goods under serial management; otherwise
            // it is cleared.
            if (oGoods.启用序列号 == 1)
            {
                this.dgv_Main.CurrentRow.Cells[GetString(8670)].Value = oSoldalix.序列号;
            }
            else
            {
                this.dgv_Main.CurrentRow.Cells[GetString(8670)].Value = "";
            }
        }

        /// <summary>
        /// Moves the current row up by swapping it with the row above; frozen rows never move.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            if (this.dgv_Main.CurrentRow.Frozen == true) return;
            int index_上 = this.dgv_Main.CurrentRow.Index - 1;
            int index_下 = this.dgv_Main.CurrentRow.Index;
            do_上下行整行交换_只有序号不换(index_上, index_下, GetString(9574));
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            if (this.dgv_Main.CurrentRow.Frozen == true) return;
            // Moving down is the same swap with the current row as the upper index.
            int index_上 = this.dgv_Main.CurrentRow.Index;
            int index_下 = this.dgv_Main.CurrentRow.Index + 1;
            do_上下行整行交换_只有序号不换(index_上, index_下, GetString(9608));
        }
        /// <summary>
        /// Swaps two adjacent rows by removing the lower one and inserting it at the upper index,
        /// which pushes the former upper row down one place. The values in the column named by
        /// GetString(8768) are read before the move and written back afterwards, so that column
        /// stays tied to position while every other cell travels with its row. Example: rows 2 and
        /// 3 hold 3 and 4; after the swap, row 2 has the old row 3 content but still 3.
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            // Moving the first row up gives -1 and moving the last row down gives Count; both
            // cases return with nothing changed.
            if (index_上 < 0) return;
            if (index_下 > this.dgv_Main.Rows.Count - 1) return;
            if (this.dgv_Main.Rows[index_上].Frozen == true) return;
            if (this.dgv_Main.Rows[index_下].Frozen == true) return;
            // The swap only runs with a current cell, because its column index is used to restore
            // the selection.
            if (this.dgv_Main.CurrentCell != null)
            {
                int cell_index = this.dgv_Main.CurrentCell.ColumnIndex;
                int int_上行平衡 = Convert.ToInt32(this.dgv_Main.Rows[index_上].Cells[GetString(8768)].Value);
                int int_下行平衡 = Convert.ToInt32(this.dgv_Main.Rows[index_下].Cells[GetString(8768)].Value);

                DataGridViewRow two_row = this.dgv_Main.Rows[index_下];
                this.dgv_Main.Rows.RemoveAt(index_下);
                this.dgv_Main.Rows.Insert(index_上, two_row);
                this.dgv_Main.Rows[index_上].Cells[GetString(8768)].Value = int_上行平衡;
                this.dgv_Main.Rows[index_下].Cells[GetString(8768)].Value = int_下行平衡;
                // The label decides whether focus goes to the upper or lower index, so the moved
                // row stays selected.
                if (str_上移or下移 == GetString(9574))
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_上].Cells[cell_index];
                }
                if (str_上移or下移 == GetString(9608))
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[index_下].Cells[cell_index];
                }
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1) return;
            if (this.dgv_Main.CurrentRow == null) return;
            // The offsets open the menu above the button with right edges aligned: x is minus
            // (menu width minus button width), y is minus menu height.
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
        }

        /// <summary>
        /// Reverses approval of the current stock-in document and reopens it for editing. It
        /// reloads the document, runs the shared check, calls the reversal matching the stock-in
        /// type, reloads again, takes the busy lock, then switches the form to edit state.
        /// </summary>
        private void btnI_反审核当前单据_Click(object sender, System.EventArgs e)
        {
            string str = "";
            int int_BusyState_temp = 0;
            // The document is read fresh rather than taken from _oPiaoIn, so the check sees its
            // current stored state.
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPiaoIn == null)
            {
                MessageBox.Show(GetString(6790));
                return;
            }

            Frm_InLib.result_反审核检查 oResult = Frm_InLib.do_检查是否允许执行反审核(oPiaoIn);
            // A cancelled check returns silently; a failed one shows its message only when one is
            // given.
            if (oResult.result == Frm_InLib.result_结果类型.取消检查)
            {
                return;
            }
            if (oResult.result == Frm_InLib.result_结果类型.检查失败)
            {
                if (oResult.err != "") MessageBox.Show(oResult.err);
                return;
            }

            // Any non-empty message from the reversal stops here.
            if (_oPiaoIn.入库方式.ToString() == GetString(32860) || _oPiaoIn.入库方式.ToString() == GetString(32956))
            {
                str = (string)UnAuditPurchaseInOrReturn(_oPiaoIn.入库票ID.ToString());
            }
            else
            {
                str = (string)UnAuditLossOrOverflow(_oPiaoIn.入库票ID.ToString());
            }
            if (str != "")
            {
                MessageBox.Show(str + GetString(34218));
                return;
            }
            // Reloaded again so the edit state picks up what the reversal wrote.
            oPiaoIn = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());

            int_BusyState_temp = 0;
            // If another computer number holds the busy mark, the method returns without a
            // message; a mark held by this computer lets it continue.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoIn.入库票ID, ref int_BusyState_temp))
            {
                if (int_BusyState_temp != Frame.global_Set.ComputerNum)
                    return;
            }
            // The busy lock must be granted before the form switches to edit mode.
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn.入库票ID))
            {
                MessageBox.Show(GetString(4798));
                return;
            }
            // ReLoad runs only after _PiaoInID and _oPiaoIn point at the reloaded document.
            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            _WindowState = GetString(2692);
            _PiaoInID = oPiaoIn.入库票ID.ToString();
            _oPiaoIn = oPiaoIn;
            _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            this.ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            // The warehouse handler is attached after the reload, so selection changes made while
            // reloading do not trigger it.
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }
    }
}
