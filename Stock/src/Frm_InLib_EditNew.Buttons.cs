/*
 * Partial form class for editing a stock-in ticket, holding its button handlers, grid editing
 * hooks and the save routine. Three small-item classes fill the grid's drop-down columns; the
 * editing hooks then default those combos and limit some text columns to numeric input.
 * SavePiaoSoldalixData copies the header controls into _oPiaoIn and saves it, moving _WindowState
 * from new to modify after the first save. Printing can save and reload the ticket first, and
 * deleting removes the stored ticket before closing. setControlsReadOnly locks the form so it can
 * only be printed.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using DevComponents.Editors;

namespace Stock
{
    /// <summary>
    /// 清单编辑类
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// 设置页面控件为只读状态
        /// </summary>
        private void setControlsReadOnly()
        {
            // 仓库
            cb_仓库.Enabled = false;
            // 采购员
            cb_采购员.Enabled = false;
            // 日期
            dtp_日期.Enabled = false;
            // 供应商
            txt_供应商IME.Enabled = false;

            btn_从Excel导入.Enabled = false;
            btn_删除单据.Enabled = false;
            btn_审核入库.Enabled = false;
            btn_供应商.Enabled = false;
            btn_打印入库单.Enabled = true;

            cb_备注.Visible = false;
            btn_选择商品.Visible = false;
            btn_小资料.Visible = false;
            dtp_日期.Visible = false;

            btn_选择已有商品.Enabled = false;

            // The date picker is hidden just below, so the date is shown as formatted text
            // instead.
            txt_日期.Text = dtp_日期.Value.ToString(GetText(11744));

            txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            // With no entry row, SavePiaoSoldalixData counts every grid row as a line.
            dgv_Main.Columns[GetText(8796)].Visible = false;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;

            // The recycle list is emptied and its button disabled, so nothing can be restored into
            // a read-only ticket.
            lst_回收项.Clear();

            btn_回收站.Enabled = false;
            btn_回收站.Text = GetText(11844);
        }
        /// <summary>
        /// 初始化单位下拉数据
        /// </summary>
        private void Init_DanWei_Data()
        {
            //初始化小资料单位到下拉
            os_doc_small_items os = biz_doc_small_items.QueryByClass(GetText(38182));
            // A null result, null array or empty array adds nothing. Items are only appended, so
            // calling this again lists each name twice.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                Parameters.o_doc_small_items[] oz = os.objs;
                for (int i = 0; i < oz.Length; i++)
                {
                    Parameters.o_doc_small_items o = oz[i];
                    ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv_Main.Columns[GetText(2950)]).Items.Add(o.名称);
                }
            }

            // Same as above for a second class, filling a different combo column.
            os_doc_small_items os1 = biz_doc_small_items.QueryByClass(GetText(38224));
            if (os1 != null && os1.objs != null && os1.objs.Length > 0)
            {
                Parameters.o_doc_small_items[] items1 = os1.objs;
                for (int i = 0; i < items1.Length; i++)
                {
                    Parameters.o_doc_small_items o = items1[i];
                    ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv_Main.Columns[GetText(2914)]).Items.Add(o.名称);
                }
            }

            // Same again for a third class and column; names keep the order the query returns
            // them.
            os_doc_small_items os2 = biz_doc_small_items.QueryByClass(GetText(38248));
            if (os2 != null && os2.objs != null && os2.objs.Length > 0)
            {
                Parameters.o_doc_small_items[] items2 = os2.objs;
                for (int i = 0; i < items2.Length; i++)
                {
                    Parameters.o_doc_small_items o = items2[i];
                    ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv_Main.Columns[GetText(8652)]).Items.Add(o.名称);
                }
            }
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The column is read from the current cell because the event args carry only the
            // editing control.
            String sName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            if (sName == GetText(2950) || sName == GetText(8652))
            {
                System.Windows.Forms.ComboBox comboBox = e.Control as System.Windows.Forms.ComboBox;

                // Picks the first item only when the cell has no selection yet, so a value already
                // chosen is kept.
                if (comboBox != null && comboBox.Items.Count > 0 && comboBox.SelectedIndex < 0)
                {
                    comboBox.SelectedIndex = 0;//设置组合框的默认显示项
                }
            }

            // Drop-down lengths are set per column: 12 visible items for one column, 30 for the
            // other.
            if (e.Control.GetType().Name == GetText(38268))
            {
                if (sName == GetText(2950))
                {
                    System.Windows.Forms.DataGridViewComboBoxEditingControl cb = e.Control as System.Windows.Forms.DataGridViewComboBoxEditingControl;
                    cb.MaxDropDownItems = 12;
                }
                if (sName == GetText(2914))
                {
                    System.Windows.Forms.DataGridViewComboBoxEditingControl cb = e.Control as System.Windows.Forms.DataGridViewComboBoxEditingControl;
                    cb.MaxDropDownItems = 30;
                }
            }

            // Only text-box editors go on to get the key filter; other editors stop here.
            if (e.Control.GetType().Name != GetText(13088))
            {
                return;
            }

            DataGridViewTextBoxEditingControl tb = e.Control as System.Windows.Forms.DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler checks the current cell again because it is bound to the editing
            // control, not to one column.
            if (null == dgv_Main.CurrentCell)
            {
                return;
            }

            string scolname = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            // Keys typed into any column other than these four pass through unfiltered.
            if (scolname != GetText(2968) && scolname != GetText(8642) && scolname != GetText(5260) && scolname != GetText(8566))
            {
                return;
            }

            Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            String sPath = null;

            // In this window state the ticket is saved and reloaded before printing, so the print
            // reflects the form.
            if (_WindowState == GetText(6896))
            {
                sPath = SavePiaoSoldalixData();
                // A non-empty string is the save error text; it is shown and nothing is printed.
                if (sPath != "")
                {
                    MessageBox.Show(sPath);
                    return;
                }

                // The ticket is reloaded by an ID condition so _oPiaoIn holds the stored copy.
                o_Piao_In piaoIn = biz_Piao_In.Query_oByCond(GetText(33180) + _oPiaoIn.入库票ID.ToString());
                if (piaoIn == null)
                {
                    MessageBox.Show(GetText(12864), GetText(4608), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                // SavePiaoSoldalixData may already have changed _WindowState, so this test sees
                // the state after saving.
                if (_WindowState == GetText(2762))
                {
                    _WindowState = GetText(2692);
                }

                _oPiaoIn = piaoIn;
            }

            // In any other window state the ticket in _oPiaoIn is printed as it is, without
            // saving.
            Common.ToPrint.print_入库单(_oPiaoIn.入库票ID, GetText(38340));
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A ticket with this status cannot be deleted, and the form stays open.
            if (_oPiaoIn.票状态 == GetText(6492))
            {
                MessageBox.Show(GetText(33198), GetText(4608), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show(GetText(33224), GetText(4608), System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // An ID of 0 means the ticket was never saved, so there is nothing stored to delete
            // and the form just closes.
            if (_oPiaoIn.入库票ID != 0)
            {
                int sPiao = _oPiaoIn.入库票ID;

                String sPrintErr = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(sPiao.ToString());

                // A non-empty return is the delete error; the form stays open and _oPiaoIn is
                // kept.
                if (sPrintErr != "")
                {
                    MessageBox.Show(sPrintErr, GetText(4608), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                _oPiaoIn = null;
            }

            // _isDel records that the ticket was deleted before the form closes.
            _isDel = true;
            this.Close();
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();

            // The typed pinyin is passed to the dialog so it can start from what the user entered.
            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _oSupplier = frm.oSupplier;

                txt_供应商.Text = _oSupplier.名称;
                txt_供应商IME.Text = _oSupplier.拼音码;

                // For these two ticket types the buyer combo is shown and focused next, so entry
                // continues there.
                if (_PiaoType == GetText(32860) || _PiaoType == GetText(32956))
                {
                    cb_采购员.Visible = true;
                    cb_采购员.Focus();
                }
            }
            else
            {
                // On cancel the typed code is selected so the user can type over it.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }

        /// <summary>
        /// 把窗口上的票头写入 _oPiaoIn，再保存票和它的帐；返回 "" 表示成功，否则为错误信息。
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            // A read-only ticket is never written; the message is returned like any other error.
            if (_WindowState == "窗口只读")
            {
                return "单据只读，不能保存";
            }
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.时间 = DateTime.Now;
            _oPiaoIn.备注 = cb_备注.Text;
            _oPiaoIn.采购员 = txt_采购员.Text;
            // A missing warehouse or supplier is stored as ID 0 rather than stopping the save.
            _oPiaoIn.仓库ID = cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoIn.供应商ID = _oSupplier == null ? 0 : _oSupplier.供应商ID;
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.单据号 = txt_单据号.Text;
            // The entry row, when the grid keeps one, is not a line of the ticket.
            _oPiaoIn.品种数 = dgv_Main.AllowUserToAddRows ? dgv_Main.Rows.Count - 1 : dgv_Main.Rows.Count;
            // The ticket amount is the sum of the grid's 金额 column.
            _oPiaoIn.入库金额 = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name);

            // A new ticket is saved with "保存" and an existing one with "修改"; an empty return means
            // success.
            string result = Save_PiaoSoldalix_采购新商品入库(_oPiaoIn, _WindowState == "窗口新增" ? "保存" : "修改");
            if (result != "")
            {
                return result;
            }
            // After the first save the ticket exists, so later saves change it.
            if (_WindowState == "窗口新增")
            {
                _WindowState = "窗口修改";
            }
            // _PiaoInID is set from _oPiaoIn after a successful save.
            _PiaoInID = _oPiaoIn.入库票ID.ToString();
            return "";
        }

        internal static string GetText(int id)
        {
            // Every numbered string in this class comes from this lookup by integer ID.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
