/*
 * A reusable dialog for editing a single value. The caller fills the public fields before showing
 * it. Load copies them into the labels and input box, and OK validates the input and copies it
 * into _sReturnText with DialogResult.OK. In the "Tag_Modify_售价" mode, a second whole-number box
 * shows the price as a discount of _str_零售价, and the two TextChanged handlers keep both boxes in
 * step. Their Focused checks stop each box's update from re-triggering the other.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
using Parameters.ShangPin;

namespace Stock
{
    //通用修改信息窗体
    public partial class FrmD_ModifyInf : FrmBaseDialog
    {
        //标题
        public string _strTitle;
        //信息名称  键
        public string _strInfName;
        //信息值  值
        public string _strInfValue;
        //商品名称
        public string _strName;
        //状态
        public string _状态;
        //是否只允许输入小数
        public bool _IsInputDecimal;
        //要修改的信息类型
        public string _str_ModifyType;
        //商品修改折扣
        public string _str_Modify_折扣;
        //零售价
        public decimal _str_零售价;
        //进价
        public decimal _d_进价;
        //普通限价
        public decimal _d_普通限价;
        //最低限价
        public decimal _d_最低限价;
        //是否赠品
        public bool _is_赠品;
        // 是否不计算库存
        public bool _is_不计算库存;
        //是否有低于普通销售权
        public bool _IsHave_低于普通限价销售权;
        //是否有低于进价销售权
        public bool _IsHave_低于进价销售权;
        //获取修改后的文本
        public string _sReturnText;
        //初始化
        public FrmD_ModifyInf()
        {
            InitializeComponent();
            _sReturnText = "";
            _str_Modify_折扣 = "";
            _strTitle = "";
            _strName = "";
            _strInfName = "";
            _strInfValue = "";        
            _str_ModifyType = "";
            _状态 = "";
            // Empty-string defaults let the string comparisons in Load and OK run even when the
            // caller sets nothing.
            _IsInputDecimal = true;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_ModifyInf_Load(object sender, EventArgs e)
        {
            // 窗体标题
            this.lb_Caption.Text = _strTitle;
            this.Text = _strTitle;
            //商品名称
            lb_Name.Text = _strName;
            //信息值
            lb_InfValue.Text = _strInfValue;
            // 信息名称
            lb_InfName.Text = _strInfName;

            //是否只允许输入小数
            txt_Input.InputType = _IsInputDecimal ? TextNumBox.enumInputType.小数 : TextNumBox.enumInputType.整数;

            //状态可用时允许输入负数
            if (_状态 == "True")
            {
                txt_Input.AllowNegative = true;
            }

            // _sReturnText is both the starting text and the result. SelectAll means the first
            // keystroke replaces the old value.
            txt_Input.Text = _sReturnText;
            txt_Input.SelectAll();
            txt_Input.Focus();

            //修改类型如果是售价的，显示折扣
            if (_str_ModifyType == "Tag_Modify_售价")
            {
                // The designer hides these discount controls, so they appear only in price mode.
                // Do_计算折扣 tests lb_折扣.Visible, so it returns a discount only in this mode.
                lb_折扣.Visible = true;
                label1.Visible = true;
                txt_折扣.Visible = true;
                // 是否为 可修改折扣
                txt_折扣.Text = _str_Modify_折扣 == "" ? Do_计算折扣() : _str_Modify_折扣;
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //检测价格是否低于限价。 低于限价 需要用户登录 进价，普通限价， 最低限价 
            string str = "";
            decimal dDot = 0;
            if (_str_ModifyType == "Tag_ModifyTo_Stock")
            {
                //获取输入的值
                decimal dKuCun = Frame.DataType.strToDecimal(txt_Input.Text);
                // A stock change of zero is rejected. The box is cleared and the dialog stays
                // open.
                if (dKuCun == 0)
                {
                    txt_Input.Text = "";
                    txt_Input.Focus();
                    MessageBox.Show("不能为0！");
                    return;
                }
            }

            //有价格输入的，检测是否低于限价
            if (_str_ModifyType == "Tag_Modify_售价")
            {
                dDot = Frame.DataType.strToDecimal(txt_Input.Text);

                // The fixed-conclusion check blocks outright when it returns a message. Setting
                // DialogResult to None keeps the dialog open, because btn_Ok itself has
                // DialogResult None.
                str = 售价.check_商品低价销售检查_固定结论(_d_进价, dDot, _d_普通限价, _d_最低限价, _is_赠品, "", _is_不计算库存, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);
                if (str != "")
                {
                    MessageBox.Show(str);
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // The optional-conclusion check only asks. No is the default button, and choosing
                // it cancels the confirm.
                str = 售价.check_商品低价销售检查_可选结论(_d_进价, dDot, _d_普通限价, _d_最低限价, _is_赠品, "", _is_不计算库存);
                if (str != "")
                {
                    //显示
                    if (MessageBox.Show(str, "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    { this.DialogResult = DialogResult.None; return; }
                }
            }

            //返回信息
            _sReturnText = txt_Input.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Input_TextChanged(object sender, EventArgs e)
        {
            if (!txt_Input.Focused) return;

            // 如果为售价，零售价为0时不计算
            if (_str_ModifyType == "Tag_Modify_售价" && _str_零售价 == 0) return;

            //判断是否修改为库存
            if (_str_ModifyType == "Tag_ModifyTo_Stock")
            {
                // When _状态 is "True", typed digits become a fraction: "5" becomes ".5" and "-5"
                // becomes "-.5". Setting Text fires this handler again, but the text now contains
                // "." so it is left alone. The caret is then moved to the end.
                if (_状态 == "True" && txt_Input.Text.Trim() != "" && txt_Input.Text.Trim() != "-" && !txt_Input.Text.Contains("."))
                {
                    //格式转换
                    txt_Input.Text = txt_Input.Text.StartsWith("-") ? "-." + txt_Input.Text.Substring(1) : "." + txt_Input.Text;
                    txt_Input.Select(txt_Input.Text.Length, 0);
                }
            }

            //计算折扣
            txt_折扣.Text = Do_计算折扣();
        }

        /// <summary>
        /// 折扣改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            // The check on Focused drops changes made from code, such as the write from
            // txt_Input_TextChanged. Without it the two boxes would keep rewriting each other.
            if (!txt_折扣.Focused) return;
            //判断零售价是否合法
            if (_str_零售价 == 0) return;

            //去空格后的值
            string str = txt_折扣.Text.Trim();
            if (str == "") return;

            // A typed dot is removed. The reassignment fires this handler again with the cleaned
            // text, and that pass does the calculation.
            if (str.IndexOf(".") > -1)
            {
                txt_折扣.Text = str.Replace(".", "");
                return;
            }

            decimal dcZhe = Frame.DataType.strToDecimal(str);
            // Each digit divides the value by 10, so the entry reads as the digits after "0.".
            // "85" becomes 0.85 and "8" becomes 0.8. With _str_零售价 of 100, "85" gives 85 before
            // rounding.
            for (int i = 0; i < str.Length; i++)
            {
                dcZhe = dcZhe / 10;
            }

            // Writing txt_Input does not loop back here, because txt_Input is not focused when its
            // handler runs.
            txt_Input.Text = Common.CommonBiz.Deal_售价按规则四舍五入(dcZhe * _str_零售价).ToString("0.00");
        }

        /// <summary>
        /// 计算修改折扣
        /// </summary>
        /// <returns></returns>
        private string Do_计算折扣()
        {
            // An empty result clears the discount box. That happens outside price mode, when the
            // price is at or above the retail price, or when the retail price is not positive.
            string str = "";
            decimal dcL = 0;
            //根据零售价计算折扣
            if (lb_折扣.Visible && Frame.DataType.strToDecimal(txt_Input.Text.Trim()) < _str_零售价 && _str_零售价 > 0)
            {
                // Example: an input of 80 with a retail price of 100 gives 0.80. The formatting
                // turns that into "0.80", then "80", and trimming trailing zeros leaves "8". That
                // is the inverse of the digit division in txt_折扣_TextChanged.
                dcL = Frame.DataType.strToDecimal(txt_Input.Text.Trim()) / _str_零售价;

                str = dcL.ToString("0.00").Replace("0.", "").TrimEnd(new char[] { '0' });
            }

            return str;
        }

        /// <summary>
        /// 输入框中的按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through PerformClick, so it runs the same checks as clicking OK.
                btn_Ok.PerformClick();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down and Up move focus between the price box and the discount box. SelectAll
                // makes a new entry replace the old one.
                txt_折扣.Focus();
                txt_折扣.SelectAll();
            }
        }

        /// <summary>
        /// 折扣框中的按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_折扣_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // As in the price box, Enter confirms through btn_Ok so the low-price checks still
                // apply.
                btn_Ok.PerformClick();
            }
            else if (e.KeyCode == Keys.Up)
            {
                txt_Input.Focus();
                txt_Input.SelectAll();
            }
        }
    }
}
