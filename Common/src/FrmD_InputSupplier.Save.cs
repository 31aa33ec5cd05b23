/*
 * Copies the supplier dialog's fields into a supplier object, saves it with its extra name/info
 * entries, and manages the grid that lists those entries. Save fills _oSupplier field by field,
 * checks the pending entries for duplicates, and saves the supplier. It then stamps the returned
 * ID on every pending entry and adds each one. In new mode (Is新增) the entries live only in
 * ListSupplierAppend, bound to dgv_Main. In the other modes the add and edit buttons hand the
 * supplier ID to the child dialog and then reload the grid by that ID. The key and leave handlers
 * fill the pinyin code and let Enter in the remark box press OK.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Returns true only when the supplier and every pending entry were saved; each failure
        /// shows a message and returns false at once.
        /// </summary>
        private Boolean Save()
        {
            String strPYM = "", strErr, strRes;
            int lngRes;

            // strErr is set to a field's label just before that field is converted, so the catch
            // can name the field that failed, e.g. "期初应付额保存失败".
            strErr = "";

            if (_oSupplier == null)
                _oSupplier = new o_Supplier();

            try
            {
                if (_strOperatorType == "Modify")
                {
                    strErr = "供应商ID";
                    // An empty ID_供应商 becomes the text of int.MinValue, which converts without
                    // throwing, so the ID is int.MinValue rather than an error.
                    _oSupplier.供应商ID = Convert.ToInt32(ID_供应商 != "" ? ID_供应商 : int.MinValue.ToString());
                }

                //如果拼音码为空 添加供应商名称的拼音码
                if (txt_拼音码.Text == "")
                {
                    // The generated code is uppercased here, unlike the one filled in when the
                    // name box loses focus.
                    strPYM = My_数据转换.ShuRuMa(txt_名称.Text);
                    txt_拼音码.Text = strPYM.ToUpper();
                }

                strErr = "拼音码";
                _oSupplier.拼音码 = txt_拼音码.Text;
                strErr = "名称";
                _oSupplier.名称 = txt_名称.Text;
                strErr = "地址";
                _oSupplier.地址 = txt_地址.Text;
                strErr = "联系人";
                _oSupplier.联系人 = txt_联系人.Text;
                strErr = "联系电话";
                _oSupplier.联系电话 = txt_联系电话.Text;
                _oSupplier.联系电话2 = txt_联系电话2.Text;
                strErr = "期初应付额";
                _oSupplier.期初应付额 = DataType.strToDecimal(txt_期初应付额.Text);
                strErr = "期初预付额";
                _oSupplier.期初预付额 = DataType.strToDecimal(txt_期初预付额.Text);
                strErr = "预付款";
                _oSupplier.预付款 = DataType.strToDecimal(txt_预付款.Text);
                strErr = "应付额";
                _oSupplier.应付额 = DataType.strToDecimal(txt_应付额.Text);
                strErr = "备注";
                _oSupplier.供应商备注 = txt_供应商备注.Text;
                strErr = "已停用";
                _oSupplier.已停用 = chk_已停用.Checked ? 1 : 0;
                strErr = "供应商分类";
                _oSupplier.供应商分类 = txt_供应商分类.Text;
                strErr = "默认供应商";
                _oSupplier.默认供应商 = chk_默认供应商.Checked ? 1 : 0;
                strErr = "帐号";
                _oSupplier.账号 = txt_帐号.Text;
                strErr = "税号";
                _oSupplier.税号 = txt_税号.Text;
                strErr = "默认付款方式";
                // The selected payment method's value is stored in 默认资产分类ID; a SelectedValue that
                // cannot convert to an integer throws and is reported under "默认付款方式".
                _oSupplier.默认资产分类ID = Convert.ToInt32(cb_默认付款方式.SelectedValue);
                strErr = "采购折扣";
                // The discount is typed as a percentage, or shown as "15.00 %", and stored as a
                // fraction, so 15 becomes 0.15.
                _oSupplier.采购折扣 = DataType.strToDecimal(txt_采购折扣.Text.Replace("%", "")) / 100;
            }
            catch
            {
                MessageBox.Show(strErr + "保存失败");
                return false;
            }

            // The duplicate check runs only when there are pending entries; a duplicate stops the
            // save before anything is stored.
            if (ListSupplierAppend.Count > 0 && is_附加信息重复())
            {
                return false;
            }

            // lngRes goes to the save call by ref, and the call writes the supplier's ID back into
            // it.
            lngRes = _oSupplier.供应商ID;

            // A new supplier (also one copied from another) is always saved as new: the ID and
            // lngRes are reset to 0, and the payable and the opening debt both start at the
            // opening payable.
            if (Is新增())
            {
                _oSupplier.应付额 = _oSupplier.期初应付额;
                _oSupplier.期初欠款额 = _oSupplier.期初应付额;
                lngRes = 0;
                _oSupplier.供应商ID = 0;
            }

            // A non-empty result is shown as the error; when it equals "名称" or "采购折扣", focus moves
            // to that box.
            strRes = biz_Supplier.保存供应商(_oSupplier, ref lngRes);
            if (strRes != "")
            {
                MessageBox.Show(strRes);
                if (strRes.Equals("名称"))
                {
                    txt_名称.Focus();
                }
                if (strRes.Equals("采购折扣"))
                {
                    txt_采购折扣.Focus();
                }
                return false;
            }

            // The ID written back is copied into the object so the loop below can stamp it on each
            // entry.
            _oSupplier.供应商ID = lngRes;

            if (ListSupplierAppend.Count <= 0)
            {
                return true;
            }

            //遍历添加附加信息
            foreach (o_SupplierAppend oAppend in ListSupplierAppend)
            {
                // Entries are added one by one, so if an Add fails the supplier and any earlier
                // entries stay saved.
                oAppend.供应商ID = _oSupplier.供应商ID;
                if (!biz_SupplierAppend.Add(oAppend))
                {
                    MessageBox.Show("保存附加信息失败");
                    return false;
                }
            }

            return true;
        }

        private void txt_供应商备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the remark box acts as a click on OK.
                btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            if (txt_拼音码.Text == "")
            {
                // The code is built before the name is filtered, so it comes from the unfiltered
                // text.
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_名称.Text);
            }

            // The name is then cleaned in place with CommonBiz.To_过滤特殊字符.
            txt_名称.Text = CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }

        #region 附加信息

        private void txt_期初应付额_TextChanged(object sender, EventArgs e)
        {
            // For a new supplier the payable amount follows the opening payable as it is typed.
            if (Is新增())
            {
                txt_应付额.Text = txt_期初应付额.Text;
            }
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 fdtxt;

            // For a new supplier the extra entries stay in ListSupplierAppend until Save. Other
            // modes save through the child dialog and reload the grid from storage.
            if (Is新增())
            {
                fdtxt = new FrmD_添加名称信息();
                fdtxt._OperatType = OperatType.Type_供应商新增详细信息;
                fdtxt._is_新增资料 = true;

                if (fdtxt.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                ListSupplierAppend.Add(fdtxt._oSupplierAppend);

                // DataSource is set to null first so the grid rebinds the same list object and
                // shows the new row.
                dgv_Main.DataSource = null;
                dgv_Main.DataSource = ListSupplierAppend;
                return;
            }

            fdtxt = new FrmD_添加名称信息();
            fdtxt._OperatType = OperatType.Type_供应商新增详细信息;
            fdtxt._ID_供应商 = ID_供应商;

            if (fdtxt.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            refresh_Dgv详细信息();
        }

        void refresh_Dgv详细信息()
        {
            // Entries are queried by the numeric form of ID_供应商; when none are found the grid is
            // cleared.
            var oo = biz_SupplierAppend.Query_osByCond("供应商ID=" + DataType.strToInt(ID_供应商));
            if (oo != null && oo.objs != null && oo.objs.Length > 0)
                dgv_Main.DataSource = oo.objs;
            else
                dgv_Main.DataSource = null;
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (!Is新增())
            {
                FrmD_添加名称信息 fdtxt = new FrmD_添加名称信息();

                fdtxt._OperatType = OperatType.Type_供应商修改详细信息;

                fdtxt._ID_供应商 = ID_供应商;

                // In saved mode the entry is loaded again by the row's 信息ID.
                fdtxt._oSupplierAppend = biz_SupplierAppend.Query_oByID(dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());

                if (fdtxt.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                refresh_Dgv详细信息();

                return;
            }

            // The row index is also used as the list index, since in new mode the grid is bound
            // straight to ListSupplierAppend.
            int a = dgv_Main.CurrentRow.Index;

            FrmD_添加名称信息 fdtxt1 = new FrmD_添加名称信息();

            fdtxt1._OperatType = OperatType.Type_供应商修改详细信息;
            fdtxt1._is_新增资料 = true;

            // The dialog edits a copy, so cancelling leaves the list entry unchanged.
            var nm = new o_SupplierAppend();

            nm.供应商ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["供应商ID"].Value);
            nm.名称 = dgv_Main.CurrentRow.Cells["名称"].Value.ToString();
            nm.信息 = dgv_Main.CurrentRow.Cells["信息"].Value.ToString();

            fdtxt1._oSupplierAppend = nm;
            if (fdtxt1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Only the name and the info text are copied back; the entry's supplier ID is left as
            // it was.
            ListSupplierAppend[a].名称 = fdtxt1._oSupplierAppend.名称;
            ListSupplierAppend[a].信息 = fdtxt1._oSupplierAppend.信息;

            dgv_Main.DataSource = null;
            dgv_Main.DataSource = ListSupplierAppend;
        }
        #endregion
    }
}
