using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Finance;
using Frame.MyControls;
using Parameters;
using RightManage;
using Frame;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_oPiaoOutOrder == null)
                return;
            if (_Is加载票时发生异常)
                return;
            if (_oPiaoOutOrder.Piao_No != "<unreadable 5964>")
                return;
            if (this._WindowState == "看")
                return;
            if (_isDel)
                return;
            // Commit a pending cell edit first so the value just typed is counted by the row
            // cleanup and the check below; moving focus to btn_Close takes it off the grid.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }
            DeleteNullRows();
            string 帐 = check_SoldalixInfo();
            // On this result the order is saved without asking. If the save returns a message, the
            // close is cancelled so nothing is lost.
            if (帐 == "<unreadable 12150>")
            {
                string 保存结果 = SavePiaoSoldalixData();
                if (保存结果 != "")
                {
                    MessageBoxEx.Show(保存结果);
                    e.Cancel = true;
                }
            }
            // Declining the prompt cancels the close rather than discarding the edits.
            if (帐 == "<unreadable 13204>")
            {
                FrmD_提示选择 tt保存 = new FrmD_提示选择();
                tt保存._strInfo = "当前票未保存，是否要保存后关闭？";
                tt保存.BringToFront();
                if (tt保存.ShowDialog() == DialogResult.OK)
                {
                    // Incomplete rows are dropped only on this saving path, after the user agrees
                    // to save.
                    DeleteDgvErrorRows();
                    string 保存结果 = SavePiaoSoldalixData();
                    if (保存结果 != "")
                    {
                        MessageBoxEx.Show(保存结果);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            // Only this result of check_SoldalixInfo leads on to the void prompt.
            if (帐 != "<unreadable 13274>")
                return;
            if (this._WindowState == "<unreadable 2762>")
                return;
            string q = "销售订单信息尚未保存。\r\n\r\n" +
                "请完善信息再保存。\r\n\r\n" +
                "如果继续关闭界面，本订单将作废。";
            FrmD_提示选择 ttx = new FrmD_提示选择();
            ttx._strInfo = q;
            ttx.BringToFront();
            // Declining keeps the form open with the order intact.
            if (ttx.ShowDialog() != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // If the delete returns a message it is shown, but the close still goes ahead.
            string 删除结果 = o_Piao_Out_Order.Delete(_oPiaoOutOrder.Id.ToString());
            if (删除结果 != "")
            {
                MessageBoxEx.Show(删除结果);
            }
            // Cleared so that a repeated FormClosing returns at the first guard.
            _oPiaoOutOrder = null;
        }

        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.Dispose(); //没有dispose掉，关闭当前窗口后再打开其他窗口时，表格偶尔变得很小。
            if (UtilDrawingAndFrmBaseFrame.GetData(this) != null)
            {
                UtilDrawingAndFrmBaseFrame.GetData(this).Visible = false;
            }
        }


        /// <summary>
        /// Removes every committed row that has any of the three cells empty.
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            DataGridViewRow dgv1;
            int r = dgv_Main.Rows.Count - 1;
            // Walks from the bottom so removing a row does not shift the rows not yet visited. The
            // new-row placeholder is skipped because it cannot be removed.
            while (r >= 0)
            {
                dgv1 = dgv_Main.Rows[r];
                if (!dgv1.IsNewRow)
                {
                    if (
                        (Convert.ToString(dgv1.Cells["<unreadable 2874>"].Value) == "") ||
                        (Convert.ToString(dgv1.Cells["<unreadable 2968>"].Value) == "") ||
                        (Convert.ToString(dgv1.Cells["<unreadable 8576>"].Value) == "")
                        )
                    {
                        dgv_Main.Rows.Remove(dgv1);
                    }
                }
                r--;
            }
        }


        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState != "看")
                btn_顾客.Visible = true;
            // The balloon appears only when a customer is linked, meaning num_cid is 1 or more.
            if (_oCustomer != null && _oCustomer.num_cid >= 1)
            {
                balloonTip_顾客.SetBalloonCaption(txt_顾客, "关联系统已有的顾客信息");
                balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
                balloonTip_顾客.ShowBalloon(txt_顾客);
            }
        }

        private string GetCustomerInfo()
        {
            string s = "";
            // With no customer the balloon text is empty.
            if (_oCustomer == null)
                return s;
            s = s + "<unreadable 13402>" + _oCustomer.Code + "\r\n";
            if (_oCustomerType != null)
                s = s + "<unreadable 13424>" + _oCustomerType.Name + "\r\n";
            else
                s = s + "<unreadable 13438>";
            s = s + "<unreadable 13456>" + _oCustomer.Integral.ToString() + "\r\n";
            s = s + "<unreadable 13474>" + _oCustomer.Balance.ToString() + "\r\n";
            s = s + "<unreadable 13490>" + _oCustomer.CreditState.ToString("f2") + "\r\n";
            s = s + "<unreadable 13506>" + _oCustomer.Name + "\r\n";
            s = s + "<unreadable 13520>" + _oCustomer.RegisterDate.ToString("<unreadable 4216>") + "\r\n";
            s = s + "<unreadable 13534>" + _oCustomer.Name1 + "\r\n";
            s = s + "<unreadable 13552>" + _oCustomer.Alias + "\r\n";
            s = s + "<unreadable 13570>" + _oCustomer.Tel + "\r\n";
            s = s + "<unreadable 13584>" + _oCustomer.Address + "\r\n";
            return s;
        }




        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "<unreadable 8796>")
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;
            // End the edit before the row is removed so no cell is left in edit mode.
            dgv_Main.EndEdit();
            btn_Close.Focus();
            // Only rows with this value go to the recycle bin. The first entry also restyles the
            // button.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["<unreadable 2874>"]) != "")
            {
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.TextColor = Color.FromName("<unreadable 13616>");
                    btn_回收站.Text = "回收站";
                }
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                UtilDrawingAndToolTip.Show("<unreadable 8902>", null, btn_回收站, Cursor.Position.X - 120, Cursor.Position.Y, 0d, 0d);
            }
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["<unreadable 31324>"]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["<unreadable 31324>"]));
            }
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
            Values.SetChanged("<unreadable 13656>", true);
        }





        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click, so it always matches _lst_回收项.
            if (_lst_回收项.Count() < 1)
                return;
            contextMenuStrip_回收站.Items.Clear();
            int index1 = dgv_Main.Columns["dgvCol_商品编码"].Index;
            int index2 = dgv_Main.Columns["dgvCol_商品名称"].Index;
            foreach (var item in _lst_回收项)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem(
                    Convert.ToString(item.Cells[index1].Value) + "," +
                    Convert.ToString(item.Cells[index2].Value));
                menuItem.Click += new EventHandler(toolStripMenuItem_Click);
                // Tag holds the removed row object itself, which the click handler receives.
                menuItem.Tag = item;
                contextMenuStrip_回收站.Items.Add(menuItem);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new System.Drawing.Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
    }
}
