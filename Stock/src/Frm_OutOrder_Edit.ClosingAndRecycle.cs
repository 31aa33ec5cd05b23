/*
 * Handles closing of the edit form and removal of grid lines. On FormClosing, a draft that is not
 * read-only has its lines checked by check_SoldalixInfo, and the returned message picks the path:
 * save silently, prompt and save, or offer to void an already saved order. Lines removed through
 * the delete-button column are kept in _lst_回收项 when they have a 品名, and their 订单帐ID values are
 * added to deleted_帐. btn_回收站_Click lists the kept rows in a menu. Hovering the customer box shows
 * details built by GetCustomerInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame.MyControls;
using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        private void Frm_OutOrder_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_oPiaoOutOrder == null)
                return;
            if (_Is加载票时发生异常)
                return;
            // Only a draft is saved on closing.
            if (_oPiaoOutOrder.状态 != GetResText(5964))
                return;
            if (this._WindowState == "只读")
                return;
            if (_isDel)
                return;
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                // EndEdit commits a value still being typed so the checks below see it, and
                // focusing btn_Close moves focus off the grid.
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }
            DeleteNullRows();
            // The messages compared below are distinct, so at most one of the following branches
            // runs for a given result.
            string 帐 = check_SoldalixInfo();
            // Complete lines: the order is saved without asking. If the save returns a message,
            // the close is cancelled so nothing is lost.
            if (帐 == "")
            {
                string 保存结果 = SavePiaoSoldalixData();
                if (保存结果 != "")
                {
                    MessageBoxEx.Show(保存结果);
                    e.Cancel = true;
                }
            }
            // Incomplete lines: declining the prompt cancels the close rather than discarding the
            // edits.
            if (帐 == "明细信息中，请填写数量")
            {
                FrmD_提示选择 tt保存 = new FrmD_提示选择();
                tt保存._strInfo = "当前票未保存，是否要保存后关闭？";
                tt保存.BringToFront();
                if (tt保存.ShowDialog() == DialogResult.OK)
                {
                    // Rows lacking 品名, 数量 or 售价 are dropped so the save can go ahead after the
                    // user agrees.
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
            // Only an order without lines leads on to the void prompt, and only one already saved.
            if (帐 != "请输入明细。")
                return;
            // An ID of 0 means there is no stored order to delete, so the form just closes.
            if (_oPiaoOutOrder.订单票ID == 0)
                return;
            string q = "销售订单信息尚未保存。\r\n\r\n" +
                "请完善信息再保存。\r\n\r\n" +
                "如果继续关闭界面，本订单将作废。";
            FrmD_提示选择 ttx = new FrmD_提示选择();
            ttx._strInfo = q;
            ttx.BringToFront();
            if (ttx.ShowDialog() != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // A failed delete only shows its message; the close is not cancelled.
            string 删除结果 = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(_oPiaoOutOrder.订单票ID.ToString());
            if (删除结果 != "")
            {
                MessageBoxEx.Show(删除结果);
            }
            // Clearing the field makes any repeated FormClosing return at the first guard.
            _oPiaoOutOrder = null;
        }

        private void Frm_OutOrder_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.Dispose(); //没有dispose掉，关闭当前窗口后再打开其他窗口时，表格偶尔变得很小。
            // Hiding the panel that holds the editor tells the list form that the editor closed.
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }


        private void DeleteDgvErrorRows()
        {
            DataGridViewRow dgv1;
            // The loop runs from the last row to the first, so removing row r never shifts the
            // rows still to visit. With rows 0..2, removing row 2 leaves rows 0 and 1 where they
            // were.
            int r = dgv_Main.Rows.Count - 1;
            while (r >= 0)
            {
                dgv1 = dgv_Main.Rows[r];
                // The grid's new-row placeholder is skipped because it cannot be removed.
                if (!dgv1.IsNewRow)
                {
                    // Convert.ToString gives "" for a null cell, so both empty and null values
                    // count as missing.
                    if (
                        (Convert.ToString(dgv1.Cells[品名.Name].Value) == "") ||
                        (Convert.ToString(dgv1.Cells[数量.Name].Value) == "") ||
                        (Convert.ToString(dgv1.Cells[售价.Name].Value) == "")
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
            // The customer picker button is offered on hover unless the form is read-only.
            if (_WindowState != "只读")
                btn_顾客.Visible = true;
            // The balloon appears only when a customer is linked, meaning 顾客ID is 1 or more.
            if (_oCustomer != null && _oCustomer.顾客ID >= 1)
            {
                balloonTip_顾客.SetBalloonCaption(txt_顾客, "关联系统已有的顾客信息");
                balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
                balloonTip_顾客.ShowBalloon(txt_顾客);
            }
        }

        private string GetCustomerInfo()
        {
            // With no customer the result is "", and every field below is a label from GetResText
            // followed by its value.
            string s = "";
            if (_oCustomer == null)
                return s;
            s = s + GetResText(13402) + _oCustomer.条码 + "\r\n";
            if (_oCustomerType != null)
                s = s + GetResText(13424) + _oCustomerType.类型名称 + "\r\n";
            else
                s = s + GetResText(13438);
            s = s + GetResText(13456) + _oCustomer.积分.ToString() + "\r\n";
            s = s + GetResText(13474) + _oCustomer.预收款.ToString() + "\r\n";
            // Two-decimal format, so a limit of 100 shows as "100.00".
            s = s + GetResText(13490) + _oCustomer.欠款限额.ToString("f2") + "\r\n";
            s = s + GetResText(13506) + _oCustomer.顾客名称 + "\r\n";
            // The date format string is itself read through GetResText.
            s = s + GetResText(13520) + _oCustomer.开户日期.ToString(GetResText(4216)) + "\r\n";
            s = s + GetResText(13534) + _oCustomer.联系人 + "\r\n";
            s = s + GetResText(13552) + _oCustomer.拼音码 + "\r\n";
            s = s + GetResText(13570) + _oCustomer.联系电话 + "\r\n";
            s = s + GetResText(13584) + _oCustomer.顾客地址 + "\r\n";
            return s;
        }




        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on headers have an index of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != btn_删除行.Name)
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;
            // The pending edit is committed before the row is removed.
            dgv_Main.EndEdit();
            btn_Close.Focus();
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[品名.Name]) != "")
            {
                // The first kept row turns the button into "回收站" with a colour read through
                // GetResText.
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.TextColor = Color.FromName(GetResText(13616));
                    btn_回收站.Text = "回收站";
                }
                // The removed row object stays in this list, so btn_回收站_Click can still read its
                // cells.
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
            }
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[订单帐ID.Name]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells[订单帐ID.Name]));
            }
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            // Totals are recalculated and the product-picker button is repositioned now that the
            // grid has one row fewer.
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }





        /// <summary>
        /// The recycle button reads "回收站" while it holds removed lines; an emptied bin goes back
        /// to how Init初始化通用外观 shows it.
        /// </summary>
        private void RecycleTypeBtnSet(ButtonX btn, bool is_有回收项)
        {
            btn.Text = is_有回收项 ? "回收站" : "作废";
            // Color.Empty returns the button to its default text colour.
            if (!is_有回收项)
                btn.TextColor = Color.Empty;
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetResText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            // An empty bin shows no menu.
            if (_lst_回收项.Count() < 1)
                return;
            // The menu is rebuilt on every click so it matches the current list.
            contextMenuStrip_回收站.Items.Clear();
            // Column indexes are looked up once by name and reused for every kept row.
            int index1 = dgv_Main.Columns[商家编码.Name].Index;
            int index2 = dgv_Main.Columns[品名.Name].Index;
            foreach (var item in _lst_回收项)
            {
                // Each entry reads "商家编码,品名", such as "A01,Tea", and its Tag carries the row for
                // toolStripMenuItem_Click.
                ToolStripMenuItem menuItem = new ToolStripMenuItem(
                    Convert.ToString(item.Cells[index1].Value) + "," +
                    Convert.ToString(item.Cells[index2].Value));
                menuItem.Click += new EventHandler(toolStripMenuItem_Click);
                menuItem.Tag = item;
                contextMenuStrip_回收站.Items.Add(menuItem);
            }
            // Point(Width, 0) is the button's top-right corner, and AboveLeft opens the menu up
            // and to the left from there.
            contextMenuStrip_回收站.Show(btn_回收站, new System.Drawing.Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }
    }
}
