/*
 * Event handlers for a customer-entry dialog. They show the chosen customer type's discount, save
 * and close on OK, and keep the opening receivable and prepaid amounts copied into their current
 * fields. They also let Enter jump between inputs. Extra name/value details in dgv_Main are
 * handled one of two ways. For the "新增" and "复制" operator types, edits stay in the in-memory
 * ListCustomerAppend. For any other type, each add, change or delete goes straight through
 * biz_CustomerAppend and the grid is reloaded by refresh_Dgv详细信息 using _str顾客ID.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 事件

        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cb_顾客类型.SelectedValue != null)
            {
                int i=Convert.ToInt32(cb_顾客类型.SelectedValue);
                // Only type values of 1 or more look up a discount; for smaller values the
                // discount text is left as it was.
                if (i >= 1)
                {
                    o_CustomerType ocustomerType =Frm_CustomerType.get_oCustomerType (i.ToString ());
                    decimal dec=ocustomerType.折扣*100;
                    // The stored discount is a fraction shown as a percent, so 0.85 becomes 85.00
                    // and is shown as "85.00%".
                    txt_折扣.Text = ocustomerType != null ? dec.ToString("0.00")+"%" : "";
                }
            }
        }
     
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // When Save reports failure the dialog stays open and no result is set.
            if(!Save())
                return;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void chk_已停用_CheckedChanged(object sender, EventArgs e)
        {
            // A default customer (是否默认顾客 equal to 1) can never be marked as stopped, so any tick
            // is cleared at once.
            if(_oCustomer!=null && _oCustomer.是否默认顾客==1)
            {
                this.chk_已停用.Checked = false;
            }
            return;
        }

        private void txt_期初应收额_TextChanged(object sender, EventArgs e)
        {
            // The current receivable follows the opening receivable as it is typed.
            txt_应收额.Text = txt_期初应收额.Text;
        }

        #endregion

        private void btn_新增_Click(object sender, EventArgs e)
        {
            // For a new or copied customer, extra fields live only in ListCustomerAppend
            // until the dialog saves; other types save each change at once and reload the grid.
            if (_strOperatorType.Equals("新增") || _strOperatorType.Equals("复制"))
            {
                FrmD_添加名称信息 obrand = new FrmD_添加名称信息();
                obrand._OperatType = OperatType.Type_顾客新增详细信息;
                obrand._is_新增资料 = true;
                if(obrand.ShowDialog()==DialogResult.OK)
                {
                    ListCustomerAppend.Add(obrand._oCustomerAppend);
                    // The grid is cleared first because assigning the same list reference again
                    // would not make it rebind and show the new row.
                    dgv_Main.DataSource = null;
                    dgv_Main.DataSource = ListCustomerAppend;
                }
            }
            else
            {
                FrmD_添加名称信息 ospec = new FrmD_添加名称信息();
                ospec._ID_顾客 = _str顾客ID;
                ospec._OperatType = OperatType.Type_顾客新增详细信息;
                if(ospec.ShowDialog()==DialogResult.OK)
                {
                    refresh_Dgv详细信息();
                }
           }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow==null)
                return;
            if(_strOperatorType.Equals("新增") || _strOperatorType.Equals("复制"))
            {
                // The grid row index is used as the list index, which assumes the grid is bound to
                // ListCustomerAppend in the same order.
                int index = dgv_Main.CurrentRow.Index;
                FrmD_添加名称信息 ospec = new FrmD_添加名称信息();
                ospec._OperatType = OperatType.Type_顾客修改详细信息;
                ospec._is_新增资料 = true;
                // A separate copy is built from the cells, so a cancelled edit leaves the list
                // untouched; on OK only 名称 and 信息 are copied back.
                o_CustomerAppend oCustomerAppend = new o_CustomerAppend();
                oCustomerAppend.信息ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["信息ID"].Value);
                oCustomerAppend.名称 = dgv_Main.CurrentRow.Cells["名称"].Value.ToString();
                oCustomerAppend.信息 = dgv_Main.CurrentRow.Cells["信息"].Value.ToString();
                ospec._oCustomerAppend = oCustomerAppend;
                if(ospec.ShowDialog()==DialogResult.OK)
                {
                    ListCustomerAppend[index].名称 = ospec._oCustomerAppend.名称;
                    ListCustomerAppend[index].信息 = ospec._oCustomerAppend.信息;
                    dgv_Main.DataSource = null;
                    dgv_Main.DataSource = ListCustomerAppend;
                }
            }
            else
            {
                FrmD_添加名称信息 obrand = new FrmD_添加名称信息();
                obrand._OperatType=OperatType.Type_顾客修改详细信息;

                obrand._ID_顾客=_str顾客ID;

                // The record is reloaded from storage by 信息ID instead of being taken from the grid
                // cells.
                o_CustomerAppend oCustomerAppend = biz_CustomerAppend.Query_oByID(dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
                obrand._oCustomerAppend = oCustomerAppend;

                if(obrand.ShowDialog()==DialogResult.OK)
                {
                    refresh_Dgv详细信息();
                }
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            if(_strOperatorType.Equals("新增") || _strOperatorType.Equals("复制"))
            {
               if( MessageBox.Show("是否删除该附加信息?","提示",MessageBoxButtons.OKCancel)!=DialogResult.OK)
                   return;
               int index = dgv_Main.CurrentRow.Index;

               // The row is removed from the list by the same row index, and nothing is deleted
               // from storage.
               ListCustomerAppend.RemoveAt(index);
               dgv_Main.DataSource = null;
               dgv_Main.DataSource = ListCustomerAppend;
            }
            else
            {
                if( MessageBox.Show("是否删除该附加信息?","提示",MessageBoxButtons.OKCancel)!=DialogResult.OK)
                    return;
                // The delete is written to storage at once, before the grid is reloaded.
                biz_CustomerAppend.Delete(dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
                refresh_Dgv详细信息();
            }

        }

        private void refresh_Dgv详细信息()
        {
            // A null or non-numeric customer ID reads as 0, which matches no customer.
            os_CustomerAppend osCustomerAppend =biz_CustomerAppend.Query_osByCond("顾客ID=" + Frame.DataType.strToInt(_str顾客ID ?? ""));
            // An empty or missing result clears the grid, so no rows from an earlier customer stay
            // visible.
            if (osCustomerAppend == null || osCustomerAppend.objs == null || osCustomerAppend.objs.Length <= 0)
            {
                dgv_Main.DataSource = null;
                return;
            }

            dgv_Main.DataSource = osCustomerAppend.objs;
        }

        private void FrmD_InputCustomer_Shown(Object sender, EventArgs e)
        {
            // With the name selected, the first keystroke replaces the whole name.
            txt_顾客名称.SelectAll ();
            txt_顾客名称.Focus();
        }

        private void set_附加信息()
        {
            // Only the operator types "2516" and "2524" load stored details; any other type leaves
            // the grid as it is.
            if (_strOperatorType != "2516" && _strOperatorType != "2524")
            { }
            else
            {
                refresh_Dgv详细信息();
            }
        }

        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            // Editing customer types needs the matching permission; without it a message is shown
            // and nothing opens.
            if (!_IsHave_顾客类型编辑权)
            {
                MessageBox.Show("你无顾客类型编辑 权限");
                return;
            }
            Frm_CustomerType ocustomerType = new Frm_CustomerType();
            ocustomerType.ShowDialog();
            // The shown text is saved before the list is reloaded and then put back, so the
            // current choice survives the reload.
            string f = cb_顾客类型.Text;
            this.cb_顾客类型.refresh_data();
            cb_顾客类型.Text = f;
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree ocustomerTree = new FrmD_SelectCustomerTree();
            ocustomerTree._CheckBoxes = false;
            if (ocustomerTree.ShowDialog() != DialogResult.OK)
                return;
            Parameters.o_CustomerTree o1 = ocustomerTree._oCustomerTree;
            // The chained assignment puts the category name in both the text box and
            // _CustomerTreeText, while its number goes to _CustomerTreeNumber.
            txt_分类.Text = _CustomerTreeText = o1.名称;
            _CustomerTreeNumber = o1.分类编号;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string PY = null;
            PY = My_数据转换.ShuRuMa(txt_顾客名称.Text);
            // The code is made from the name before trimming; the name is trimmed only afterward.
            this.txt_拼音码.Text = PY.ToUpper();
            txt_顾客名称.Text = txt_顾客名称.Text.Trim();
        }

        /// <summary>
        /// Every pair of rows is compared and the first repeated 名称 is reported with 1-based row
        /// numbers. For example, equal names in list entries 1 and 3 give "第2行 和第4行 附加信息名称重复" and
        /// return true. The loop count comes from dgv_Main.RowCount but indexes ListCustomerAppend,
        /// so the two must line up.
        /// </summary>
        private bool is_附加信息重复()
        {
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                for (int j = i + 1; j < this.dgv_Main.RowCount; j++)
                {
                    if (ListCustomerAppend[i].名称.Equals(ListCustomerAppend[j].名称))
                    {
                        string[] ss = new string[5];
                        ss[0] = "第";
                        ss[1] = (i + 1).ToString();
                        ss[2] = "行 和第";
                        ss[3] = (j + 1).ToString();
                        ss[4] = "行 附加信息名称重复";
                        MessageBox.Show(string.Concat(ss), "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return true;
                    }
                }
            }
            return false;
        }

        private void cb_默认业务员_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dtp_生日_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the birthday picker moves focus to the customer type box.
            if(e.KeyCode==Keys.Return)
            {
                cb_顾客类型.Focus ();
            }
        }

        private void dtp_开户日期_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                // Pressing Enter in the opening-date picker moves focus to the contact field.
                txt_联系人.Focus();
            }
        }

        private void txt_期初应收额_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                // Pressing Enter here moves focus to the OK button, so a second Enter confirms.
                btn_Ok.Focus();
            }
        }

        private void txt_期初预收额_TextChanged(object sender, EventArgs e)
        {
            // The current prepaid amount follows the opening prepaid amount as it is typed.
            txt_预收款.Text = txt_期初预收额.Text;
        }
    }
}
