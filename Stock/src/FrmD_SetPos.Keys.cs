/*
 * Validates and saves the POS settings dialog, and turns key presses in the shortcut text boxes
 * into shortcut names. When OK is clicked, btn_Ok_Click first rejects duplicate shortcuts and bad
 * scale barcode positions, then copies every control into global_Set. It saves that with
 * SaveAll_LocalSetting and writes colours and hidden columns through CommonX.SaveReg. While any of
 * the shortcut boxes returned by getTextBoxList has focus, ProcessCmdKey sends each key to setKey,
 * which writes the key's name into a box instead of typing it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to None on each failed check keeps the dialog open so the user
            // can correct the field that was focused.
            if (is快捷键重复())
            {
                MessageBox.Show("不能重复设置");
                this.DialogResult = DialogResult.None;
                return;
            }
            // Position checks run only when the scale is enabled; when it is disabled the position
            // boxes are saved unchecked.
            if (cb_启用电子秤.Checked)
            {
                if (Convert.ToInt32(txt_条码_开始.Text) >= Convert.ToInt32(txt_条码_结束.Text))
                {
                    MessageBox.Show("条码开始位必须小于结束位");
                    txt_条码_开始.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
                if (Convert.ToInt32(txt_金额_开始.Text) >= Convert.ToInt32(txt_金额_结束.Text))
                {
                    MessageBox.Show("金额开始位必须小于结束位");
                    txt_金额_开始.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // The decimal count may not exceed the width of the amount field, counted
                // inclusively: start 8 and end 12 give a width of 5, so 0 to 5 decimals pass and 6
                // fails.
                if (Convert.ToInt32(txt_金额_小数位.Text) > Convert.ToInt32(txt_金额_结束.Text) - Convert.ToInt32(txt_金额_开始.Text) + 1)
                {
                    MessageBox.Show("金额小数位设置不正确");
                    txt_金额_小数位.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
                // The unit-price range is optional: both boxes empty skips these checks, but
                // exactly one filled is rejected.
                if (txt_单价_开始.Text != "" || txt_单价_结束.Text != "")
                {
                    if (txt_单价_开始.Text == "" || txt_单价_结束.Text == "")
                    {
                        MessageBox.Show("单价开始位和结束位必须同时填写");
                        (txt_单价_开始.Text == "" ? txt_单价_开始 : txt_单价_结束).Focus();
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    if (Convert.ToInt32(txt_单价_开始.Text) >= Convert.ToInt32(txt_单价_结束.Text))
                    {
                        MessageBox.Show("单价开始位必须小于结束位");
                        txt_单价_开始.Focus();
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    if (Convert.ToInt32(txt_单价_小数位.Text) > Convert.ToInt32(txt_单价_结束.Text) - Convert.ToInt32(txt_单价_开始.Text) + 1)
                    {
                        MessageBox.Show("单价小数位设置不正确");
                        txt_单价_小数位.Focus();
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            global_Set.is_启用电子秤 = cb_启用电子秤.Checked;
            // Each range is stored as "start,end"; an empty unit-price range is therefore saved as
            // a lone comma.
            global_Set.str_电子秤_商品条码 = txt_条码_开始.Text + "," + txt_条码_结束.Text;
            global_Set.str_电子秤_金额 = txt_金额_开始.Text + "," + txt_金额_结束.Text;
            global_Set.str_电子秤_单价 = txt_单价_开始.Text + "," + txt_单价_结束.Text;
            global_Set.str_电子秤_单价_小数位 = txt_单价_小数位.Text;
            global_Set.str_电子秤_金额_小数位 = txt_金额_小数位.Text;
            global_Set.addGoodsType = cb_添加同一商品方式.Text;
            global_Set.sMoneyBoxPort = cb_钱箱端口.Text;
            global_Set.sCustomerDisplayPort = cb_客户显示屏端口.Text;
            global_Set.sCustomerDisplayPortBit = cb_客显波特率.Text;
            global_Set.sCustomerDisplayBrand = cb_客显兼容品牌.Text;
            global_Set.iAutoUnLockMoneyBox = chk_自动打开钱箱.Checked ? 1 : 0;
            global_Set.Pos_OutLib = cb_仓库.Text;
            global_Set.Pos_OutLib_Fixed = chk_禁止切换仓库.Checked;
            global_Set.sReportStyle = cb_报表样式.Text;
            global_Set.sReportTitle1 = txt_标题1.Text;
            global_Set.sReportTitle2 = txt_标题2.Text;
            global_Set.sReportFootnote1 = txt_脚注1.Text;
            global_Set.sReportFootnote2 = txt_脚注2.Text;
            global_Set.iPrintPiaoWithPay = chk_收款后打印销售单.Checked ? 1 : 0;
            global_Set.is_Pos显示打印预览 = chk_不显示预览直接打印.Checked;
            global_Set.str_界面放大倍数 = cb_界面放大.Text;

            // These fourteen actions match the boxes in getTextBoxList, so each action is saved
            // with whatever key its box holds.
            POSGlobalKey pOSGlobalKey = new POSGlobalKey();
            pOSGlobalKey.addkey("收款", txt_收款.Text);
            pOSGlobalKey.addkey("顾客", txt_顾客.Text);
            pOSGlobalKey.addkey("挂单", txt_挂单.Text);
            pOSGlobalKey.addkey("钱箱", txt_钱箱.Text);
            pOSGlobalKey.addkey("全清", txt_全清.Text);
            pOSGlobalKey.addkey("改数量", txt_改数量.Text);
            pOSGlobalKey.addkey("改单价", txt_改单价.Text);
            pOSGlobalKey.addkey("删除", txt_删除.Text);
            pOSGlobalKey.addkey("重打", txt_重打.Text);
            pOSGlobalKey.addkey("调单", txt_调单.Text);
            pOSGlobalKey.addkey("赠品", txt_赠品.Text);
            pOSGlobalKey.addkey("反审核", txt_反审核.Text);
            pOSGlobalKey.addkey("POS设置", txt_POS设置.Text);
            pOSGlobalKey.addkey("切换退货状态", txt_切换退货状态.Text);
            global_Set.PosKey = pOSGlobalKey.getSaveStr();
            // Local settings are written before the registry saves below, so they stay saved even
            // if a later registry write fails and the handler returns.
            global_Set.SaveAll_LocalSetting();

            // An unpicked colour (Color.Empty) is stored as an empty string rather than a colour
            // name.
            string backColor = color_背景色.SelectedColor != Color.Empty ? color_背景色.SelectedColor.ToString() : "";
            if (!CommonX.SaveReg("POS", "界面", "背景色", backColor))
            {
                MessageBox.Show("保存背景色失败");
                return;
            }
            string foreColor = color_字体颜色.SelectedColor != Color.Empty ? color_字体颜色.SelectedColor.ToString() : "";
            if (!CommonX.SaveReg("POS", "界面", "字体颜色", foreColor))
            {
                MessageBox.Show("保存字体颜色失败");
                return;
            }

            string hiddenColumns = "";
            for (int i = 0; i < dgv_隐藏列.Rows.Count; i++)
            {
                // The hide cell's value is compared by its string form, so only a value printing
                // as "True" counts; a null value is skipped.
                if (dgv_隐藏列.Rows[i].Cells["隐藏"].Value != null && dgv_隐藏列.Rows[i].Cells["隐藏"].Value.ToString() == "True")
                {
                    hiddenColumns = hiddenColumns + dgv_隐藏列.Rows[i].Cells["列名"].Value + ",";
                }
            }
            // Names are joined with a trailing comma that is then trimmed: checked rows A and C
            // give "A,C", and no checked rows give "".
            hiddenColumns = hiddenColumns.TrimEnd(',');
            if (!CommonX.SaveReg("POS", "界面", "隐藏列", hiddenColumns))
            {
                MessageBox.Show("保存隐藏列失败");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // setKey returns true on every branch, so while a shortcut box has focus each command
            // key, including Tab and Enter, is consumed here and never reaches the base handler.
            if (isFouced())
            {
                return setKey(keyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public bool setKey(Keys keyData)
        {
            string key = keyData.ToString();
            TextBox textBox = null;
            // F1 is refused because it is kept for help.
            if (keyData.ToString() == "F1")
            {
                MessageBox.Show("F1不能设置，用于帮助");
                return true;
            }
            else if (keyData.ToString().Length == 1)
            {
                MessageBox.Show("不能设置单个字符键");
                return true;
            }
            else if (keyData.ToString().Split(',').Length >= 2)
            {
                MessageBox.Show("不支持组合键");
                return true;
            }
            else
            {
                try
                {
                    POSGlobalKey pOSGlobalKey = new POSGlobalKey();
                    key = pOSGlobalKey.keyConver(key);
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
                textBox = getTextBox();
                // Every "Key" substring is removed from the name, so a name such as "ShiftKey"
                // would be shown as "Shift".
                textBox.Text = key.Replace("Key", "");
                return true;
            }
        }
        /// <summary>
        /// Returns true when any two non-empty shortcut boxes hold the same text; boxes are told
        /// apart by Tag, so each box needs a non-null Tag distinct from the others.
        /// </summary>
        private bool is快捷键重复()
        {
            List<TextBox> list = getTextBoxList();
            foreach (TextBox tb1 in list)
            {
                if (tb1.Text != "")
                {
                    foreach (TextBox tb2 in list)
                    {
                        // Comparing a box with itself is skipped because its Tag is equal, so a
                        // lone value never counts as a duplicate.
                        if (tb1.Tag.ToString() != tb2.Tag.ToString() && tb1.Text == tb2.Text)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A new list of the same fourteen boxes is built on each call; the duplicate check and the
        /// focus test both rely on this set.
        /// </summary>
        private List<TextBox> getTextBoxList()
        {
            List<TextBox> list = new List<TextBox>();
            list.Add(txt_收款);
            list.Add(txt_顾客);
            list.Add(txt_挂单);
            list.Add(txt_钱箱);
            list.Add(txt_全清);
            list.Add(txt_改数量);
            list.Add(txt_改单价);
            list.Add(txt_删除);
            list.Add(txt_重打);
            list.Add(txt_调单);
            list.Add(txt_赠品);
            list.Add(txt_反审核);
            list.Add(txt_POS设置);
            list.Add(txt_切换退货状态);
            return list;
        }
        /// <summary>
        /// True when any shortcut box has keyboard focus; this is what makes ProcessCmdKey capture
        /// keys.
        /// </summary>
        public bool isFouced()
        {
            List<TextBox> list = getTextBoxList();
            foreach (TextBox tb in list)
            {
                if (tb.Focused == true)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
