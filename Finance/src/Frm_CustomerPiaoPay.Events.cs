/*
 * Event handlers for a customer's sales-ticket payment form. Each works on the tickets selected in
 * dgv_Main, using the ID list from GetSelectPiaoID, and most return silently when the grid has no
 * rows. Paying adds up the outstanding amounts of the selected tickets and opens FrmD_CustomerPay
 * with that total. It then saves the dialog's payment through 销售收款, refreshes the grid, sets
 * _Is_已经收款, and either prints or confirms. The detail, print and Excel export actions reuse the
 * same selection, and closing the form clears TopMost on its owner.
 */
namespace Finance
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Finance;
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_CustomerPiaoPay : FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            // A blank or whitespace-only ID list stops here with a message, before any query runs.
            string strPiaoIDs = this.GetSelectPiaoID();
            if ("" == strPiaoIDs.Trim())
            {
                MessageBox.Show("没有选择任何票据，不可以间行付款操作!");
                return;
            }
            // Running total of 欠款额. For example, two tickets owing 120.50 and 79.50 give 200.00 as
            // the amount due shown by the dialog.
            decimal dec = 0M;
            // The selected ticket IDs go into the condition as they come from GetSelectPiaoID. A null
            // result leaves the total at zero, and the dialog still opens.
            os_Piao_Out piaos = biz_Piao_Out.Query_osByCond("销售票ID in (" + strPiaoIDs + ")");
            if (piaos != null && piaos.objs != null)
            {
                o_Piao_Out[] objs = piaos.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    o_Piao_Out piao = objs[i];
                    dec += piao.欠款额;
                }
            }
            // The dialog gets the summed debt, the customer and the selected IDs, and fills
            // stru_收款信息, which is saved below.
            FrmD_CustomerPay frm = new FrmD_CustomerPay {
                _JinE_总应收额 = dec,
                _oCustomer = this._oCustomer,
                _strPiaoIDs = this.GetSelectPiaoID()
            };
            // Cancelling the dialog leaves nothing saved and no state changed.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            stru_付款返回 stru_返回 = Parameters.CaiWu.销售收款.Save_Transact_顾客_对销售票付款(frm.stru_收款信息);
            // A non-empty strMsg from the save means failure. In that case the grid is not
            // refreshed and _Is_已经收款 keeps its earlier value.
            if ("" != stru_返回.strMsg)
            {
                MessageBox.Show(stru_返回.strMsg + "操作失败：");
            }
            else
            {
                SaveLog.Write_App("客户收款：操作成功,恭喜您获得" + frm.stru_收款信息.金额.ToString("#0.00"));
                SaveLog.Write_App("票据收款：操作成功,恭喜您获得" + frm.stru_收款信息.金额.ToString("#0.00"));
                this.RefreshDgv();
                this._Is_已经收款 = true;
                if (frm._IsPrint)
                {
                    // The record to print is looked up by the payment record ID returned from the
                    // save.
                    ToPrint.print_收付款(biz_YingSF_rec.Query_oByID(stru_返回.Int_付款记录ID.ToString()), printType.直接打印);
                }
                else
                {
                    MessageBox.Show("操作成功！");
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is usable only while chk_日期 is ticked.
            this.dtp_日期.Enabled = this.chk_日期.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_CustomerPiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.TopMost = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_销售明细_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount >= 1)
            {
                // Only the first selected row's ticket is opened, even when several rows are
                // selected.
                if (1 > this.dgv_Main.SelectedRows.Count)
                {
                    return;
                }
                string str = this.dgv_Main.SelectedRows[0].Cells["销售票ID"].Value.ToString();
                FrmD_PiaoDetail detail = new FrmD_PiaoDetail {
                    _票类型 = FrmD_PiaoDetail.PiaoType.销售票,
                    _票ID = str
                };
                detail.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Forwarding to the detail button keeps one code path, so a double-click with no
            // selected row does nothing.
            this.btn_销售明细.PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // An empty Point anchors the menu at the button's origin, and it drops below and to
            // the left.
            this.menu_明细菜单.Show(this.btn_销售明细菜单, new Point(), ToolStripDropDownDirection.BelowLeft);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount >= 1)
            {
                string strPiaoIDs = this.GetSelectPiaoID();
                if ("" != strPiaoIDs.Trim())
                {
                    ToPrint.print_销售清单打印(strPiaoIDs);
                }
                else
                {
                    MessageBox.Show("请选择至少一张票据打印！");
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount >= 1)
            {
                string strPiaoIDs = this.GetSelectPiaoID();
                if ("" != strPiaoIDs.Trim())
                {
                    System.Data.DataSet dset = new Parameters.db_YingSF_rec().SelectPiaoDetailBy多销售票(strPiaoIDs);
                    // An empty result clears the export grid and returns without any message.
                    // Tables[0] is read whenever dset is non-null.
                    if ((dset == null) || (dset.Tables[0].Rows.Count <= 0))
                    {
                        this.dgv_明细Excel.DataSource = null;
                    }
                    else if (this.saveFileDialog.ShowDialog() != DialogResult.Cancel)
                    {
                        // The data is bound to dgv_明细Excel only after a file is chosen, and
                        // writeExcelFile writes that grid into a sheet named Sheet1.
                        this.dgv_明细Excel.DataSource = dset.Tables[0];
                        string fileName = this.saveFileDialog.FileName;
                        if (true == dgvToExcel.writeExcelFile(this.dgv_明细Excel, fileName, "Sheet1", ""))
                        {
                            MessageBox.Show("导出成功！");
                        }
                        else
                        {
                            MessageBox.Show("导出失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择至少一张票据导出！");
                }
            }
        }
    }
}
