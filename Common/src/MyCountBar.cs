/*
 * Draws a horizontal bar in which each added item is a label whose share of the width is its value
 * divided by MaxValue, while a filler label sits in the last column and takes whatever width is
 * left. The items are kept in a list and, in the same order, in the columns of a one-row
 * TableLayoutPanel, so an item's list index is also its column index. One label at a time is the
 * current selection, shown with a border and red bold text. Clicking a label, adding or removing
 * an item, or pressing the two arrow buttons moves the selection. The code that moves it
 * re-evaluates the arrow buttons and, in most paths, raises SelectedItemChanged. Lb_RemainEnable
 * decides whether the filler can itself be selected, and the Load handler reads it to wire the
 * filler's events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 仿计数器控件
    /// </summary>
    public class MyCountBar : UserControl
    {
        /// <summary>
        /// 按键click事件
        /// </summary>
        /// <param name="lb">用户选定项的文字信息</param>
        public delegate void ItemClickHandler(Label lb);

        /// <summary>
        /// 按键MouseEnter事件
        /// </summary>
        /// <param name="lb">鼠标光标经过项的文字信息</param>
        public delegate void ItemMouseEnterHandler(Label lb);

        /// <summary>
        /// 按键MouseLeave事件
        /// </summary>
        /// <param name="lb">鼠标光标离开项的文字信息</param>
        public delegate void ItemMouseLeaveHandler(Label lb);

        /// <summary>
        /// Divisor for item widths: AddItem gives an item Value / MaxValue of the bar, so with the
        /// default of 100 a Value reads as a percentage. A value of zero makes that decimal
        /// division throw DivideByZeroException. Changing it later does not resize items that were
        /// already added.
        /// </summary>
        private decimal _maxValue;
        /// <summary>
        /// 项目条的总值
        /// </summary>
        [Category("自定义属性"),Description("项目条的总值"),DefaultValue("")]
        public decimal MaxValue
        {
            set { _maxValue = value; }
            get { return _maxValue; }
        }

        private string _remainText;
        /// <summary>
        /// 项目条中默认填充项显示的文本
        /// </summary>
        [Category("自定义属性"), Description("项目条中默认填充项显示的文本"), DefaultValue("")]
        public string RemainText
        {
            // Pushes the text to the filler label at once, so the property and the label stay in
            // step.
            set
            {
                _remainText = value;
                lb_Remain.Text = _remainText;
            }
            get { return _remainText; }
        }

        private Color _remainColor;
        /// <summary>
        /// 项目条中默认填充项的背景颜色
        /// </summary>
        [Category("自定义属性"), Description("项目条中默认填充项的背景颜色"), DefaultValue("")]
        public Color RemainColor
        {
            set
            {
                _remainColor = value;
                lb_Remain.BackColor = _remainColor;
            }
            get { return _remainColor; }
        }

        /// <summary>
        /// Current selection: the filler label, one of the added items, or null when nothing has
        /// been selected yet. It has no setter, so only the control's own methods change it.
        /// </summary>
        private Label _lb_Cur;
        /// <summary>
        /// 当前选择的项
        /// </summary>
        [Category("自定义属性"), Description("当前选择的项"), DefaultValue("")]
        public Label Lb_Cur
        {
            get { return _lb_Cur; }
        }

        /// <summary>
        /// Must be set before Load, because only the Load handler wires the filler's click and
        /// mouse events. Other methods read it each time to decide whether the filler counts as a
        /// stop for the selection.
        /// </summary>
        private bool _lb_RemainEnable;
        /// <summary>
        /// 是否启用保留项事件
        /// </summary>
        [Category("自定义属性"), Description("是否启用保留项事件"), DefaultValue("")]
        public bool Lb_RemainEnable
        {
            get { return _lb_RemainEnable; }
            set { _lb_RemainEnable = value; }
        }
        
        //保存添加的项目label
        private List<Label> _lst_Items;
        //用户点击项目事件
        private ItemClickHandler SelectedItemChangedEvent;
        //光标经过项时事件
        private ItemMouseEnterHandler ItemMouseEnterEvent;
        //光标离开项时事件
        private ItemMouseLeaveHandler ItemMouseLeaveEvent;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel panel_Main;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_Remain;
        private DevComponents.DotNetBar.ButtonX btn_Left;
        private DevComponents.DotNetBar.ButtonX btn_Right;

        /// <summary>
        /// Fields get their defaults before InitializeComponent builds the child controls, and the
        /// defaults match the designer's filler text and colour. The list must exist before any
        /// AddItem call.
        /// </summary>
        public MyCountBar()
        {
            _lst_Items = new List<Label>();
            _remainText = "填充";
            _remainColor = Color.White;
            _maxValue = 100;
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the control loads. With the filler enabled, the filler becomes the initial
        /// selection and gets the same handlers as added items, so clicking or hovering it raises
        /// the control's events. The arrow buttons are not re-evaluated here and keep their
        /// designer state, which is disabled.
        /// </summary>
        private void MyCountBar_Load(object sender, EventArgs e)
        {
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                            GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Cursor = System.Windows.Forms.Cursors.Hand;

                //保留项相关事件
                lb_Remain.Click += new System.EventHandler(ItemsClick);
                lb_Remain.MouseEnter += new System.EventHandler(lb_MouseEnter);
                lb_Remain.MouseLeave += new System.EventHandler(lb_MouseLeave);
            }
        }
        
        /// <summary>
        /// 用户点击项事件
        /// </summary>
        public event ItemClickHandler SelectedItemChanged
        {
            // Lock-free add: combines the handler into a snapshot of the field and installs the
            // result with Interlocked.CompareExchange. It retries with the value found in the
            // field until that value equals the delegate just built, so a concurrent add or remove
            // is not overwritten. The remove accessor and both mouse events below follow the same
            // pattern, using Delegate.Remove to remove.
            add
            {
                ItemClickHandler SelectedTmp =
                            SelectedItemChangedEvent;
                ItemClickHandler NewSelected;

                do
                {
                    NewSelected = (ItemClickHandler)
                       Delegate.Combine(SelectedTmp, value);
                    SelectedTmp = System.Threading.Interlocked.
                      CompareExchange(ref SelectedItemChangedEvent,
                                   NewSelected, SelectedTmp);
                }
                while (SelectedTmp != NewSelected);
            }
            remove
            {
                ItemClickHandler SelectedTmp =
                       SelectedItemChangedEvent;
                ItemClickHandler NewSelected;
                do
                {
                    NewSelected = (ItemClickHandler)
                            Delegate.Remove(SelectedTmp, value);
                    SelectedTmp = System.Threading.Interlocked.
                            CompareExchange(ref SelectedItemChangedEvent,
                                       NewSelected, SelectedTmp);

                }
                while (SelectedTmp != NewSelected);

            }

        }

        /// <summary>
        /// 光标经过项事件
        /// </summary>
        public event ItemMouseEnterHandler ItemMouseEnter
        {
            add
            {
                ItemMouseEnterHandler ItemMouseEnterTmp =
                            ItemMouseEnterEvent;
                ItemMouseEnterHandler NewItemMouseEnter;

                do
                {
                    NewItemMouseEnter = (ItemMouseEnterHandler)
                       Delegate.Combine(ItemMouseEnterTmp, value);
                    ItemMouseEnterTmp = System.Threading.Interlocked.
                      CompareExchange(ref ItemMouseEnterEvent,
                                   NewItemMouseEnter, ItemMouseEnterTmp);
                }
                while (ItemMouseEnterTmp != NewItemMouseEnter);
            }
            remove
            {
                ItemMouseEnterHandler ItemMouseEnterTmp =
                       ItemMouseEnterEvent;
                ItemMouseEnterHandler NewItemMouseEnter;
                do
                {
                    NewItemMouseEnter = (ItemMouseEnterHandler)
                            Delegate.Remove(ItemMouseEnterTmp, value);
                    ItemMouseEnterTmp = System.Threading.Interlocked.
                            CompareExchange(ref ItemMouseEnterEvent,
                                       NewItemMouseEnter, ItemMouseEnterTmp);

                }
                while (ItemMouseEnterTmp != NewItemMouseEnter);

            }

        }

        /// <summary>
        /// 光标离开项事件
        /// </summary>
        public event ItemMouseLeaveHandler ItemMouseLeave
        {
            add
            {
                ItemMouseLeaveHandler ItemMouseLeaveTmp =
                            ItemMouseLeaveEvent;
                ItemMouseLeaveHandler NewItemMouseLeave;

                do
                {
                    NewItemMouseLeave = (ItemMouseLeaveHandler)
                       Delegate.Combine(ItemMouseLeaveTmp, value);
                    ItemMouseLeaveTmp = System.Threading.Interlocked.
                      CompareExchange(ref ItemMouseLeaveEvent,
                                   NewItemMouseLeave, ItemMouseLeaveTmp);
                }
                while (ItemMouseLeaveTmp != NewItemMouseLeave);
            }
            remove
            {
                ItemMouseLeaveHandler ItemMouseLeaveTmp =
                       ItemMouseLeaveEvent;
                ItemMouseLeaveHandler NewItemMouseLeave;
                do
                {
                    NewItemMouseLeave = (ItemMouseLeaveHandler)
                            Delegate.Remove(ItemMouseLeaveTmp, value);
                    ItemMouseLeaveTmp = System.Threading.Interlocked.
                            CompareExchange(ref ItemMouseLeaveEvent,
                                       NewItemMouseLeave, ItemMouseLeaveTmp);

                }
                while (ItemMouseLeaveTmp != NewItemMouseLeave);
            }
        }

        /// <summary>
        /// Raises SelectedItemChanged with the new current label; with no subscribers nothing
        /// happens. The two helpers below do the same for the mouse events.
        /// </summary>
        private void SelectedItemChangedImp(Label lb)
        {
            if (SelectedItemChangedEvent!=null)
            {
                this.SelectedItemChangedEvent(lb);
            }
        }

        private void ItemMouseEnterImp(Label lb)
        {
            if (ItemMouseEnterEvent != null)
            {
                this.ItemMouseEnterEvent(lb);
            }
        }

        private void ItemMouseLeaveImp(Label lb)
        {
            if (ItemMouseLeaveEvent != null)
            {
                this.ItemMouseLeaveEvent(lb);
            }
        }

        /// <summary>
        /// 添加项
        /// </summary>
        /// <param name="BackColor">项背景颜色</param>
        /// <param name="Text">项显示的文字</param>
        /// <param name="Value">项代表的值</param>
        /// <param name="tag">项的附加值</param>
        public void AddItem(Color BackColor, string Text, decimal Value,int tag)
        {
            float leftwidth;
            Label lb;

            // The new item's column is inserted just before the filler's column, with width Value
            // / MaxValue. Percent widths here are fractions of 1, not 0–100: for example, MaxValue
            // 100 and Value 30 give 0.3.
            panel_Main.ColumnStyles.Insert(panel_Main.ColumnCount - 1,
                        new ColumnStyle(SizeType.Percent, (float)(Value / _maxValue)));
            // Raising ColumnCount after the insert makes the filler's style the last one again, at
            // index ColumnCount - 1.
            panel_Main.ColumnCount = panel_Main.ColumnCount + 1;

            // GetSumWidth adds every column except the filler. For example, items of 30 and 50 out
            // of 100 leave 0.2 for the filler. A further item of 40 pushes the sum to 1.2, so the
            // filler is set to 0.
            leftwidth = 1f - GetSumWidth();

            if (leftwidth >= 0)
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = leftwidth;
            }
            else
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = 0;
            }

            // The new label is built already in the selected look (border, red bold text) because
            // it becomes the current item below. Tag carries the caller's int, and Text is also
            // part of Name, so two items with the same text get the same Name.
            lb = new Label();
            lb.Cursor = System.Windows.Forms.Cursors.Hand;
            lb.BackColor = BackColor;
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb.Name = "保留项" + Text;
            lb.Text = Text;
            lb.Tag = tag;
            lb.Dock = DockStyle.Fill;
            lb.Location = new System.Drawing.Point(0, 0);
            lb.Margin = new System.Windows.Forms.Padding(0);
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                        GraphicsUnit.Point, ((byte)(134)));

            //添加的项相关事件
            lb.Click += new System.EventHandler(ItemsClick);
            lb.MouseEnter += new System.EventHandler(lb_MouseEnter);
            lb.MouseLeave += new System.EventHandler(lb_MouseLeave);

            // The filler is moved to the new last column first, and then the new label goes into
            // the column just before it, which keeps the filler at the right end.
            panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);
            lb_Remain.Refresh();
            panel_Main.Controls.Add(lb, panel_Main.ColumnCount - 2, 0);
            lb.Refresh();

            // The previous selection, whether filler or item, goes back to the plain look before
            // the new item takes over. It is null only when nothing was selected yet.
            if (_lb_Cur != null)
            {
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular,
                            GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
            }

            // Each added item becomes current and is appended to the list, whose order matches the
            // column order.
            _lb_Cur = lb;
            _lst_Items.Add(lb);
            _lb_Cur.Refresh();
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);//触发用户点击项事件
        }

        private void lb_MouseLeave(object sender, EventArgs e)
        {
            // Both mouse handlers cast the sender to Label; only the filler and added items are
            // wired to them.
            Label lb = (Label)sender;
            this.ItemMouseLeaveImp(lb);
        }

        private void lb_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            this.ItemMouseEnterImp(lb);
        }

        /// <summary>
        /// Shared click handler for items and the filler. It uses the current label without a null
        /// check, so a current label must exist whenever a wired label can be clicked.
        /// </summary>
        private void ItemsClick(object sender, EventArgs e)
        {
            Label lb;

            // The old selection loses its highlight first. When the sender is the current label,
            // it is simply highlighted again and the event is still raised.
            _lb_Cur.BorderStyle = BorderStyle.None;
            _lb_Cur.ForeColor = Color.Black;
            _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular,
                        GraphicsUnit.Point, ((byte)(134)));
            _lb_Cur.Refresh();

            lb = (Label)sender;

            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                        GraphicsUnit.Point, ((byte)(134)));
            lb.Refresh();

            _lb_Cur = lb;

            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// 移除当前选择的项
        /// </summary>
        public void RemoveItem()
        {
            int lstIndex;

            // Nothing is selected, so there is nothing to remove.
            if (_lb_Cur == null)
            {
                return;
            }

            lstIndex = _lst_Items.IndexOf(_lb_Cur);

            //默认保留项不能移除
            if (lstIndex == -1)
            {
                return;
            }

            // The list index equals the column index, so the same lstIndex removes the item's
            // column style. For example, with items A, B, C and the filler in columns 0–3,
            // removing B drops style 1.
            _lst_Items.Remove(_lb_Cur);
            panel_Main.Controls.Remove(_lb_Cur);
            panel_Main.ColumnStyles.RemoveAt(lstIndex);

            // After the column count drops, the filler's style is last again and gets whatever
            // width the remaining items leave, never less than 0.
            panel_Main.ColumnCount = panel_Main.ColumnCount - 1;
            panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width =
                Math.Max(0f, 1f - GetSumWidth());

            // Items after the removed one are placed again one column to the left (C moves from
            // column 2 to 1), and then the filler is put in the new last column.
            for (int i = lstIndex; i < _lst_Items.Count; i++)
            {
                panel_Main.Controls.Add(_lst_Items[i], i, 0);
            }
            panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);

            // The previous item takes the selection. When the first item was removed, the filler
            // takes it if filler events are enabled, otherwise the next remaining item does.
            if (lstIndex-1<0)
            {
                // When lb_首项 ends up null, the selection is not changed here and no event is
                // raised.
                Label lb_首项 = _lb_RemainEnable ? lb_Remain : (_lst_Items.Count > 0 ? _lst_Items[0] : null);
                if (lb_首项 != null)
                {
                    lb_首项.BorderStyle = BorderStyle.FixedSingle;
                    lb_首项.ForeColor = Color.Red;
                    lb_首项.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                                GraphicsUnit.Point, ((byte)(134)));
                    lb_首项.Refresh();
                    _lb_Cur = lb_首项;
                    SelectedItemChangedImp(_lb_Cur);
                }
            }
            else
            {
                // For example, removing C at index 2 selects B, which is still at index 1 after
                // the removal.
                _lst_Items[lstIndex - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[lstIndex - 1].ForeColor = Color.Red;
                _lst_Items[lstIndex - 1].Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                            GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[lstIndex - 1].Refresh();
                _lb_Cur = _lst_Items[lstIndex- 1];
                SelectedItemChangedImp(_lb_Cur);
            }

            // Button state is re-evaluated only after the new selection is set, because it depends
            // on that selection's index.
            SetBtnsEnable();
        }

        /// <summary>
        /// 清除所有添加的项
        /// </summary>
        public void RemoveAllItem()
        {
            //重置所有项
            panel_Main.Controls.Clear();
            _lst_Items.Clear();
            _lb_Cur = null;
            // Clearing every column style and starting over returns the panel to the designer's
            // layout: one 100% column that holds the filler.
            panel_Main.ColumnStyles.Clear();
            //添加保留项
            panel_Main.ColumnCount = 1;
            panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            panel_Main.Controls.Add(lb_Remain, 0, 0);
            lb_Remain.Refresh();
            // A new selection is made, and the buttons re-evaluated, only when the filler is
            // enabled. SelectedItemChanged is not raised here in either case.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                _lb_Cur.BorderStyle = BorderStyle.FixedSingle;
                _lb_Cur.ForeColor = Color.Red;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                            GraphicsUnit.Point, ((byte)(134)));
                SetBtnsEnable();
            }
            panel_Main.RowCount = 1;
            panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        }

        /// <summary>
        /// 获取占用的总宽度
        /// </summary>
        /// <returns></returns>
        private float GetSumWidth()
        {
            // Sums the widths of columns 0 to ColumnCount - 2, which is every item column but not
            // the filler. For example, widths 0.3, 0.5 and filler 0.2 give 0.8. The result exceeds
            // 1 when item values total more than MaxValue.
            float temwidth = 0;

            for (int i = 0; i < panel_Main.ColumnCount - 1; i++)
            {
                temwidth = temwidth + panel_Main.ColumnStyles[i].Width;
            }

            return temwidth;
        }

        /// <summary>
        /// 设置按键可用状态
        /// </summary>
        private void SetBtnsEnable()
        {
            // Recomputes both arrow buttons from the current selection. IndexOf gives -1 when the
            // filler is current or nothing is.
            int temIndex;

            temIndex = _lst_Items.IndexOf(_lb_Cur);

            // With the filler selectable, the filler counts as the step after the last item.
            if (_lb_RemainEnable)
            {
                // Left is enabled when an item other than the first is current, or when the filler
                // is current and there is an item to step back to.
                if ((temIndex > 0) ||
                    ((_lb_Cur == lb_Remain) && (_lst_Items.Count > 0)))
                {
                    btn_Left.Enabled = true;
                }
                else
                {
                    btn_Left.Enabled = false;
                }

                // Right is disabled on the filler. On the last item, it is disabled only when the
                // items fill the bar exactly (a sum of 1, for example 50 + 50 out of 100), which
                // leaves the filler zero width. With 30 + 50, the last item can still step right
                // onto the filler.
                if ((_lb_Cur == lb_Remain) ||
                    ((temIndex == _lst_Items.Count - 1) && (GetSumWidth() == 1)))
                {
                    btn_Right.Enabled = false;
                }
                else
                {
                    btn_Right.Enabled = true;
                }

                return;
            }

            // Without the filler, the buttons simply follow the list bounds. With an empty list
            // IndexOf gives -1, which is not > 0 and is >= Count - 1 (also -1), so both buttons
            // are disabled.
            if (temIndex > 0)
            {
                btn_Left.Enabled = true;
            }
            else
            {
                btn_Left.Enabled = false;
            }

            if (temIndex>=_lst_Items.Count-1)
            {
                btn_Right.Enabled = false;
            }
            else
            {
                btn_Right.Enabled = true;
            }
        }

        /// <summary>
        /// 将选定项朝前排
        /// </summary>
        private void btn_Left_Click(object sender, EventArgs e)
        {
            // Moves the selection one step left; the item itself keeps its position in the bar.
            int lstIndex;

            lstIndex = _lst_Items.IndexOf(_lb_Cur);

            // The first item has nothing further to its left.
            if (lstIndex == 0)
            {
                return;
            }

            // An index of -1 means the filler is current: the selection jumps to the last item and
            // the filler loses its highlight. With no items, the selection stays on the filler.
            if (lstIndex == -1)
            {
                if (_lst_Items.Count > 0)
                {
                    _lst_Items[_lst_Items.Count - 1].BorderStyle = BorderStyle.FixedSingle;
                    _lst_Items[_lst_Items.Count - 1].ForeColor = Color.Red;
                    _lst_Items[_lst_Items.Count - 1].Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                                GraphicsUnit.Point, ((byte)(134)));
                    _lst_Items[_lst_Items.Count - 1].Refresh();
                    _lb_Cur = _lst_Items[_lst_Items.Count - 1];
                    lb_Remain.BorderStyle = BorderStyle.None;
                    lb_Remain.ForeColor = Color.Black;
                    lb_Remain.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular,
                                    GraphicsUnit.Point, ((byte)(134)));
                    lb_Remain.Refresh();
                    SetBtnsEnable();
                    SelectedItemChangedImp(_lb_Cur);
                }
                return;
            }

            // Otherwise the current item loses its highlight, and its left neighbour takes both
            // the highlight and the selection.
            _lst_Items[lstIndex].BorderStyle = BorderStyle.None;
            _lst_Items[lstIndex].ForeColor = Color.Black;
            _lst_Items[lstIndex].Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular,
                        GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[lstIndex].Refresh();
            _lst_Items[lstIndex - 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[lstIndex - 1].ForeColor = Color.Red;
            _lst_Items[lstIndex - 1].Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                        GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[lstIndex - 1].Refresh();
            _lb_Cur = _lst_Items[lstIndex - 1];
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// 将选定项朝后排
        /// </summary>
        private void btn_Right_Click(object sender, EventArgs e)
        {
            // Moves the selection one step right. SetBtnsEnable keeps this button disabled while
            // the filler is current, because IndexOf would then return -1, which differs from
            // Count - 1 whenever items exist and would send the call into the first branch.
            int lstIndex;
            lstIndex = _lst_Items.IndexOf(_lb_Cur);

            // For any item except the last, the highlight and selection pass to its right
            // neighbour.
            if (lstIndex != _lst_Items.Count-1)
            {
                _lst_Items[lstIndex].BorderStyle = BorderStyle.None;
                _lst_Items[lstIndex].ForeColor = Color.Black;
                _lst_Items[lstIndex].Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular,
                        GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[lstIndex].Refresh();
                _lst_Items[lstIndex + 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[lstIndex + 1].ForeColor = Color.Red;
                _lst_Items[lstIndex+1].Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                        GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[lstIndex + 1].Refresh();

                _lb_Cur = _lst_Items[lstIndex+1];
            }
            else
            {
                // From the last item the selection can only move on to the filler, and only when
                // the filler is enabled. Otherwise nothing changes and no event is raised.
                if (!_lb_RemainEnable)
                {
                    return;
                }

                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular,
                        GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Bold,
                        GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();

                _lb_Cur = lb_Remain;
            }

            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// Only the designer container is disposed here; the base call handles the rest of the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a one-row TableLayoutPanel that starts with a single 100%
        /// column holding the filler, with the two 15-pixel arrow buttons to its right, all inside
        /// a bordered DotNetBar panel. Both buttons start disabled, and the Load handler is hooked
        /// up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.lb_Remain = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_Right = new DevComponents.DotNetBar.ButtonX();
            this.btn_Left = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.ColumnCount = 1;
            this.panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_Main.Controls.Add(this.lb_Remain, 0, 0);
            this.panel_Main.Location = new System.Drawing.Point(1, 1);
            this.panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.RowCount = 1;
            this.panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel_Main.Size = new System.Drawing.Size(481, 71);
            this.panel_Main.TabIndex = 2;
            // 
            // lb_Remain
            // 
            this.lb_Remain.BackColor = System.Drawing.Color.White;
            this.lb_Remain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Remain.Location = new System.Drawing.Point(0, 0);
            this.lb_Remain.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Remain.Name = "lb_Remain";
            this.lb_Remain.Size = new System.Drawing.Size(481, 71);
            this.lb_Remain.TabIndex = 0;
            this.lb_Remain.Text = "填充";
            this.lb_Remain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_Right);
            this.panelEx1.Controls.Add(this.panel_Main);
            this.panelEx1.Controls.Add(this.btn_Left);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(524, 73);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // btn_Right
            // 
            this.btn_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Right.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Right.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Right.Enabled = false;
            this.btn_Right.Location = new System.Drawing.Point(506, 31);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(15, 15);
            this.btn_Right.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Right.TabIndex = 4;
            this.btn_Right.Text = ">";
            this.btn_Right.Tooltip = "后移";
            this.btn_Right.Click += new System.EventHandler(this.btn_Right_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Left.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Left.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Left.Enabled = false;
            this.btn_Left.Location = new System.Drawing.Point(485, 31);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(15, 15);
            this.btn_Left.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Left.TabIndex = 4;
            this.btn_Left.Text = "<";
            this.btn_Left.Tooltip = "前移";
            this.btn_Left.Click += new System.EventHandler(this.btn_Left_Click);
            // 
            // MyCountBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelEx1);
            this.Name = "MyCountBar";
            this.Size = new System.Drawing.Size(524, 73);
            this.Load += new System.EventHandler(this.MyCountBar_Load);
            this.panel_Main.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
