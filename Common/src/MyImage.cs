/*
 * A picture control that draws its image at natural size with a red frame while selected, and
 * raises ClickEvent with itself when clicked. Setting image or isSelect calls Invalidate, so the
 * change shows on the next paint. A click does not change isSelect; the handler has to set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 报表样式缩略图 (FrmD_选择网络报表样式)：显示一张图片，选中时画出边框，单击时发出 ClickEvent。
    /// </summary>
    public class MyImage : Control
    {
        public delegate void ClickEventHander(MyImage myImage);

        public event ClickEventHander ClickEvent;

        /// <summary>报表名称</summary>
        public string _reportName = "";

        private Image _image;
        private bool _isSelect;

        public MyImage()
        {
            // With double buffering and ResizeRedraw, a resize repaints the whole control without
            // flicker, so the frame stays at the new Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Margin = new Padding(3);
        }

        public Image image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public bool isSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null)
            {
                // The image is drawn at its own pixel size from (1,1) and is not scaled, so a
                // picture larger than the control is cut off at the edges.
                e.Graphics.DrawImage(_image, 1, 1, _image.Width, _image.Height);
            }
            if (_isSelect)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    // The frame is 2 pixels wide and runs from (1,1) across Width-2 by Height-2,
                    // so it follows the control's current size.
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ClickEvent != null)
            {
                ClickEvent(this);
            }
        }
    }
}
