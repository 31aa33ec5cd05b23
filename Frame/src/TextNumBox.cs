using System;
using System.Data;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 扩展 TextBox, 只允许输入数字
    /// </summary>
    public class TextNumBox : DevComponents.DotNetBar.Controls.TextBoxX
    {

        #region 变量定义
        private bool _allowEnter;
        private bool _允许负数;
        private bool _allowDown;
        private bool _allowUp;
        private enumInputType _InputType;
        private int _小数位数;
        private enum_字符输入控制 _Input_字符输入控制;
        #endregion

        #region 属性获取设置
        public bool allowEnter { get => _allowEnter; set => _allowEnter = value; }
        public bool allowDown { get => _allowDown; set => _allowDown = value; }
        public bool allowUp { get => _allowUp; set => _allowUp = value; }
        [System.ComponentModel.Description("当值=小数时,必须设置属性DecimalPlaces小数位")]
        public enumInputType InputType
        {
            get => _InputType;
            set
            {
                _InputType = value;

                // Leave rewrites the text through DataType.strToDecimal only while a limit is on.
                if (_InputType == enumInputType.不限制)
                {
                    this.Leave -= new System.EventHandler(this.TextNumBox_Leave);
                }
                else
                {
                    this.Leave += new System.EventHandler(this.TextNumBox_Leave);
                }
            }
        }
        private void TextNumBox_Leave(object sender, EventArgs e)
        {
            // An empty box stays empty instead of becoming a number.
            if (this.Text != "")
            {
                this.Text = DataType.strToDecimal(this.Text.ToString()).ToString();
            }
        }
        // 是否允许负数
        public bool AllowNegative { get => _允许负数; set => _允许负数 = value; }
        // 小数点后面显示的位数
        public int DecimalPlaces { get => _小数位数; set => _小数位数 = value; }
        public enum_字符输入控制 Input_字符输入控制 { get => _Input_字符输入控制; set => _Input_字符输入控制 = value; }
        #endregion
        #region 构造函数
        public TextNumBox() : base()
        {
            InitializeComponent();
            // Set after InitializeComponent, which empties Border.Class; swapping the two lines
            // would leave the class empty.
            this.Border.Class = "DoubleTxtX";
            _允许负数 = true;
            this.TextChanged += new System.EventHandler(this.TextNumBox_TextChanged);
            this.KeyDown += new KeyEventHandler(this.TextNumBox_KeyDown);

            _allowDown = true;
            _allowUp = true;
            _allowEnter = true;
            _Input_字符输入控制 = enum_字符输入控制.不允许输入特殊字符;
            this.KeyPress += new KeyPressEventHandler(keyPressEvent);
        }
        #endregion
        #region 控件方法
        // 文本改变
        private void TextNumBox_TextChanged(object sender, EventArgs e)
        {
            if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
            {
                // Each assignment can raise TextChanged again; the nested call finds nothing left
                // to strip, so it goes no deeper.
                this.Text = this.Text.Replace(Cn.Common.Isolation, "");
                this.Text = this.Text.Replace(Cn.Common.Isolationtemp, "");
                this.Text = this.Text.Replace(",", "");
            }
        }

        //下键,上键,回车键
        private void TextNumBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && _allowDown)
            {
                // Moves one step in tab order within the parent; a target without TabStop is not
                // skipped over, so focus stays here.
                Control ctl = this.Parent.GetNextControl(this, true);
                if (ctl != null && ctl.TabStop)
                {
                    ctl.Select();
                    CommonX.RunMethod(ctl, "Focus");
                }
            }
            else if (e.KeyCode == Keys.Up && _allowUp)
            {
                Control ctl = this.Parent.GetNextControl(this, false);
                if (ctl != null && ctl.TabStop)
                {
                    ctl.Select();
                    CommonX.RunMethod(ctl, "Focus");
                }
            }
            else if (e.KeyCode == Keys.Return && this._allowEnter)
            {
                // Enter moves forward in the same way as the Down key.
                Control ctl = this.Parent.GetNextControl(this, true);
                if (ctl != null && ctl.TabStop)
                {
                    ctl.Select();
                    CommonX.RunMethod(ctl, "Focus");
                }
            }
        }

        // 键盘按下的事件
        private void keyPressEvent(object sender, KeyPressEventArgs e)
        {
            string strdata;
            int pos;
            // These three characters are checked before InputType, so they stay blocked even under
            // 不限制 unless special characters are allowed.
            if (e.KeyChar == '\'' || e.KeyChar == '[' || e.KeyChar == ']')
            {
                if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
                {
                    e.Handled = true;
                    return;
                }
            }
            if (this.InputType == enumInputType.不限制)
            {
                return;
            }
            // Backspace always passes, so deleting is never checked against the number rules.
            if (e.KeyChar == 8)
            {
                return;
            }
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }
            // With AllowNegative off the key is marked handled and the return below keeps it that
            // way. With it on and the box empty, '-' is taken without the checks further down.
            if (e.KeyChar == '-')
            {
                if (!this.AllowNegative)
                {
                    e.Handled = true;
                }
                if (this.Text.Length == 0)
                {
                    // 文本为空时允许输入负号
                    return;
                }
            }
            // Handled is only ever set to true in this method, so an earlier rejection stands even
            // when a later parse succeeds.
            if (this.InputType == enumInputType.整数 && e.KeyChar == '.')
            {
                e.Handled = true;
            }
            // strdata is the text as it would be after the key: for "123" with "2" selected,
            // typing 5 gives "153".
            if (this.SelectionLength > 0) // 替换掉选中的文本信息
                strdata = this.Text.Substring(0, this.SelectionStart) + Convert.ToString(e.KeyChar) + this.Text.Substring(this.SelectionStart + this.SelectionLength);
            else                                            // 在当前位置插入输入值
                strdata = this.Text.Insert(this.SelectionStart, Convert.ToString(e.KeyChar));
            if (strdata == "")
            {
                return;
            }
            if (strdata == "")
            {
                return;
            }
            if (this.InputType == enumInputType.整数)
            {
                try
                {
                    Convert.ToInt64(strdata);

                }
                catch
                {
                    e.Handled = true;
                }
            }
            if (this.InputType == enumInputType.小数)
            {
                // A minus anywhere but the first position is refused: "1-2" is blocked, "-12"
                // passes.
                if (strdata.IndexOf('-') > 0)
                {
                    e.Handled = true;
                }
                if ((strdata.IndexOf('.') >= 0))
                {
                    // Counts the characters after the last dot: "12.345" gives 6 - (2 + 1) = 3,
                    // refused when DecimalPlaces is 2. "12." gives 0, so a trailing dot passes
                    // even with DecimalPlaces 0.
                    pos = strdata.Length - (strdata.LastIndexOf('.') + 1);
                    if ((pos > this._小数位数))
                    {
                        e.Handled = true;
                    }
                }
                try
                {
                    // Also refuses a second dot, or a lone "-" left when the whole text is
                    // selected and replaced.
                    Convert.ToDecimal(strdata);

                }
                catch
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TextNumBox
            // 
            this.Border.Class = "";
            this.FocusHighlightEnabled = true;
            this.ResumeLayout(false);

        }
        #endregion
        public enum enumInputType
        {
            不限制 = 0,
            整数 = 1,
            小数 = 2,
            /// <summary>
            /// String and 不限制 share the value 0, so either one switches all limits off.
            /// </summary>
            String = 不限制
        }
        public enum enum_字符输入控制
        {
            不允许输入特殊字符 = 1,
            不限制 = 2,
            /// <summary>
            /// 无限制 and 不限制 share the value 2.
            /// </summary>
            无限制 = 不限制
        }
    }
}
