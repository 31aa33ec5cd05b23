// Stand-in for the DevComponents DotNetBar control library, written from the calls in this tree:
// the items that bars hold, and the bars that show them in a row.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item shown by a bar (or, as TabItem, by a tab strip): text, image and a click.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        private Image image;
        private bool visible = true;

        public BaseItem() { }
        public BaseItem(IContainer container) { container?.Add(this); }

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;

        public string Name { get; set; }
        public object Tag { get; set; }
        public Cursor Cursor { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public bool ThemeAware { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Refresh(); } }
        public Image Image { get { return image; } set { image = value; Refresh(); } }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }

        /// <summary>The control that shows this item.</summary>
        internal Control Owner { get; set; }

        /// <summary>Shows the item again after a change.</summary>
        public virtual void Refresh()
        {
            Owner?.PerformLayout();
            Owner?.Invalidate();
        }

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
    }

    public class ButtonItem : BaseItem
    {
        public eImagePosition ImagePosition { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        /// <summary>
        /// Only kept: ButtonItem here has no checked state at all, while in the real library
        /// buttons that share an OptionGroup uncheck one another, so one of them stays checked.
        /// </summary>
        public string OptionGroup { get; set; }
        public int SubItemsExpandWidth { get; set; }
    }

    public class LabelItem : BaseItem
    {
        public Color ForeColor { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public string Tooltip { get; set; }
        /// <summary>The width the item takes in its bar; 0 sizes it to its text.</summary>
        public int Width { get; set; }
    }

    /// <summary>The items of a bar or of a button's drop-down.</summary>
    public class SubItemsCollection : CollectionBase
    {
        private readonly Control owner;

        public SubItemsCollection() { }
        internal SubItemsCollection(Control owner) { this.owner = owner; }

        public BaseItem this[int index] => (BaseItem)List[index];
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) List.Add(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseItem)value).Owner = owner;
            owner?.Invalidate();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((BaseItem)value).Owner = null;
            owner?.Invalidate();
        }

        protected override void OnClearComplete() => owner?.Invalidate();
    }

    /// <summary>A tool or status bar: shows its items in a row and passes clicks on to them.</summary>
    public class Bar : Control, ISupportInitialize
    {
        public Bar()
        {
            Items = new SubItemsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public bool IsMaximized { get; set; }
        public eBarType BarType { get; set; }
        /// <summary>
        /// Only kept: this bar draws no grip, unlike the real Bar, which draws a size grip for
        /// ResizeHandle.
        /// </summary>
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public int ItemSpacing { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The place of each visible item, left to right; an item with Stretch takes the room left.</summary>
        private Rectangle[] ItemBounds()
        {
            Rectangle[] bounds = new Rectangle[Items.Count];
            int[] widths = new int[Items.Count];
            int used = 0, stretch = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                BaseItem item = Items[i];
                if (!item.Visible) continue;
                int width = (item as LabelItem)?.Width ?? 0;
                if (width <= 0) width = TextRenderer.MeasureText(item.Text, Font).Width + (item.Image?.Width ?? 0) + 8;
                if (item.Stretch && stretch < 0) stretch = i;
                widths[i] = width;
                used += width + ItemSpacing;
            }
            if (stretch >= 0) widths[stretch] += Math.Max(0, ClientSize.Width - used);
            int x = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Visible) continue;
                bounds[i] = new Rectangle(x, 0, widths[i], ClientSize.Height);
                x += widths[i] + ItemSpacing;
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle[] bounds = ItemBounds();
            for (int i = 0; i < Items.Count; i++)
            {
                BaseItem item = Items[i];
                if (!item.Visible) continue;
                Rectangle r = bounds[i];
                if (item.BeginGroup) e.Graphics.DrawLine(SystemPens.ControlDark, r.X, r.Y + 2, r.X, r.Bottom - 3);
                if (item.Image != null)
                {
                    e.Graphics.DrawImage(item.Image, r.X + 2, r.Y + (r.Height - item.Image.Height) / 2);
                    r = new Rectangle(r.X + item.Image.Width + 2, r.Y, Math.Max(0, r.Width - item.Image.Width - 2), r.Height);
                }
                Color color = (item as LabelItem)?.ForeColor ?? Color.Empty;
                TextRenderer.DrawText(e.Graphics, item.Text, Font, r, color.IsEmpty ? ForeColor : color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BaseItem item = ItemAt(e.Location);
            Cursor = item?.Cursor ?? Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ItemAt(e.Location)?.RaiseMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ItemAt(e.Location)?.RaiseClick();
        }

        private BaseItem ItemAt(Point p)
        {
            Rectangle[] bounds = ItemBounds();
            for (int i = 0; i < Items.Count; i++)
                if (Items[i].Visible && bounds[i].Contains(p)) return Items[i];
            return null;
        }
    }

    /// <summary>The ribbon at the top of a form; here a bar that shows its Items. The quick-access list
    /// (the same items in this tree) is only kept.</summary>
    public class RibbonControl : Bar
    {
        public RibbonControl() { QuickToolbarItems = new SubItemsCollection(this); }

        public SubItemsCollection QuickToolbarItems { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle RecentItemsBackgroundStyle { get; } = new ElementStyle();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public bool CaptionVisible { get; set; }
        public eCommandLayout CommandLayout { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool ShowItemToolTips { get; set; }
        public int TabGroupHeight { get; set; }
    }

    /// <summary>The texts of the ribbon's quick-access dialog.</summary>
    public class RibbonSystemText
    {
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
    }
}
