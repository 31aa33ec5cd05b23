using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// The menu's picture button: an image and a caption, each placed by its own alignment, on a
    /// background that runs from BackColor to BackColorMid; under the mouse it fills with
    /// ButtonColor and gets a GlowColor frame. With isRoule on, a small arrow label (lb_roule) at
    /// the right edge opens the button's own menu through labelClickHanderl.
    /// </summary>
    public class MyButton : UserControl
    {
        private Image _image;
        private Size _imageSize = new Size(32, 32);
        private ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        private ContentAlignment _textAlign = ContentAlignment.BottomCenter;
        private Color _buttonColor = Color.FromArgb(194, 217, 247);
        private Color _glowColor = Color.FromArgb(120, 160, 220);
        private Color _backColorMid = Color.Transparent;
        private bool _isHover;

        /// <summary>
        /// The arrow at the right edge; shown while isRoule is on.
        /// </summary>
        public Label lb_roule;

        /// <summary>
        /// Runs when lb_roule is clicked, with this button as sender.
        /// </summary>
        public EventHandler labelClickHanderl;

        /// <summary>
        /// True when the last mouse press was on lb_roule rather than on the button itself.
        /// </summary>
        public bool isClickRoule;

        public string ItemName = "";
        public string ProgramName = "";
        public string ModuleType = "";
        public string 菜单ID = "";
        public bool IsRelative;
        public bool IsShortcut;

        public MyButton()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(100, 80);

            lb_roule = new Label();
            lb_roule.Text = "▼";
            lb_roule.Dock = DockStyle.Right;
            lb_roule.Width = 16;
            lb_roule.TextAlign = ContentAlignment.MiddleCenter;
            lb_roule.BackColor = Color.Transparent;
            lb_roule.Cursor = Cursors.Hand;
            lb_roule.Visible = false;
            lb_roule.MouseDown += delegate { isClickRoule = true; };
            lb_roule.Click += new EventHandler(this.lb_roule_Click);
            this.Controls.Add(lb_roule);
        }

        /// <summary>
        /// 按钮文字: the caption, the same as Text.
        /// </summary>
        public string ButtonText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; this.Invalidate(); }
        }

        /// <summary>
        /// Whether lb_roule shows.
        /// </summary>
        public bool isRoule
        {
            get { return lb_roule.Visible; }
            set { lb_roule.Visible = value; }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; this.Invalidate(); }
        }

        /// <summary>
        /// The size the image is drawn at.
        /// </summary>
        public Size ImageSize
        {
            get { return _imageSize; }
            set { _imageSize = value; this.Invalidate(); }
        }

        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; this.Invalidate(); }
        }

        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; this.Invalidate(); }
        }

        /// <summary>
        /// The fill under the mouse.
        /// </summary>
        public Color ButtonColor
        {
            get { return _buttonColor; }
            set { _buttonColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// The frame under the mouse.
        /// </summary>
        public Color GlowColor
        {
            get { return _glowColor; }
            set { _glowColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Where the background's gradient ends (bottom); Transparent for a plain BackColor.
        /// </summary>
        public Color BackColorMid
        {
            get { return _backColorMid; }
            set { _backColorMid = value; this.Invalidate(); }
        }

        private void lb_roule_Click(object sender, EventArgs e)
        {
            if (labelClickHanderl != null)
            {
                labelClickHanderl(this, e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            isClickRoule = false;
            base.OnMouseDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isHover = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isHover = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle area = new Rectangle(0, 0, this.Width - (isRoule ? lb_roule.Width : 0) - 1, this.Height - 1);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (_isHover)
            {
                using (SolidBrush fill = new SolidBrush(_buttonColor))
                using (Pen glow = new Pen(_glowColor))
                {
                    e.Graphics.FillRectangle(fill, area);
                    e.Graphics.DrawRectangle(glow, area);
                }
            }
            else if (_backColorMid != Color.Transparent && _backColorMid.A > 0)
            {
                Color top = this.BackColor.A > 0 ? this.BackColor : Color.White;
                using (LinearGradientBrush fill = new LinearGradientBrush(area, top, _backColorMid, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(fill, area);
                }
            }
            if (_image != null)
            {
                e.Graphics.DrawImage(_image, Place(area, _imageSize, _imageAlign));
            }
            Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, Place(area, textSize, _textAlign), this.ForeColor);
            base.OnPaint(e);
        }

        /// <summary>
        /// Where something of the given size sits inside area for an alignment, with a 2 pixel margin.
        /// </summary>
        private static Rectangle Place(Rectangle area, Size size, ContentAlignment align)
        {
            int x, y;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0)
                x = area.Left + 2;
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x = area.Right - size.Width - 2;
            else
                x = area.Left + (area.Width - size.Width) / 2;
            if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                y = area.Top + 2;
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y = area.Bottom - size.Height - 2;
            else
                y = area.Top + (area.Height - size.Height) / 2;
            return new Rectangle(new Point(x, y), size);
        }
    }
}
