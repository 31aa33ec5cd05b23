// Stand-in for the DevComponents DotNetBar control library, written from the calls in this tree:
// tab strips and tab controls. A TabStrip draws its tabs in a row and selects one on a click; a
// TabControl is a TabStrip with a content area below it that shows the panel of the selected tab.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs { }

    /// <summary>One tab; its AttachedControl is the panel shown while it is selected.</summary>
    public class TabItem : BaseItem
    {
        private Control attachedControl;

        public TabItem() { }
        public TabItem(IContainer container) : base(container) { }

        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; Refresh(); }
        }
        public object AttachedObject { get; set; }
        public bool HasAttachedObject => AttachedObject != null;
        public bool IsSelected => (Owner as TabStrip)?.SelectedTab == this;
        public bool Closable { get; set; } = true;
        public bool MenuVisible { get; set; }
        public string Tooltip { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }

        /// <summary>The strip that shows the tab; set to null to take the tab off it.</summary>
        public TabStrip Parent
        {
            get { return Owner as TabStrip; }
            set
            {
                Parent?.Tabs.Remove(this);
                value?.Tabs.Add(this);
            }
        }

        /// <summary>The close box of the tab, in the strip's coordinates; empty when the strip shows none.</summary>
        public Rectangle CloseButtonBounds
        {
            get
            {
                TabStrip strip = Owner as TabStrip;
                if (strip == null || !strip.CloseButtonOnTabsVisible || !Closable) return Rectangle.Empty;
                Rectangle r = strip.TabBounds(this);
                return new Rectangle(r.Right - 16, r.Y + (r.Height - 12) / 2, 12, 12);
            }
        }

        public override void Refresh()
        {
            (Owner as TabStrip)?.ShowSelectedPanel();
            base.Refresh();
        }
    }

    public class TabsCollection : CollectionBase
    {
        private readonly TabStrip owner;

        internal TabsCollection(TabStrip owner) { this.owner = owner; }

        public TabItem this[int index] => (TabItem)List[index];
        /// <summary>The tab with this Name, or null.</summary>
        public TabItem this[string name]
        {
            get
            {
                foreach (TabItem tab in List)
                    if (tab.Name == name) return tab;
                return null;
            }
        }
        public int Add(TabItem tab) => List.Add(tab);
        public void AddRange(BaseItem[] tabs)
        {
            foreach (TabItem tab in tabs) List.Add(tab);
        }
        public void Remove(TabItem tab) => List.Remove(tab);
        public int IndexOf(TabItem tab) => List.IndexOf(tab);

        protected override void OnInsertComplete(int index, object value)
        {
            ((TabItem)value).Owner = owner;
            owner.TabsChanged(false);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((TabItem)value).Owner = null;
            owner.TabsChanged(true);
        }

        protected override void OnClearComplete() => owner.TabsChanged(true);
    }

    public class TabStrip : Control, ISupportInitialize
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        private int selectedIndex = -1;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        /// <summary>Raised with SelectedTabChanged, when a tab has been opened.</summary>
        public event EventHandler TabItemOpen;

        public TabsCollection Tabs { get; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public Font SelectedTabFont { get; set; }
        public Size FixedTabSize { get; set; }
        public bool AutoSelectAttachedControl { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public bool CloseButtonVisible { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public bool ThemeAware { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The index may be set before the tabs are added; it takes effect when they are.</summary>
        public int SelectedTabIndex
        {
            get { return selectedIndex < Tabs.Count ? selectedIndex : -1; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                ShowSelectedPanel();
                Invalidate();
                if (value >= 0 && value < Tabs.Count)
                {
                    SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
                    TabItemOpen?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public TabItem SelectedTab
        {
            get { int i = SelectedTabIndex; return i < 0 ? null : Tabs[i]; }
            set { SelectedTabIndex = value == null ? -1 : Tabs.IndexOf(value); }
        }

        /// <summary>After a removal the selection moves back onto the last tab if it was past it.</summary>
        internal void TabsChanged(bool removed)
        {
            if (removed && selectedIndex >= Tabs.Count) selectedIndex = Tabs.Count - 1;
            ShowSelectedPanel();
            PerformLayout();
            Invalidate();
        }

        /// <summary>Shows the control attached to the selected tab and hides those of the other tabs.</summary>
        internal void ShowSelectedPanel()
        {
            TabItem selected = SelectedTab;
            foreach (TabItem tab in Tabs)
            {
                if (tab.AttachedControl == null) continue;
                tab.AttachedControl.Visible = tab == selected;
                if (tab == selected) tab.AttachedControl.BringToFront();
            }
        }

        /// <summary>The height of the row of tabs.</summary>
        protected int TabRowHeight
        {
            get
            {
                int height = FixedTabSize.Height > 0 ? FixedTabSize.Height : Font.Height + 10;
                foreach (TabItem tab in Tabs)
                    if (tab.Image != null) height = Math.Max(height, tab.Image.Height + 6);
                return height;
            }
        }

        internal Rectangle TabBounds(TabItem target)
        {
            int x = 0, height = TabRowHeight;
            foreach (TabItem tab in Tabs)
            {
                if (!tab.Visible) continue;
                int width = FixedTabSize.Width > 0 ? FixedTabSize.Width
                    : TextRenderer.MeasureText(tab.Text, SelectedTabFont ?? Font).Width + (tab.Image?.Width ?? 0) + 16
                      + (CloseButtonOnTabsVisible && tab.Closable ? 16 : 0);
                if (tab == target) return new Rectangle(x, 0, width, height);
                x += width;
            }
            return Rectangle.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TabItem selected = SelectedTab;
            foreach (TabItem tab in Tabs)
            {
                if (!tab.Visible) continue;
                Rectangle r = TabBounds(tab);
                using (Brush back = new SolidBrush(tab == selected ? SystemColors.Window : SystemColors.Control))
                    e.Graphics.FillRectangle(back, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                Rectangle text = new Rectangle(r.X + 8, r.Y, r.Width - 16, r.Height);
                if (tab.Image != null)
                {
                    e.Graphics.DrawImage(tab.Image, text.X, r.Y + (r.Height - tab.Image.Height) / 2);
                    text = new Rectangle(text.X + tab.Image.Width + 2, text.Y, text.Width - tab.Image.Width - 2, text.Height);
                }
                Font font = tab == selected && SelectedTabFont != null ? SelectedTabFont : Font;
                TextRenderer.DrawText(e.Graphics, tab.Text, font, text, tab.TextColor.IsEmpty ? ForeColor : tab.TextColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                Rectangle close = tab.CloseButtonBounds;
                if (!close.IsEmpty)
                {
                    e.Graphics.DrawLine(SystemPens.ControlText, close.Left + 2, close.Top + 2, close.Right - 2, close.Bottom - 2);
                    e.Graphics.DrawLine(SystemPens.ControlText, close.Left + 2, close.Bottom - 2, close.Right - 2, close.Top + 2);
                }
            }
        }

        private TabItem TabAt(Point p)
        {
            foreach (TabItem tab in Tabs)
                if (tab.Visible && TabBounds(tab).Contains(p)) return tab;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TabItem tab = TabAt(e.Location);
            if (tab == null) return;
            SelectedTab = tab;
            tab.RaiseMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TabAt(e.Location)?.RaiseClick();
        }
    }

    /// <summary>Tabs above a content area; the TabControlPanels it holds fill that area, and only the
    /// panel of the selected tab is shown.</summary>
    public class TabControl : TabStrip
    {
        public bool AutoHideSystemBox { get; set; }
        public bool NavigationButtonsVisible { get; set; }
        public Image TabCloseButtonHot { get; set; }
        public eTabStripStyle TabStyle { get; set; }
        public eItemAlignment TextAlignment { get; set; }
        public TabControlBox ControlBox { get; } = new TabControlBox();

        // The tree also selects tabs under the names of the Windows Forms tab control.
        public int SelectedIndex { get { return SelectedTabIndex; } set { SelectedTabIndex = value; } }
        public TabsCollection TabPages => Tabs;
        public TabsCollection TabItems => Tabs;
        public void SelectTab(TabItem tab) => SelectedTab = tab;

        public TabControlPanel SelectedPanel
        {
            get { return SelectedTab?.AttachedControl as TabControlPanel; }
            set { if (value?.TabItem != null) SelectedTab = value.TabItem; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                int top = TabRowHeight;
                return new Rectangle(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top));
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ShowSelectedPanel();
        }
    }

    /// <summary>The close and menu boxes at the end of a tab control's row of tabs.</summary>
    public class TabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public int SubItemsExpandWidth { get; set; }
    }

    /// <summary>The content of one tab of a TabControl.</summary>
    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }
}
