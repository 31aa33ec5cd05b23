/*
 * A DotNetBar LabelX that draws a solid one-pixel bottom border as an underline. Its colour is
 * exposed through LineColor, and each constructor reapplies the stored colour after
 * InitializeComponent sets up the border.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing;

namespace Frame.MyControls
{
    /// <summary>
    /// 带底线的Lable
    /// </summary>
    public class LableLine : LabelX
    {
        private System.ComponentModel.IContainer components;

        #region 属性

        /// <summary>
        /// Starts black to match the DefaultValue attribute, so the designer does not serialize the
        /// default.
        /// </summary>
        private Color _LineColor = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [Category("外观"),
        DefaultValue(typeof(Color), "#000000"),
        Description("获得或设置控件的底线颜色")]
        public Color LineColor
        {
            get { return _LineColor; }
            // The setter writes the colour to BackgroundStyle at once, but the getter returns the
            // field, not the style.
            set { _LineColor = value; this.BackgroundStyle.BorderBottomColor = _LineColor; }
        }

        #endregion

        #region 构造函数

        public LableLine()
        {
            this.InitializeComponent();
            // This reapplies the field because InitializeComponent has just reset the border
            // colour to black.
            this.BackgroundStyle.BorderBottomColor = _LineColor;
        }

        public LableLine(System.ComponentModel.IContainer container)
        {
            // The control is added to the container so that it is disposed along with the
            // container.
            container.Add(this);
            this.InitializeComponent();
            this.BackgroundStyle.BorderBottomColor = _LineColor;
        }


        #endregion

        #region 方法

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LableLine
            // 
            this.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BackgroundStyle.BorderBottomWidth = 1;
            this.BackgroundStyle.Class = "";
            this.ResumeLayout(false);
        }

        #endregion

    }
}
