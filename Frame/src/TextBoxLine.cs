using System;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// 带底线的文本框: a text box drawn with a bottom line only (the Border's bottom edge), as
    /// LableLine is for labels.
    /// </summary>
    public class TextBoxLine : TextBoxX
    {
        private Color _LineColor = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// True while SetTextNoChange writes the text, so no TextChanged goes out.
        /// </summary>
        private bool _isSettingText;

        public TextBoxLine()
        {
            this.InitializeComponent();
        }

        public TextBoxLine(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [Category("外观"),
        DefaultValue(typeof(Color), "#000000"),
        Description("获得或设置控件的底线颜色")]
        public Color LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; this.Border.BorderBottomColor = _LineColor; }
        }

        /// <summary>
        /// 底线的线型
        /// </summary>
        public eStyleBorderType Style
        {
            get { return this.Border.BorderBottom; }
            set { this.Border.BorderBottom = value; }
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color TextBoxColors
        {
            get { return this.ForeColor; }
            set { this.ForeColor = value; }
        }

        /// <summary>
        /// 为空时显示的提示文字
        /// </summary>
        public string EmptyTextTip
        {
            get { return this.WatermarkText; }
            set { this.WatermarkText = value; }
        }

        /// <summary>
        /// Puts text in the box without raising TextChanged, so handlers that react to typing don't
        /// run.
        /// </summary>
        public void SetTextNoChange(string text)
        {
            _isSettingText = true;
            try
            {
                this.Text = text;
            }
            finally
            {
                _isSettingText = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_isSettingText)
            {
                base.OnTextChanged(e);
            }
        }

        private void InitializeComponent()
        {
            this.Border.Class = "";
            this.Border.BorderBottom = eStyleBorderType.Solid;
            this.Border.BorderBottomWidth = 1;
            this.Border.BorderBottomColor = _LineColor;
        }
    }
}
