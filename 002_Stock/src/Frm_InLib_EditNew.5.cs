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
            // Printing stays available in the read-only view.
            btn_打印入库单.Enabled = true;

            cb_备注.Visible = false;
            btn_选择商品.Visible = false;
            btn_小资料.Visible = false;
            dtp_日期.Visible = false;

            btn_选择已有商品.Enabled = false;

            // The date picker is hidden in this view, so its value is shown as text instead.
            txt_日期.Text = dtp_日期.Value.ToString(GetText(11744));

            txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns[GetText(8796)].Visible = false;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;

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
            os_doc_small_items os = (os_doc_small_items)GetSmallDocItems(GetText(38182));
            // A missing or empty reference list leaves the column's drop-down items unchanged.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                Parameters.o_doc_small_items[] oz = os.objs;
                for (int i = 0; i < oz.Length; i++)
                {
                    Parameters.o_doc_small_items o = oz[i];
                    ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv_Main.Columns[GetText(2950)]).Items.Add(o.Name);
                }
            }

            os_doc_small_items os1 = (os_doc_small_items)GetSmallDocItems(GetText(38224));
            if (os1 != null && os1.objs != null && os1.objs.Length > 0)
            {
                Parameters.o_doc_small_items[] items1 = os1.objs;
                for (int i = 0; i < items1.Length; i++)
                {
                    Parameters.o_doc_small_items o = items1[i];
                    ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv_Main.Columns[GetText(2914)]).Items.Add(o.Name);
                }
            }

            os_doc_small_items os2 = (os_doc_small_items)GetSmallDocItems(GetText(38248));
            if (os2 != null && os2.objs != null && os2.objs.Length > 0)
            {
                Parameters.o_doc_small_items[] items2 = os2.objs;
                for (int i = 0; i < items2.Length; i++)
                {
                    Parameters.o_doc_small_items o = items2[i];
                    ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv_Main.Columns[GetText(8652)]).Items.Add(o.Name);
                }
            }
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            String sName = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            if (sName == GetText(2950) || sName == GetText(8652))
            {
                System.Windows.Forms.ComboBox comboBox = e.Control as System.Windows.Forms.ComboBox;

                // The first item is preselected only when the combo box has items and nothing is
                // selected yet, so an existing choice is kept.
                if (comboBox != null && comboBox.Items.Count > 0 && comboBox.SelectedIndex < 0)
                {
                    comboBox.SelectedIndex = 0;//设置组合框的默认显示项
                }
            }

            // The casts below depend on this type-name match; a different editor type skips the
            // drop-down height settings.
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

            // Only text box editors get the key filter; the cast below then sees text box editing
            // controls only.
            if (e.Control.GetType().Name != GetText(13088))
            {
                return;
            }

            DataGridViewTextBoxEditingControl tb = e.Control as System.Windows.Forms.DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                // The same text box handler serves every text column, so tb_KeyPress checks the
                // current column itself before limiting input.
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // There may be no current cell when a key arrives.
            if (null == dgv_Main.CurrentCell)
            {
                return;
            }

            string scolname = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            if (scolname != GetText(2968) && scolname != GetText(8642) && scolname != GetText(5260) && scolname != GetText(8566))
            {
                return;
            }

            LimitNumberInput(dgv_Main, e, 4);
        }

        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            String sPath = null;

            // In this window state the voucher is saved first, so the printed copy comes from the
            // stored record.
            if (_WindowState == GetText(6896))
            {
                sPath = SavePiaoSoldalixData();
                // An empty string means the save succeeded; any other text is the error, and
                // printing stops.
                if (sPath != "")
                {
                    MessageBox.Show(sPath);
                    return;
                }

                // Reload the saved voucher by its ID; a null result stops printing with an error.
                o_Piao_In piaoIn = (o_Piao_In)QueryObject(GetText(33180) + _oPiaoIn.ID.ToString());
                if (piaoIn == null)
                {
                    MessageBox.Show(GetText(12864), GetText(4608), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                if (_WindowState == GetText(2762))
                {
                    _WindowState = GetText(2692);
                }

                // The reloaded voucher replaces the in-memory one, so later prints use the stored
                // data.
                _oPiaoIn = piaoIn;
            }

            PrintPiao(_oPiaoIn.ID, GetText(38340));
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Vouchers in this state cannot be deleted.
            if (_oPiaoIn.State == GetText(6492))
            {
                MessageBox.Show(GetText(33198), GetText(4608), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show(GetText(33224), GetText(4608), System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // An ID of 0 means the voucher was never saved, so nothing is deleted on the server,
            // but the form still closes.
            if (_oPiaoIn.ID != 0)
            {
                int sPiao = _oPiaoIn.ID;

                String sPrintErr = DeletePiao(sPiao.ToString());

                // A non-empty result is an error message; the form stays open and the voucher
                // reference is kept.
                if (sPrintErr != "")
                {
                    MessageBox.Show(sPrintErr, GetText(4608), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                _oPiaoIn = null;
            }

            _isDel = true;
            this.Close();
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();

            frm.sPIM = txt_供应商IME.Text;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _oSupplier = frm.oSupplier;

                txt_供应商.Text = _oSupplier.Name;
                txt_供应商IME.Text = _oSupplier.PIM;
                SetSupplierInfo();

                // The purchaser field is shown and focused only for these two voucher types.
                if (_PiaoType == GetText(32860) || _PiaoType == GetText(32956))
                {
                    cb_采购员.Visible = true;
                    cb_采购员.Focus();
                }
            }
            else
            {
                // On cancel the typed supplier text is selected so it can be retyped at once.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
            }
        }
    }
}
