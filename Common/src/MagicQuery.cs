/*
 * Builds a SQL-style filter string from condition panels that the user attaches to a DataGridView,
 * and tells listeners when that filter should be re-run. Setting dgv_Using hooks the grid's
 * right-click menu, and refresh_Dgv所有列 fills the "add condition" menu from the grid's columns.
 * Either path opens the one shared Frm_添加条件 dialog; on OK, Add_新条件 appends a MagicCond panel to
 * Panel_Conds and raises MagicQuery查询事件. Subscribers then call getWhere or getHaving, which walk
 * the panels in the order they were added. The dialog object also carries the last right-clicked
 * row and column from dgv_CellMouseDown to 本列查询等于_Click.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// Lays out Panel_Conds to fill the control, with the two buttons moved between panel_Right
    /// (horizontal) and panel_Bottom (vertical) by is横向.
    /// </summary>
    public class MagicQuery : UserControl
    {
        /// <summary>
        /// Starts false; the constructor assigns it again so that the setter places the buttons.
        /// </summary>
        bool _is横向;
        bool _is显示查询按钮 = true;
        /// <summary>
        /// Holds exact column names separated by ',' with no trimming, so in "a, b" the second
        /// entry is " b".
        /// </summary>
        string _NoShowColumns = "";
        bool _is显示鼠标右键菜单 = true;
        /// <summary>
        /// Each entry is "column|old|new"; fun_检查值转换表 splits it on '|' and reads the first three
        /// parts.
        /// </summary>
        ArrayList _ColumnValChange = new ArrayList();

        DataGridView _dgv_Using;

        /// <summary>
        /// One dialog instance is reused for every new condition, so its fields keep the values
        /// from the previous use until they are overwritten.
        /// </summary>
        Frm_添加条件 _Frm_新条件;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menu_增加条件;
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于_数值;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于_数值;

        /// <summary>
        /// 查询条件所对应的DataGridView
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                // Every assignment subscribes dgv_CellMouseDown again; it does not unsubscribe
                // from a grid assigned earlier.
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    // Column ToolTipText carries query metadata that getColumnMsg and the "不可查询"
                    // checks read, so cell tooltips are switched off here.
                    _dgv_Using.ShowCellToolTips = false;
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                    _dgv_Using.ContextMenuStrip = this.menu_Dgv右键菜单;
                }
            }
        }
        
        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [Category("自定义属性")]
        [Description("是否显示查询按钮")]
        [DefaultValue(true)]
        public bool is显示查询按钮
        {
            get { return _is显示查询按钮; }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // 170 fits 添加条件 (left 5, width 56) plus 查询 (left 67, width 95) with a margin; 63
                // fits only the first button, since 5 + 56 = 61.
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }

        #region 自定义属性
        /// <summary>
        /// 横向还是纵向显示
        /// </summary>
        [Category("自定义属性")]
        [Description("显示效果是否横向")]
        [DefaultValue(null)]
        public bool is横向
        {
            get { return _is横向; }
            set
            {
                int height;
                // 24 matches the height of the 查询 button and of the designer's panel_Bottom.
                height = 24;
                _is横向 = value;
                if (this._is横向)
                {
                    // Horizontal mode: the bottom strip collapses and the control becomes a single
                    // 24-pixel row with the buttons on the right.
                    panel_Bottom.Height = 0;
                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    //按钮
                    Control parent = panel_Right;
                    btn_查询.Parent = parent;
                    btn_添加条件.Parent = parent;
                    this.Height = height;
                    // 67 places the query button just to the right of 添加条件, which ends at 61.
                    this.btn_查询.Left = 67;
                }
                else
                {
                    // Vertical mode hides the right strip; this branch does not change the
                    // control's own height.
                    panel_Right.Width = 0;
                    panel_Bottom.Height = height;
                    //按钮
                    Control parent = panel_Bottom;
                    btn_查询.Parent = parent;
                    btn_添加条件.Parent = parent;
                    // Centres the button; with the designer width of 269 and button width 95, this
                    // gives (269 - 95) / 2 = 87.
                    this.btn_查询.Left = (this.Width - this.btn_查询.Width) / 2;
                }
            }
        }

        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割
        /// </summary>
        [Category("自定义属性")]
        [Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [DefaultValue(null)]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            // IsCanEditColumn reads this on each call, so a change takes effect at the next
            // refresh_Dgv所有列.
            set { _NoShowColumns = value; }
        }

        /// <summary>
        /// 显示鼠标右键菜单
        /// </summary>
        [Category("自定义属性")]
        [Description("显示鼠标右键菜单")]
        [DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set
            {
                _is显示鼠标右键菜单 = value;
                if (_dgv_Using != null)
                {
                    // dgv_CellMouseDown also checks this flag on every click before it reattaches
                    // the menu.
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
                }
            }
        }
        #endregion

        #region 定义新条件查询()委托事件
        /// <summary>
        /// 定义委托
        /// </summary>
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// Backing delegate for MagicQuery查询事件; it stays null until the first subscription.
        /// </summary>
        private NewCondQueryHanlder am;

        /// <summary>
        /// 用户更改查询条件产生的事件
        /// </summary>
        [Category("行为")]
        [Description("用户更改查询条件产生的事件")]
        [DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件
        {
            add //加实例
            {
                // Lock-free add: read the current list, build a combined list, and publish it only
                // if am still equals what was read. Otherwise another thread changed it in
                // between, so the loop retries.
                NewCondQueryHanlder old, current, news;
                //循环
                while (true)
                {
                    old = am;
                    news = (NewCondQueryHanlder)Delegate.Combine(old, value);
                    current = System.Threading.Interlocked.CompareExchange<NewCondQueryHanlder>(
                        ref am, news, old);
                    if (current == old)
                    {
                        break;
                    }
                }
            }
            remove //删除实例
            {
                // Same compare-and-swap retry as add; removing a handler that is not subscribed
                // leaves the list unchanged.
                NewCondQueryHanlder old, current, news;
                while (true)
                {
                    old = am;
                    news = (NewCondQueryHanlder)Delegate.Remove(old, value);
                    current = System.Threading.Interlocked.CompareExchange<NewCondQueryHanlder>(
                        ref am, news, old);
                    if (current == old)
                    {
                        break;
                    }
                }                
            }
        }

        /// <summary>
        /// 新条件查询事件
        /// </summary>
        private void NewCondQuery_Active()
        {
            // With no subscribers, raising the event does nothing.
            if (am != null)
            {
                am();
            }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public MagicQuery()
        {
            // Must run before is横向 is set, because the setter moves the buttons and resizes the
            // panels that this creates.
            InitializeComponent();

            // Default layout is vertical, with the buttons in panel_Bottom.
            this.is横向 = false;
            // 初始化Frm_添加条件
            _Frm_新条件 = new Frm_添加条件();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        public string getWhere()
        {
            return this.getWhereOrHaving(false);
        }

        /// <summary>
        /// 新特性，让外部可以获取它的 having语句
        /// </summary>
        public string getHaving()
        {
            return this.getWhereOrHaving(true);
        }

        /// <summary>
        /// Walks the panels from the highest child index down. Add_新条件 and the OR handler call
        /// BringToFront, which puts each new panel at index 0, so this loop visits the panels in
        /// the order they were added.
        /// </summary>
        private string getWhereOrHaving(bool isHaving)
        {
            string str_where, str_引号, str_mySql名称, str_转换值;
            MagicCond query条件面板;
            columnMsg myCol;
            int i;

            // The "1=1" seed lets every condition be prefixed with " and ". For example, with
            // panels 名称 包含 x, an OR separator, and 数量 > 5, the result is "(1=1 and 名称 like '%x%'
            // or 数量 > 5)". SQL evaluates the and before the or.
            str_where = "1=1";

            for (i = Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                query条件面板 = (MagicCond)Panel_Conds.Controls[i];

                //“或”分隔
                if (query条件面板.is_OR)
                {
                    // A separator adds nothing while no condition has been written yet or when the
                    // text already ends in " or ", so leading and repeated OR panels collapse.
                    if (!str_where.EndsWith(" or ") && str_where != "1=1")
                    {
                        str_where = str_where + " or ";
                    }
                    continue;
                }

                myCol = query条件面板.columnMsg;
                // OR panels are handled above this check, so they act on both the WHERE and the
                // HAVING output. Value panels go only to the output that matches is_HavingSql.
                if (isHaving != myCol.is_HavingSql)
                {
                    continue;
                }

                //对输入的值进行验证
                if (!get验证数据结果(myCol.data_Type, query条件面板.txt_条件值.Text, myCol.format))
                {
                    // Reading the filter has a side effect: an invalid value is erased from the
                    // panel's text box.
                    query条件面板.txt_条件值.Text = "";//对输入的数据有误，清空后不参与查询
                    continue;
                }

                //字符和日期类型的值需要加引号
                str_引号 = "";
                // Only string and DateTime values are quoted; numeric values are inserted bare.
                if (myCol.data_Type == typeof(System.String))
                {
                    str_引号 = "'";
                }
                if (myCol.data_Type == typeof(System.DateTime))
                {
                    str_引号 = "'";
                    if (myCol.format == "yyyy-MM" || myCol.format == "yyyy-MM-dd hh:mm:ss" || myCol.format == "yyyy-MM-dd HH:mm:ss")
                    {
                        str_引号 = "'";
                    }
                }

                //输出后台条件
                str_mySql名称 = myCol.other_name;
                // other_name comes from the column's ToolTipText; a "having" prefix is stripped,
                // so "havingsum(qty)" becomes "sum(qty)". Any other non-empty ToolTipText is used
                // as the expression as it stands.
                if (str_mySql名称.StartsWith("having"))
                {
                    str_mySql名称 = str_mySql名称.Substring("having".Length);
                }
                if (str_mySql名称 == "")
                {
                    // With no ToolTipText, the column's DataPropertyName is used.
                    str_mySql名称 = myCol.db_name;
                }

                // After " or " the condition follows directly, without a joining " and ".
                if (!str_where.EndsWith(" or "))
                {
                    str_where = str_where + " and ";
                }

                // The lookup key is the expression name resolved above, not the header text.
                // Quotes are doubled afterwards, so O'Neil becomes O''Neil for every data type.
                str_转换值 = fun_检查值转换表(str_mySql名称, query条件面板.txt_条件值.Text).Replace("'", "''");

                //对查询方式进行解析
                if (query条件面板.cb_符号.Text == "包含")
                {
                    // 包含, 开头, 结尾 and 不结尾 become LIKE patterns and are always quoted, whatever the
                    // column type.
                    str_where = str_where + str_mySql名称 + " like '%" + str_转换值 + "%'";
                }
                else if (query条件面板.cb_符号.Text == "开头")
                {
                    str_where = str_where + str_mySql名称 + " like '" + str_转换值 + "%'";
                }
                else if (query条件面板.cb_符号.Text == "结尾")
                {
                    str_where = str_where + str_mySql名称 + " like '%" + str_转换值 + "'";
                }
                else if (query条件面板.cb_符号.Text == "不结尾")
                {
                    str_where = str_where + str_mySql名称 + " not like '%" + str_转换值 + "'";
                }
                else
                {
                    // Any other operator text, such as "=", "<>" or ">=", is copied verbatim. For
                    // example, ">=" with 5 on a numeric column gives "数量 >= 5", and "=" on a
                    // string gives "名称 = 'abc'".
                    str_where = str_where + str_mySql名称 + " " + query条件面板.cb_符号.Text + " " + str_引号 + str_转换值 + str_引号;
                }
            }

            if (str_where.EndsWith(" or "))
            {
                // A trailing separator from a final OR panel is cut off. With no usable panels,
                // the result is "(1=1)".
                str_where = str_where.Substring(0, str_where.Length - " or ".Length); //把最后的or给切走
            }

            return "(" + str_where + ")";
        }

        /// <summary>
        /// 验证输入值
        /// </summary>
        private bool get验证数据结果(System.Type dataType, string value, string format)
        {
            //若是数值类型.验证格式是否正确
            if (dataType == typeof(System.Decimal) || dataType == typeof(System.Int64) || dataType == typeof(System.Int32) || dataType == typeof(System.Double))
            {
                try
                {
                    // decimal.Parse uses the current culture, and an empty entry fails, so an
                    // empty numeric condition is cleared and skipped.
                    decimal.Parse(value);
                }
                catch { return false; }
            }

            //若是日期类型
            if (dataType == typeof(System.DateTime))
            {
                try
                {
                    //若格式是具体日期或是具体时间
                    if (format == "yyyy-MM" || format == "yyyy-MM-dd hh:mm:ss" || format == "yyyy-MM-dd HH:mm:ss")
                    {
                        // Requires a four-digit year not starting with 0, then a month, with an
                        // optional day and an optional h:m:s time. The value must match fully.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^[1-9]\d{3}-\d{1,2}(-\d{1,2}( \d{1,2}:\d{1,2}:\d{1,2})?)?$"))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // For other date formats, only the beginning is checked: year, '-' or '/',
                        // then month. Whatever follows is left to DateTime.Parse.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^[1-9]\d{3}[-/]\d{1,2}"))
                            return false;
                    }
                    // The date must also parse in the current culture; a failure is caught below
                    // and reported as invalid.
                    System.DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 刷新所有列
        /// </summary>
        public void refresh_Dgv所有列()
        {
            int i;
            columnMsg myCol;
            DataGridViewCellStyle ydcs;
            ToolStripMenuItem mi_is查询等于;
            ToolStripSeparator mi_分割线;
            ToolStripMenuItem mi_或;

            // Without a grid there is nothing to list, and the existing menu is left unchanged.
            if (_dgv_Using == null)
            {
                return;
            }

            // The menu is rebuilt from scratch, so call this again after the grid's columns or
            // NoShowColumns change; until then 添加条件 shows an empty menu.
            menu_增加条件.Items.Clear();

            for (i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                // Columns listed in NoShowColumns, hidden columns, and columns whose ToolTipText
                // contains "不可查询" get no menu item.
                if (!IsCanEditColumn(_dgv_Using.Columns[i].Name))
                {
                    continue;
                }
                if (!_dgv_Using.Columns[i].Visible)
                {
                    continue;
                }
                myCol = getColumnMsg(_dgv_Using.Columns[i]);
                if (_dgv_Using.Columns[i].ToolTipText.Contains("不可查询"))
                {
                    continue;
                }
                //未指定数据类型时，按显示格式推断
                if (myCol.data_Type == null)
                {
                    ydcs = _dgv_Using.Columns[i].DefaultCellStyle;
                    if (ydcs != null)
                    {
                        if (ydcs.Format.Contains("yy") || ydcs.Format.Contains("MM") || ydcs.Format.Contains("HH") || ydcs.Format.Contains("yyyy-MM"))
                        {
                            myCol.data_Type = typeof(System.DateTime); //日期类型
                        }
                        else if (ydcs.Format.Length <= 0)
                        {
                            myCol.data_Type = typeof(System.String); //字符类型
                        }
                        else
                        {
                            myCol.data_Type = typeof(System.Decimal); //数值类型
                        }
                    }
                }

                mi_is查询等于 = new ToolStripMenuItem();
                // Text is "加入条件 " plus the header; menu_添加动态条件_Click takes everything after the
                // first space, so spaces inside a header survive.
                mi_is查询等于.Name = "mi_加入条件" + i.ToString();
                mi_is查询等于.Text = "加入条件 " + _dgv_Using.Columns[i].HeaderText;
                mi_is查询等于.Click += new EventHandler(menu_添加动态条件_Click);
                // The Tag carries this column's columnMsg, including any inferred type, to the
                // click handler.
                mi_is查询等于.Tag = myCol; //用来传递参数的！
                menu_增加条件.Items.Add(mi_is查询等于);
            }

            //-------------------------------------------------------------------------
            mi_分割线 = new ToolStripSeparator();
            // The separator and the OR item always close the menu, even when no column qualifies.
            menu_增加条件.Items.Add(mi_分割线);
            //-------------------------------------------------------------------------
            mi_或 = new ToolStripMenuItem();
            mi_或.Name = "mi_加入条件或";
            mi_或.Text = "添加“或”分隔";
            mi_或.Click += new EventHandler(menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(mi_或);
        }

        /// <summary>
        /// 检查当前这列是否可以作为查询条件（即不在NoShowColumns中）
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns>在NoShowColumns中，则返回false;</returns>
        private bool IsCanEditColumn(string columnName)
        {
            string[] degc_不能修改的列;
            string strs_truing;

            // The comparison is exact and case-sensitive, with no trimming of the split parts.
            degc_不能修改的列 = _NoShowColumns.Split(',');

            for (int i = 0; i < degc_不能修改的列.Length; i++)
            {
                strs_truing = degc_不能修改的列[i];
                if (columnName == strs_truing)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 添加列值转换
        /// </summary>
        /// <param name="str_列名">要进行转换的列名</param>
        /// <param name="str_旧值">转换的值</param>
        /// <param name="str_新值">转换后的值</param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Entries are only appended. Because lookup stops at the first match, a later entry
            // for the same column and old value never takes effect.
            _ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// 检查要查的值是否需要转换
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="oldVal">要转换的值</param>
        /// <returns>返回转换后的值</returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            string[] strs;
            string str_列名 = "";
            string str_旧值 = "";
            string str_新值 = "";
            // The common case of an empty table returns the input at once.
            if (_ColumnValChange.Count < 1) //当没有数据转换时
            {
                return oldVal;
            }
            foreach (string str_转换单元 in _ColumnValChange)
            {
                strs = str_转换单元.Split('|');
                str_列名 = strs[0];
                str_旧值 = strs[1];
                str_新值 = strs[2];
                // Both the column and the value must match exactly; the first matching entry wins.
                if (columnName == str_列名 && oldVal == str_旧值)
                {
                    return str_新值;
                }
            }
            return oldVal;
        }
        #region 查询条件面板相关事件
        /// <summary>
        /// 单击加入条件中的列
        /// </summary>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem delTsmi;
            delTsmi = (ToolStripMenuItem)sender;
            // Type and format come from the Tag set in refresh_Dgv所有列, and the dialog opens with
            // "=" and an empty value.
            this._Frm_新条件.DataType = ((columnMsg)delTsmi.Tag).data_Type;
            _Frm_新条件.lb_列名.Text = delTsmi.Text.Substring(delTsmi.Text.IndexOf(" ") + 1);
            _Frm_新条件.cb_符号.Text = "=";
            _Frm_新条件.txt_条件值.Text = "";
            this._Frm_新条件.txt_条件值.Select();//选择输入框获得焦点
            _Frm_新条件.format = ((columnMsg)delTsmi.Tag).format;//数据显示格式
            // Add_新条件 reads the operator and value from the dialog after it closes, so this order
            // matters.
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                this.Add_新条件((columnMsg)delTsmi.Tag);
            }
        }
        /// <summary>
        /// 单击“加入条件或”菜单项
        /// </summary>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            MagicCond query条件面板;
            int labelWidth;

            // An OR separator is a MagicCond with is_OR set and an empty columnMsg;
            // getWhereOrHaving reads nothing else from it. Unlike Add_新条件, it hooks no Enter key
            // and raises no query event.
            query条件面板 = new MagicCond();
            labelWidth = query条件面板.lb_列名.Width;
            query条件面板.columnMsg = default(columnMsg);
            query条件面板.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            query条件面板.is_OR = true;
            if (!_is横向)
            {
                query条件面板.lb_列名.Width = labelWidth;
            }
            else
            {
                // Horizontal layout narrows the separator to the width of its label.
                query条件面板.Width = labelWidth;
            }
            Panel_Conds.Controls.Add(query条件面板);
            // Index 0 keeps the separator in insertion order for getWhereOrHaving and places it
            // after the existing panels when docking.
            query条件面板.BringToFront();
            if (_is横向)
            {
                if ((query条件面板.Left + query条件面板.Width) > Panel_Conds.Width)
                {
                    // Grows the control when the new panel overflows. For example, a right edge of
                    // 300 against a Panel_Conds width of 216 makes the width 300 +
                    // panel_Right.Width + 4.
                    this.Width = query条件面板.Left + query条件面板.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if ((query条件面板.Top + query条件面板.Height) > Panel_Conds.Height)
                {
                    this.Height = query条件面板.Top + query条件面板.Height + panel_Bottom.Height + 4;
                }
            }
        }

        /// <summary>
        /// 移除条件面板时
        /// </summary>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Runs whenever any code removes a panel from Panel_Conds; the control shrinks by that
            // panel's size along the layout direction.
            if (_is横向)
            {
                this.Width = this.Width - e.Control.Width;
            }
            else
            {
                this.Height = this.Height - e.Control.Height;
            }
            // Removing a condition changes the filter, so listeners are told to query again.
            this.NewCondQuery_Active();
        }
        /// <summary>
        /// 在条件值输入框中按回车时
        /// </summary>
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in a condition's value box re-runs the query with the edited text.
            if (e.KeyChar == '\r')
            {
                NewCondQuery_Active();
            }
        }

        /// <summary>
        /// 在DataGridView中按下鼠标时
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs for every mouse button. It decides whether the grid shows this control's menu
            // and, on a right-click over a data cell, records that cell for 本列查询等于_Click.
            bool is字符类型;

            if (_dgv_Using == null)
            {
                return;
            }
            if (_dgv_Using.CurrentCell == null)
            {
                return;
            }
            //当显示“鼠标右键菜单时”
            if (!this.is显示鼠标右键菜单)
            {
                return;
            }
            if (!this.Visible)
            {
                // While this control is hidden, the grid shows no query menu; the menu returns on
                // the next click once it is visible again.
                _dgv_Using.ContextMenuStrip = null;
                return;
            }
            _dgv_Using.ContextMenuStrip = this.menu_Dgv右键菜单;

            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Header clicks, where the row or column index is -1, stop here after the menu is
            // attached.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            //选中右键单击的单元格
            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The dialog fields carry the clicked cell to 本列查询等于_Click, which reads them instead
            // of CurrentCell.
            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            //按列的数据类型显示菜单项
            is字符类型 = _dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(System.String);
            本列查询大于.Visible = !is字符类型;
            本列查询大于等于.Visible = !is字符类型;
            本列查询小于.Visible = !is字符类型;
            本列查询小于等于.Visible = !is字符类型;
            本列查询开头.Visible = is字符类型;
            本列查询包含.Visible = is字符类型;
            toolStripSeparator2.Visible = !is字符类型;
            本列查询不等于_数值.Visible = !is字符类型;
            本列查询等于_数值.Visible = !is字符类型;
            本列查询等于.Visible = is字符类型;
            本列查询不等于.Visible = is字符类型;
        }

        /// <summary>
        /// 单击鼠标右键菜单中的等于或类似的查询条件
        /// </summary>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            // Shared handler for every value item in the right-click menu. The operator is the
            // item text after its first space: "本列查询 >=" gives ">=", "本列查询(数值) =" gives "=", and
            // "本列查询 包含" gives "包含", which getWhereOrHaving turns into LIKE.
            string str_菜单中的符号, str_弹出值, str_列标题, str_日期格式;
            int iDgv当前行, iDgv当前列;
            columnMsg myCol;
            decimal aa;

            if (_dgv_Using == null)
            {
                return;
            }
            if (_dgv_Using.CurrentCell == null)
            {
                return;
            }

            str_菜单中的符号 = ((ToolStripMenuItem)sender).Text;
            iDgv当前行 = _Frm_新条件._iDgv当前行;
            iDgv当前列 = _Frm_新条件._iDgv当前列;

            //不可查询的列
            if (this.dgv_Using.Columns[iDgv当前列].ToolTipText.Contains("不可查询"))
            {
                if (this.dgv_Using.Columns[iDgv当前列].HeaderText == "")
                {
                    str_列标题 = "该列";
                }
                else
                {
                    str_列标题 = this.dgv_Using.Columns[iDgv当前列].HeaderText;
                }
                MessageBox.Show(str_列标题 + "不可作为查询条件！");
                return;
            }

            // A null cell adds no condition.
            if (this.dgv_Using.Rows[iDgv当前行].Cells[iDgv当前列].Value == null)
            {
                return;
            }

            _Frm_新条件.DataType = dgv_Using.Columns[iDgv当前列].ValueType;
            _Frm_新条件.cb_符号.Text = str_菜单中的符号.Substring(str_菜单中的符号.IndexOf(" ") + 1);
            _Frm_新条件.lb_列名.Text = this.dgv_Using.Columns[iDgv当前列].HeaderText;
            _Frm_新条件.txt_dgv列名.Text = this.dgv_Using.Columns[iDgv当前列].Name;
            _Frm_新条件.format = this.dgv_Using.Columns[iDgv当前列].DefaultCellStyle.Format;

            //将表格中的数据加入数据输入控件
            str_弹出值 = this.dgv_Using.Rows[iDgv当前行].Cells[iDgv当前列].Value.ToString();
            // A formatted decimal is re-rendered and its group separators removed so that
            // decimal.Parse accepts it later. For example, 1234.5 with "N2" becomes "1,234.50" and
            // then "1234.50" where ',' is the group separator.
            if (_Frm_新条件.DataType == typeof(System.Decimal) && _Frm_新条件.format != "")
            {
                aa = Frame.DataType.decimal_from_obj(str_弹出值);
                str_弹出值 = aa.ToString(_Frm_新条件.format).Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");
            }
            _Frm_新条件.txt_条件值.Text = str_弹出值;

            if (_Frm_新条件.DataType == typeof(System.DateTime)) //若是日期类型
            {
                try
                {
                    str_日期格式 = "yyyy-MM-dd";
                    // An empty format or "yyyy-MM-dd" pre-fills the date only; any other format
                    // includes the time.
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "yyyy-MM-dd")
                    {
                        str_日期格式 = "yyyy-MM-dd HH:mm:ss";
                    }
                    _Frm_新条件.txt_条件值.Text = ((DateTime)(dgv_Using.Rows[iDgv当前行].Cells[iDgv当前列].Value)).ToString(str_日期格式);
                }
                catch { }
            }

            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // Builds the columnMsg straight from the column, without the type inference that
                // refresh_Dgv所有列 applies, so data_Type is whatever ValueType holds.
                myCol = getColumnMsg(dgv_Using.Columns[iDgv当前列]);
                this.Add_新条件(myCol);
            }
        }

        /// <summary>
        /// “加入条件”按钮
        /// </summary>
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the menu at the button's right edge; it contains only what the last
            // refresh_Dgv所有列 built.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Only raises the event; subscribers build the filter themselves with getWhere or
            // getHaving.
            NewCondQuery_Active();
        }
        #endregion

        #region 按钮、菜单的单击、输入框回车事件
        /// <summary>
        /// 添加条件
        /// </summary>
        private void Add_新条件(columnMsg myCol)
        {
            // Copies the operator, value and label from the shared dialog, so it must be called
            // after the dialog closes and before the dialog is reused.
            MagicCond query条件面板;

            query条件面板 = new MagicCond();
            query条件面板.columnMsg = myCol;
            query条件面板.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            query条件面板.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            query条件面板.lb_列名.Text = _Frm_新条件.lb_列名.Text;

            // Horizontal mode lines conditions up from the left, vertical mode stacks them from
            // the top.
            query条件面板.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;

            query条件面板.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);

            Panel_Conds.Controls.Add(query条件面板);
            // BringToFront moves the panel to index 0, which docks it after the existing panels
            // and lets getWhereOrHaving's reverse loop read conditions in insertion order.
            query条件面板.BringToFront();

            if (_is横向)
            {
                // Grows the control the same way as menu_添加分隔_或_Click when the new panel overflows
                // the conditions area.
                if ((query条件面板.Left + query条件面板.Width) > Panel_Conds.Width)
                {
                    this.Width = query条件面板.Left + query条件面板.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if ((query条件面板.Top + query条件面板.Height) > Panel_Conds.Height)
                {
                    this.Height = query条件面板.Top + query条件面板.Height + panel_Bottom.Height + 4;
                }
            }

            // A new condition triggers an immediate query.
            NewCondQuery_Active();
        }
        #endregion

        /// <summary>
        /// 获取对应列的某些属性
        /// </summary>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            // Maps the column into query metadata. DataPropertyName is the database name, and
            // ToolTipText doubles as the SQL expression and, through its "having" prefix, as the
            // HAVING marker.
            columnMsg myCol;
            myCol = new columnMsg();
            myCol.db_name = dgvCol.DataPropertyName;
            myCol.show_name = dgvCol.HeaderText;
            myCol.other_name = dgvCol.ToolTipText;
            myCol.is_HavingSql = dgvCol.ToolTipText.StartsWith("having");
            myCol.data_Type = dgvCol.ValueType;
            myCol.format = dgvCol.DefaultCellStyle.Format;
            return myCol;
        }

        /// <summary>
        /// 关闭时
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns both context menus, so they are disposed along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.本列查询等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_添加条件.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = "menu_Dgv右键菜单";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询不等于,
            this.本列查询开头,
            this.本列查询等于_数值,
            this.本列查询不等于_数值,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_Dgv右键菜单";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 280);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = "本列查询 包含";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = "本列查询 =";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = "本列查询 开头";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = "本列查询 <>";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = "本列查询 >";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = "本列查询 >=";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = "本列查询 <";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = "本列查询 <=";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = "加入条件“或”";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // 本列查询等于_数值
            // 
            this.本列查询等于_数值.Name = "本列查询等于_数值";
            this.本列查询等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于_数值.Text = "本列查询(数值) =";
            this.本列查询等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于_数值
            // 
            this.本列查询不等于_数值.Name = "本列查询不等于_数值";
            this.本列查询不等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于_数值.Text = "本列查询(数值) <>";
            this.本列查询不等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // MagicQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
