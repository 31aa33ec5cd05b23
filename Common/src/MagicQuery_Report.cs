/*
 * Builds SQL filter text from conditions the user adds over a Grid++ report viewer. Conditions
 * come from the 添加条件 menu, which lists the report's visible columns that have a field with a
 * value, or from the viewer's right-click menu on the selected column. Each is confirmed in the
 * shared Frm_添加条件_Report dialog and stacked as a MagicCond_Report in Panel_Conds. getWhere and
 * getHaving walk those conditions in display order, check and translate each value, and join them
 * with AND, with OR separators splitting the groups. Adding or removing a condition, pressing
 * Enter in a value box or clicking 查询 raises MagicQuery查询事件. GridppReport_Using must be set before
 * refresh_Dgv所有列 can fill the menu.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class MagicQuery_Report : UserControl
    {
        /// <summary>
        /// Viewer that carries the column-condition menu; its SelColumnName picks the column for
        /// right-click conditions.
        /// </summary>
        private AxgrproLib.AxGRDisplayViewer _DisplayViewer_Using;

        /// <summary>
        /// Report whose detail grid columns and fields supply the column list, field types and
        /// default values; most handlers return early while it is null.
        /// </summary>
        private grproLib.GridppReport _GridppReport_Using;

        public grproLib.GridppReport GridppReport_Using
        {
            get { return _GridppReport_Using; }
            set { _GridppReport_Using = value; }
        }

        public AxgrproLib.AxGRDisplayViewer DisplayViewer_Using
        {
            get { return _DisplayViewer_Using; }
            set
            {
                _DisplayViewer_Using = value;
                // A non-null viewer gets the column-condition menu as its ContextMenuStrip and a
                // mouse-up handler; assigning null only clears the reference.
                if (_DisplayViewer_Using != null)
                {
                    _DisplayViewer_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _DisplayViewer_Using.MouseUpEvent += _DisplayViewer_Using_MouseUpEvent;
                }
            }
        }
        
        /// <summary>
        /// One dialog instance reused for every new condition; Add_新条件 reads the mark, value and
        /// label straight from its controls, so they must be filled and the dialog confirmed before
        /// that call.
        /// </summary>
        private Frm_添加条件_Report _Frm_新条件;

        private bool _is横向;

        private bool _is显示查询按钮;

        /// <summary>
        /// Comma-separated names read by IsCanEditColumn; the constructor sets it to an empty
        /// string so Split never sees null.
        /// </summary>
        private string _NoShowColumns;

        [DefaultValue(true)]
        [Category("自定义属性")]
        [Description("是否显示查询按钮")]
        public bool is显示查询按钮
        {
            get { return _is显示查询按钮; }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // The right panel holds both buttons in horizontal layout: 170 pixels wide with
                // the query button, 63 with only the add button.
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }
        
        [DefaultValue(null)]
        [Category("自定义属性")]
        [Description("显示效果是否横向")]
        public bool is横向
        {
            get { return _is横向; }
            set
            {
                _is横向 = value;
                if (_is横向)
                {
                    // Horizontal layout: the bottom strip collapses, both buttons move into the
                    // right panel and the control becomes one 24-pixel row, the query button at x
                    // 67 just past the add button, which ends at 5 + 56 = 61.
                    panel_Bottom.Height = 0;
                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    btn_添加条件.Parent = btn_查询.Parent = panel_Right;
                    this.Height = 24;
                    btn_查询.Left = 67;
                }
                else
                {
                    // Vertical layout: the right panel collapses and both buttons return to the
                    // 24-pixel bottom strip.
                    panel_Right.Width = 0;
                    panel_Bottom.Height = 24;
                    btn_添加条件.Parent = btn_查询.Parent = panel_Bottom;
                    // Centres the query button; e.g. a 269-wide control and the 95-wide button
                    // give Left = (269 - 95) / 2 = 87.
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }
            }
        }
        
        [Category("自定义属性")]
        [DefaultValue(null)]
        [Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns =value; }
        }
        

        /// <summary>
        /// 点击查询
        /// </summary>
        [Category("行为")]
        [Description("用户更改查询条件产生的事件")]
        [DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;
        /// <summary>
        /// 查询
        /// </summary>
        private void NewCondQuery_Active()
        { if (MagicQuery查询事件 != null) MagicQuery查询事件(); }

        /// <summary>
        /// Value translation entries stored as "column|old|new" strings by Add_列值转换 and searched by
        /// fun_检查值转换表.
        /// </summary>
        ArrayList _ColumnValChange;


        public MagicQuery_Report()
        {
            // Fields are set before InitializeComponent, while is横向 is assigned after it, because
            // its setter moves and resizes panels and buttons that only exist once
            // InitializeComponent has run.
            _is显示查询按钮 = true;
            _NoShowColumns = "";
            _ColumnValChange = new ArrayList();
            InitializeComponent();
            is横向 = false;
            _Frm_新条件 = new Frm_添加条件_Report();
        }

        #region 方法

        /// <summary>
        /// 获取where部分
        /// </summary>
        public string getWhere()
        {
            // Built from the conditions whose column is not marked for HAVING.
            return getWhereOrHaving(false);
        }


        /// <summary>
        /// 获取having部分
        /// </summary>
        public string getHaving()
        {
            // Built only from conditions whose column description has is_HavingSql set.
            return getWhereOrHaving(true);
        }
        /// <summary>
        /// 获取where或者having
        /// </summary>
        /// <param name="isHaving">if set to <c>true</c> [is having].</param>
        /// <returns></returns>
        private String getWhereOrHaving(bool isHaving)
        {
            // Walks Panel_Conds from the last child to the first. Each added condition is brought
            // to the front (child index 0) and docked, so the highest index is the oldest,
            // first-shown condition and the text follows display order. Every child must be a
            // MagicCond_Report, since the cast is unchecked.
            int count = Panel_Conds.Controls.Count - 1;
            String where = "";
            for (int i = count; i >= 0; i--)
            {
                MagicCond_Report myCond = (MagicCond_Report)Panel_Conds.Controls[i];

                // A separator adds " OR " only after some text that does not already end in it, so
                // leading or repeated separators add nothing.
                if (myCond.is_OR)
                {
                    if (where != "" && !where.EndsWith(" OR "))
                    {
                        where += " OR ";
                    }
                    continue;
                }

                columnMsg_Report myCol = myCond.columnMsg;

                // Conditions of the other kind (WHERE versus HAVING) are skipped, while separators
                // above apply to both kinds.
                if (isHaving != myCol.is_HavingSql)
                {
                    continue;
                }

                //参数检验
                if (get验证数据结果(myCol.data_Type, myCond.txt_条件值.Text) == false)
                {
                    // A value that fails its type check is erased from the condition's box and the
                    // condition is left out; e.g. abc for an integer column.
                    myCond.txt_条件值.Text = "";
                    continue;
                }

                //数据类型
                string dataType = "";
                // Strings and dates always get quotes.
                if (myCol.data_Type == grproLib.GRFieldType.grftString
                    || myCol.data_Type == grproLib.GRFieldType.grftDateTime)
                {
                    dataType = "\'";
                }

                string otherName = myCol.other_name;
                // other_name is the field Tag text when set; a leading "[HavingSql]" marker is
                // removed, and an empty name falls back to the field's database name.
                if (otherName.StartsWith("[HavingSql]"))
                {
                    otherName = otherName.Substring("[HavingSql]".Length);
                }

                string the_column_name = otherName == "" ? myCol.db_name : otherName;

                string mark = myCond.cb_符号.Text;
                bool isPatternMark = mark == ConditionsMark.isLike
                    || mark == ConditionsMark.isNotLike
                    || mark == ConditionsMark.isStartWith
                    || mark == ConditionsMark.isNotExists;
                // Pattern marks are built below; any other mark is kept only when IsComparisonMark
                // accepts it, otherwise the condition is dropped.
                if (!isPatternMark && !IsComparisonMark(mark))
                {
                    continue;
                }

                // AND joins a condition to the text before it unless that text ends in an OR.
                if (where != "" && !where.EndsWith(" OR "))
                {
                    where += " AND ";
                }

                // The value is first replaced through the translation table, then each single
                // quote is doubled so it stays inside the SQL literal; e.g. O'Neil becomes
                // O''Neil.
                string value = fun_检查值转换表(the_column_name, myCond.txt_条件值.Text).Replace("'", "''");

                //非数字的值按字符串加引号
                if (dataType == "")
                {
                    decimal number;
                    // e.g. for a type left unquoted above, value abc becomes 'abc' while 12.5
                    // stays bare.
                    if (!decimal.TryParse(value, out number))
                    {
                        dataType = "\'";
                    }
                }

                // Contains and not-contains wrap the value in % on both sides, starts-with adds a
                // trailing %, isNotExists uses not like with no wildcard, and comparison marks put
                // the mark between column and value.
                if (mark == ConditionsMark.isLike)
                {
                    where += the_column_name + " like '%" + value + "%'";
                }
                else if (mark == ConditionsMark.isNotLike)
                {
                    where += the_column_name + " not like '%" + value + "%'";
                }
                else if (mark == ConditionsMark.isStartWith)
                {
                    where += the_column_name + " like '" + value + "%'";
                }
                else if (mark == ConditionsMark.isNotExists)
                {
                    where += the_column_name + " not like '" + value + "'";
                }
                else
                {
                    where += the_column_name + " " + mark + " " + dataType + value + dataType;
                }
            }

            // A trailing separator is cut off by its four characters.
            if (where.EndsWith(" OR "))
            {
                where = where.Substring(0, where.Length - 4);
            }
            // Always parenthesised; with no usable condition the result is "()". Example: A = x on
            // a string column, a separator, then B > 5 on an integer column gives "(A = 'x' OR B >
            // 5)".
            return "(" + where + ")";
        }

        /// <summary>
        /// 判断是否为比较运算符
        /// </summary>
        private static bool IsComparisonMark(string mark)
        {
            // Accepts a non-empty mark made only of <, >, = and !, e.g. "=", "<>", ">=" or "!=";
            // "like" or an empty mark returns false.
            if (string.IsNullOrEmpty(mark)) return false;
            foreach (char ch in mark)
            {
                if ("<>=!".IndexOf(ch) < 0) return false;
            }
            return true;
        }
        #endregion

        #region 数据验证

        /// <summary>
        /// 获取数据验证的结果
        /// 如果数据符合数据类型中要求的格式。返回true
        /// 否则，返回false
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private Boolean get验证数据结果(grproLib.GRFieldType dataType, string value)
        {
            //查询参数检验
            //检查数据参数是否正确
            if (dataType == grproLib.GRFieldType.grftFloat
                || dataType == grproLib.GRFieldType.grftInteger)
            {
                try
                {
                    // Float and integer values must parse as decimal, so an empty or non-numeric
                    // value fails, and an integer column also accepts 1.5.
                    decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            if (dataType == grproLib.GRFieldType.grftDateTime)
            {
                try
                {
                    // A date must both match the pattern and parse with DateTime.Parse; an
                    // exception from either counts as invalid.
                    if (System.Text.RegularExpressions.Regex.IsMatch(value, @"^((\d{2}(([02468][048])|([13579][26]))-?((((0?"
                                                                            + @"[13578])|(1[02]))-?((0?[1-9])|([1-2][0-9])|(3[01])))|(((0?[469])|(11))-?((0?[1-9])|([1-2][0-9])|(30)))|(0?2-?((0?"
                                                                            + @"[1-9])|(1[0-9])|(2[0-8]))))))|(\d{2}(([02468][1235679])|([13579][01345789]))-?((((0?[13578])|(1[02]))-?((0?[1-9])|"
                                                                            + @"([1-2][0-9])|(3[01])))|(((0?[469])|(11))-?((0?[1-9])|([1-2][0-9])|(30)))|(0?2-?((0?[1-9])|(1[0-9])|(2[0-8]))))))$"
                     ) == false)
                        return false;

                    DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            // Types with no check here, such as strings, always pass.
            return true;
        }
        #endregion

        #region 增加动态条件 方法
        /// <summary>
        /// 刷新菜单
        /// </summary>
        public void refresh_Dgv所有列()
        {
            // Without a report the menu is left as it was.
            if (_GridppReport_Using == null) return;
            // Cleared first so each call rebuilds the menu instead of appending to it.
            menu_增加条件.Items.Clear();

            // Columns are read with indexes 1 through Count; an exception for one column skips
            // only that column.
            for (int i = 1; i <= _GridppReport_Using.DetailGrid.Columns.Count; i++)
            {
                try
                {
                    grproLib.IGRColumn myColumn = _GridppReport_Using.DetailGrid.Columns[i];
                    // Hidden columns, columns without a same-named field, fields with a null value
                    // and columns tagged [HavingSql] get no menu item.
                    if (!myColumn.Visible)
                        continue;

                    var myField = _GridppReport_Using.FieldByName(myColumn.Name);
                    if (myField == null)
                        continue;
                    if (myField.Value == null)
                        continue;

                    columnMsg_Report myColumnMsg = getColumnMsg(myField, myColumn);
                    if (myColumn.Tag != null)
                        if (myColumn.Tag.ToString().Contains("[HavingSql]"))
                            continue;

                    ToolStripMenuItem tmpItem;

                    tmpItem = new ToolStripMenuItem();

                    tmpItem.Name = "增加 [" + i;
                    tmpItem.Text = "增加 [" + myField.Name;
                    tmpItem.Click += menu_添加动态条件_Click;
                    // The column description rides in Tag for menu_添加动态条件_Click.
                    tmpItem.Tag = myColumnMsg;
                    menu_增加条件.Items.Add(tmpItem);
                }
                catch (Exception)
                {
                }
            }

            // After the column items come a separator and an item that adds an OR separator
            // condition.
            ToolStripSeparator menu_添加分隔 = new ToolStripSeparator();
            menu_增加条件.Items.Add(menu_添加分隔);

            ToolStripMenuItem menu_添加分隔_或 = new ToolStripMenuItem();
            menu_添加分隔_或.Name = "menu_添加分隔_或";
            menu_添加分隔_或.Text = "添加分隔(或)";
            menu_添加分隔_或.Click += menu_添加分隔_或_Click;
            menu_增加条件.Items.Add(menu_添加分隔_或);
        }
        /// <summary>
        /// 判断是否可编辑
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        private Boolean IsCanEditColumn(string columnName)
        {
            string temp;
            Boolean returnBol;
            string[] NoShowColumnsValueArray;
            // Returns false when columnName exactly equals one entry of NoShowColumns split on
            // ','. Entries are not trimmed, so with "A, B" the name "B" does not match " B"; with
            // an empty list only an empty name matches.
            NoShowColumnsValueArray = _NoShowColumns.Split(',');
            returnBol = false;
            for (int i = 0; i < NoShowColumnsValueArray.Length; i++)
            {
                temp = NoShowColumnsValueArray[i];
                if ((columnName == temp))
                {
                    returnBol = true;
                    break;
                }
            }

            if (returnBol == true)
                return false;
            return true;
        }


        /// <summary>
        /// 加入列值转换功能
        /// </summary>
        /// <param name="str_列名"></param>
        /// <param name="str_旧值"></param>
        /// <param name="str_新值"></param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Stored as one '|'-joined string, so the column name and old value must not contain
            // '|' or the later split reads the wrong parts.
            _ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// 列值转换:
        /// 如果有符合替代要求的值，返回替代值
        /// 没有，返回原值。
        /// </summary>
        /// <param name="columnName">数据列名</param>
        /// <param name="oldVal">数据列旧值</param>
        /// <returns></returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            // Entries are scanned in insertion order and the first with the same column name and
            // exact old value wins; e.g. after Add_列值转换("状态", "是", "1"), value 是 in column 状态
            // becomes 1 and any other value comes back unchanged.
            if (_ColumnValChange.Count < 1) return oldVal;
            string c;
            string o;
            string n = null;
            foreach (string k in _ColumnValChange)
            {
                c = k.Split('|')[0];
                o = k.Split('|')[1];
                n = k.Split('|')[2];
                if (columnName == c)
                {
                    if (!(oldVal == o)) continue;

                    return n;
                }
            }
            return oldVal;
        }
        #endregion

        #region 窗体代码

        /// <summary>
        /// 菜单要求添加动态条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            // The sender is a column item built by refresh_Dgv所有列, whose Tag holds the column
            // description.
            var temp = (ToolStripMenuItem)sender;


            _Frm_新条件.DataType = ((columnMsg_Report)temp.Tag).data_Type;


            //本列名
            _Frm_新条件.lb_列名.Text = temp.Text.Substring(temp.Text.IndexOf("]") + 1);
            // The label above takes the text after the first ']'; these item texts contain none,
            // so IndexOf gives -1 and the whole text is kept. Each new condition starts with the
            // equal mark and an empty value.
            _Frm_新条件.cb_符号.Text = ConditionsMark.isEqual;
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();

            // Nothing is added unless the dialog returns OK.
            if (_Frm_新条件.ShowDialog() != DialogResult.OK) return;

            Add_新条件((columnMsg_Report)temp.Tag);
        }


        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            // An OR separator is a MagicCond_Report flagged is_OR with an empty column
            // description; getWhereOrHaving uses it only as a break between AND groups.
            MagicCond_Report blank_Item = new MagicCond_Report();

            int toItem_ColumnNameLable_Width_Int;
            toItem_ColumnNameLable_Width_Int = blank_Item.lb_列名.Width;

            blank_Item.columnMsg = new columnMsg_Report();
            blank_Item.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            blank_Item.is_OR = true;

            // In horizontal layout the separator is only as wide as its name label.
            if (_is横向)
                blank_Item.Width = toItem_ColumnNameLable_Width_Int;
            else
                blank_Item.lb_列名.Width = toItem_ColumnNameLable_Width_Int;

            Panel_Conds.Controls.Add(blank_Item);
            // Brought to front so it lands at child index 0 and docks after the existing
            // conditions.
            blank_Item.BringToFront();

            if (_is横向)
            {
                // The whole control grows when the new item overflows the panel, adding the side
                // or bottom panel plus 4 pixels; e.g. an item ending at x 350 with a 63-wide right
                // panel sets Width to 417. No query event is raised here.
                if (blank_Item.Left + blank_Item.Width > Panel_Conds.Width)
                {
                    this.Width = blank_Item.Left + blank_Item.Width + this.panel_Right.Width + 4;
                }
            }
            else
            {
                if (blank_Item.Top + blank_Item.Height > Panel_Conds.Height)
                {
                    this.Height = blank_Item.Top + blank_Item.Height + this.panel_Bottom.Height + 4;
                }
            }
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }



        /// <summary>
        /// gridpp的右键点击事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _DisplayViewer_Using_MouseUpEvent(object sender, AxgrproLib._IGRDisplayViewerEvents_MouseUpEvent e)
        {
            if (_GridppReport_Using == null) return;
            if (DisplayViewer_Using == null) return;
            // Only a right-button release opens the column menu, at the event's coordinates.
            if (e.button == grproLib.GRMouseButton.grmbRight)
            {
                menu_Dgv右键菜单.Show(e.xPos, e.yPos);
            }
        }

        #region 右键菜单点击事件
        /// <summary>
        /// 查询=
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            // Shared by all eight comparison items of the right-click menu; the clicked item's
            // text picks the mark.
            if (_GridppReport_Using == null) return;
            string Action = ((ToolStripMenuItem)sender).Text;
            grproLib.IGRColumn dgvColumn;

            // The column selected in the viewer must exist in the report.
            dgvColumn = _GridppReport_Using.ColumnByName(_DisplayViewer_Using.SelColumnName);
            if (dgvColumn == null) return;
            grproLib.IGRField myField;

            myField = _GridppReport_Using.FieldByName(_DisplayViewer_Using.SelColumnName);

            columnMsg_Report myColumn;

            // HAVING-tagged columns, columns without a matching field and fields with a null value
            // are refused with a message naming the column, or (空) when the name is empty.
            if ((dgvColumn.Tag != null && dgvColumn.Tag.ToString().Contains("[HavingSql]"))
                || myField == null
                || myField.Value == null)
            {
                MessageBox.Show((dgvColumn.Name == "" ? "(空)" : dgvColumn.Name) + "\r\n没有捆绑");
                return;
            }

            // The field type drives the dialog's validation, and the field's current value becomes
            // the default.
            _Frm_新条件.DataType = myField.FieldType;
            // The mark is the item text after its first space; with no space IndexOf is -1 and the
            // whole text is used.
            _Frm_新条件.cb_符号.Text = Action.Substring(Action.IndexOf(" ") + 1);
            _Frm_新条件.lb_列名.Text = dgvColumn.Name;
            _Frm_新条件.txt_dgv列名.Text = dgvColumn.Name;

            //默认值
            if (myField.Value == null)
                _Frm_新条件.txt_条件值.Text = "";
            else
                _Frm_新条件.txt_条件值.Text = Frame.DataType.string_from_obj(myField.Value);

            // A date default is set to that day without a time part. If the cast fails, the string form
            // set above is kept.
            if (_Frm_新条件.DataType == grproLib.GRFieldType.grftDateTime)
            {
                try
                {
                    _Frm_新条件.txt_条件值.Text = ((DateTime)myField.Value).ToString("yyyy-MM-dd");
                }
                catch
                {
                }
            }

            // Selecting all of the default lets a typed value replace it.
            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() != DialogResult.OK) return;

            // The column description is built only after OK, from the same field and column.
            myColumn = getColumnMsg(myField, dgvColumn);

            Add_新条件(myColumn);
        }
        #endregion

        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the column menu at the right edge of the add button.
            this.menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }
        #endregion

        #region 新条件的事件

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="myCol"></param>
        private void Add_新条件(columnMsg_Report myCol)
        {
            MagicCond_Report nCond = new MagicCond_Report();

            nCond.columnMsg = myCol;
            // Mark, value and label are copied from the shared dialog, so this must run right
            // after it was confirmed.
            nCond.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            nCond.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            nCond.lb_列名.Text = _Frm_新条件.lb_列名.Text;


            nCond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;

            // Enter in the value box raises the query event through magicCond_KeyPress.
            nCond.txt_条件值.KeyPress += magicCond_KeyPress;

            Panel_Conds.Controls.Add(nCond);
            nCond.BringToFront();

            // Grows the control the same way as menu_添加分隔_或_Click, then raises the query event so
            // the new condition takes effect at once.
            if (_is横向)
            {
                if (nCond.Left + nCond.Width > Panel_Conds.Width)
                {
                    this.Width = nCond.Left + nCond.Width + this.panel_Right.Width + 4;
                }
            }
            else
            {
                if (nCond.Top + nCond.Height > Panel_Conds.Height)
                {
                    this.Height = nCond.Top + nCond.Height + this.panel_Bottom.Height + 4;
                }
            }
            NewCondQuery_Active();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Shrinks by the removed control's width or height, depending on layout, then raises
            // the query event.
            if (_is横向)
                this.Width = this.Width - e.Control.Width;
            else
                this.Height = this.Height - e.Control.Height;
            NewCondQuery_Active();

        }
        /// <summary>
        /// 条件值回车时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key.
            if (e.KeyChar == '\r')
            {
                NewCondQuery_Active();
            }
        }


        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }
        #endregion


        #region 获取columnMsg
        /// <summary>
        /// 填充列
        /// </summary>
        /// <param name="tmpField"></param>
        /// <param name="tmpColumn"></param>
        private columnMsg_Report getColumnMsg(grproLib.IGRField tmpField, grproLib.IGRColumn tmpColumn)
        {
            bool is_HavingSql;
            //其它名称
            string other_name;

            // A column whose Tag starts with [HavingSql] is marked for HAVING; other_name is the
            // field Tag text when set, otherwise the field name, and db_name and show_name are
            // both the field name.
            is_HavingSql = false;
            if (tmpColumn.Tag != null)
            {
                if (tmpColumn.Tag.ToString().StartsWith("[HavingSql]"))
                {
                    is_HavingSql = true;
                }
            }

            other_name = tmpField.Name;
            if (tmpField.Tag != null)
            {
                other_name = tmpField.Tag.ToString();
            }

            return new columnMsg_Report
            {
                db_name = tmpField.Name,
                show_name = tmpField.Name,
                other_name = other_name,
                is_HavingSql = is_HavingSql,
                data_Type = tmpField.FieldType
            };
        }
        #endregion

        /// <summary>
        /// Carries no arguments; the current conditions can be read through getWhere and getHaving.
        /// </summary>
        public delegate void NewCondQueryHanlder();



    }
}
