/*
 * A WinForms combo box, built on ComboBoxEx, that fills its own list from a lookup source picked
 * by ContentType and narrowed by the option string, and that moves focus to neighbouring controls
 * on Enter, Down and Up. Setting ContentType or option calls IniAlldata, which switches on the
 * content type. Small-doc, warehouse, employee and finance rows are loaded once into static
 * DataSets shared by every instance. Supplier, customer and customer-type lists are queried on
 * every refill. Add_Space does not refill, so set it before ContentType or option, or call
 * refresh_data afterwards.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Data;

using Parameters;
using Frame;

namespace Common
{
    /// <summary>
    /// 包含自动下拉列表数据的组合框
    /// </summary>
    public partial class MyComboBox : ComboBoxEx
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Its meaning depends on ContentType: a small-doc category, an exact warehouse filter
        /// text, "收入"/"支出" for finance items, or an employee role.
        /// </summary>
        private string _option;
        private bool _allowEnter;
        private bool _allowDown;
        private bool _allowUp;
        /// <summary>
        /// When true, SmallDoc gets a blank first entry and EmployeeName gets a blank employee
        /// appended and selected; the warehouse list ignores it.
        /// </summary>
        private bool _add_space;
        private EnumContentType _ContentType;

        /// <summary>
        /// Static caches, filled on first use and kept until some code sets them back to null;
        /// refresh_data does not reload them.
        /// </summary>
        public static System.Data.DataSet _ds_小资料;
        public static System.Data.DataSet _ds_仓库;
        public static System.Data.DataSet _ds_员工;
        public static System.Data.DataSet _ds_付款方式;

        public MyComboBox()
        {
            InitializeComponent();

            // base.OnKeyDown in the override below raises KeyDown, so this handler still sees Up
            // and Down after they are marked handled.
            this.KeyDown += new KeyEventHandler(this.MyComboBox_KeyDown);

            _option = ""; //禁用类别
            _allowEnter = true; //允许回车
            _allowUp = true;
            _allowDown = true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 下拉表类型
        /// </summary>
        public EnumContentType ContentType
        {
            get {return _ContentType;}
            set 
            {
                _ContentType = value;
                // Refill errors are discarded; the new content type is kept even when the list was
                // not refilled.
                try
                {
                    this.IniAlldata();
                }
                catch { }
            }
        }

        /// <summary>
        /// Marking the arrows handled before the base call keeps them from stepping through the
        /// list items, leaving them to the focus moves in MyComboBox_KeyDown.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //将按下键标记为已处理。
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                e.Handled = true;

            base.OnKeyDown(e);
        }

        #region 窗体事件Event函数

        /// <summary>
        /// Finds the target in the parent's tab order, forward for Enter and Down and backward for
        /// Up, selects it and asks it to run its FormSelectNext method. Each move happens only when
        /// its allow flag is true; Enter with allowEnter false does nothing.
        /// </summary>
        private void MyComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control nextControl = null;

            if (e.KeyCode == Keys.Return && this._allowEnter == true)
            {
                nextControl = this.Parent.GetNextControl(this, true);
                if (nextControl != null)
                {
                    nextControl.Select();
                    Frame.CommonX.RunMethod(nextControl, "FormSelectNext");
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_allowDown == true)
                {
                    nextControl = this.Parent.GetNextControl(this, true);
                    if (nextControl != null)
                    {
                        nextControl.Select();
                        Frame.CommonX.RunMethod(nextControl, "FormSelectNext");
                    }
                }//这样就可以禁止Down键的转移，体验子窗体表格的效果
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (_allowUp == true)
                {
                    nextControl = this.Parent.GetNextControl(this, false);
                    if (nextControl != null)
                    {
                        nextControl.Select();
                        Frame.CommonX.RunMethod(nextControl, "FormSelectNext");
                    }
                }
            }
        }

        #endregion

        #region 窗体方法Method函数

        /// <summary>
        /// 重载下拉框数据源
        /// </summary>
        public string option
        {
            get { return _option; }
            set
            {
                _option = value;
                try
                {
                    this.IniAlldata();
                }
                catch { }
            }
        }

        /// <summary>
        /// The three allow flags are read only by the key handler and never trigger a refill.
        /// </summary>
        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }

        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }
        }

        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }
        }

        public bool Add_Space
        {
            get { return _add_space; }
            set { _add_space = value; }
        }

        /// <summary>
        /// Returns a copy of the warehouse array with one placeholder appended at the end. For
        /// example, 3 mapped warehouses give an array of 4 whose index 3 has the given name and ID.
        /// </summary>
        private Parameters.o_Lib[] addNewRow(os_Lib os1, string addName, int LibID)
        {
            Parameters.o_Lib[] newLib = new o_Lib[os1.objs.Length + 1];
            os1.objs.CopyTo(newLib, 0);
            newLib[os1.objs.Length] = new o_Lib();
            newLib[os1.objs.Length].仓库ID = LibID;
            newLib[os1.objs.Length].仓库名称 = addName;

            return newLib;
        }
        /// <summary>
        /// Refills with the current settings; for the cached types this re-filters the data already
        /// in memory.
        /// </summary>
        public void refresh_data()
        {
            this.IniAlldata();
        }

        //绑定下拉数据
        private void IniAlldata()
        {
            // Skipped at design time so the designer does not query the database.
            if (this.DesignMode)
                return;

            System.Data.DataView dv;
            switch (_ContentType)
            {
                #region 小资料下拉表填充

                // This branch adds objects to Items directly instead of setting DataSource; the
                // optional blank entry has MainID 0 and 序号 -1 and comes first.
                case EnumContentType.SmallDoc://小资料
                    base.Items.Clear();
                    if (_add_space == true)
                    {
                        Parameters.o_doc_small_items o = new Parameters.o_doc_small_items();
                        o.MainID = 0;
                        o.序号 = -1;
                        o.名称 = "";
                        o.类别 = _option;
                        base.Items.Add(o);
                    }
                    ///1.查询并显示
                    if (_option != "")
                    {
                        if (_ds_小资料 == null)
                        {
                            _ds_小资料 = new db_doc_small_items().SelectAll();
                        }
                        if (_ds_小资料 != null)
                        {
                            dv = _ds_小资料.Tables[0].DefaultView;
                            // The option text is placed inside the filter quotes, and rows are
                            // sorted by 序号. The filtered view is copied into a new DataSet because
                            // Mapping takes a DataSet. Items are added only when Mapping returns
                            // true.
                            dv.RowFilter = "类别 = '" + _option + "'";
                            dv.Sort = "序号";
                            System.Data.DataSet ds_small = new DataSet();
                            ds_small.Tables.Add(dv.ToTable());
                            Parameters.os_doc_small_items objs = new os_doc_small_items();
                            if (objs.Mapping(ds_small))
                            {
                                for (int i = 0; i < objs.objs.Length; i++)
                                {
                                    base.Items.Add(objs.objs[i]);
                                }
                            }
                        }
                    }
                    ///2.回车、绑定、默认值
                    this.DisplayMember = "名称";
                    this.ValueMember = "MainID";

                    break;

                #endregion

                #region 仓库下拉表填充

                // All warehouse rows are loaded with an empty condition. Here the option only
                // picks the placeholder label. For example, " and 类型='仓库'" appends "请选择仓库" with ID
                // 0 at the end of the list.
                case EnumContentType.Libs:
                    ///1.查询并显示
                    if (_ds_仓库 == null)
                    {
                        _ds_仓库 = new db_Lib().SelectByCond("");
                    }
                    Parameters.os_Lib os1 = new os_Lib();
                    if (_ds_仓库 != null)
                        os1.Mapping(_ds_仓库);
                    if (_option == " and 类型='仓库'")
                    {
                        this.DataSource = addNewRow(os1, "请选择仓库", 0);
                    }
                    else if (_option == " and 拥有零售业务 = '是'")
                    {
                        this.DataSource = addNewRow(os1, "请选择门市", 0);
                    }
                    else
                    {
                        // os1 was just constructed, so this assigns its mapped array, which may be
                        // whatever Mapping left.
                        this.DataSource = (os1 != null) ? os1.objs : null;
                    }
                    ///2.回车、绑定、默认值
                    this.DisplayMember = "仓库名称";
                    this.ValueMember = "仓库ID";

                    break;

                #endregion

                #region 供应商下拉表填充

                // Queried on every refill and not cached; the option is ignored here and in the
                // customer and customer-type branches.
                case EnumContentType.Supplier:
                    Parameters.os_Supplier os2 = biz_Supplier.QueryAll();
                    this.DataSource = os2.objs;

                    this.DisplayMember = "名称";
                    this.ValueMember = "供应商ID";

                    break;

                #endregion

                #region 客户下拉表填充

                case EnumContentType.Customer:
                    Parameters.os_Customer os3 = biz_Customer.QueryAll();
                    this.DataSource = os3.objs;

                    this.DisplayMember = "客户名称";
                    this.ValueMember = "客户ID";

                    break;

                #endregion

                #region 客户类型下拉表填充

                case EnumContentType.CustomerType:
                    Parameters.os_CustomerType os4 = biz_CustomerType.QueryAll();
                    this.DataSource = os4.objs;

                    this.DisplayMember = "类型名称";
                    this.ValueMember = "顾客类型ID";

                    break;

                #endregion

                #region 收支项目下拉表填充

                case EnumContentType.FinanceItem:
                    if (_ds_付款方式 == null)
                    {
                        // Loaded once with a fixed condition; later refills only change the row
                        // filter.
                        _ds_付款方式 = new db_Finance_ZiChan().SelectByCond(" and  ID >7");
                    }
                    // "1=1" keeps every row. Option "支出" gives "1=1 and 类型='支出'"; any option other
                    // than the two types shows all rows.
                    string financeFilter = "1=1";
                    if (_option == "收入")
                        financeFilter = financeFilter + " and 类型='收入'";
                    if (_option == "支出")
                        financeFilter = financeFilter + " and 类型='支出'";
                    if (_ds_付款方式 != null)
                    {
                        dv = _ds_付款方式.Tables[0].DefaultView;
                        dv.RowFilter = financeFilter;
                        // Binds a DataTable copy of the filtered view. If the cache is null, the
                        // previous DataSource stays in place.
                        this.DataSource = dv.ToTable();
                    }
                    this.DisplayMember = "名称";
                    this.ValueMember = "付款方式";
                    break;

                #endregion

                #region 员工下拉表填充

                case EnumContentType.EmployeeName:
                    bool noEmployee = false;
                    string relativeID = "";
                    // "全部" and "业务员" both keep rows with a non-empty StaffName. "导购" keeps rows
                    // with a non-empty StaffName2 and, in chain mode with a local salesman ID set,
                    // also requires StaffName to equal that ID. Any other option sets noEmployee,
                    // which skips loading and filtering.
                    switch (_option)
                    {
                        case "全部":
                            relativeID = "StaffName<>''";
                            break;
                        case "导购":
                            relativeID = "StaffName2<>''";
                            if (Frame.global_Set.str_本机业务员ID != "" && Frame.global_Set.is_连锁模式)
                                relativeID = relativeID + " and StaffName='" + Frame.global_Set.str_本机业务员ID + "'";
                            break;
                        case "业务员":
                            relativeID = "StaffName<>''";
                            break;
                        default:
                            relativeID = "1<>1";
                            noEmployee = true;
                            break;
                    }

                    //基础数据：使用内存dataset。这个dataset始终存储在内存中。
                    if (_ds_员工 == null && noEmployee == false)
                    {
                        _ds_员工 = new db_Employee().SelectAll();
                    }

                    Parameters.os_Employee objs_e = new os_Employee();
                    if (_ds_员工 != null && noEmployee == false)
                    {
                        dv = _ds_员工.Tables[0].DefaultView;
                        dv.RowFilter = relativeID;//维度一：集合；二：筛选
                        System.Data.DataSet ds_relative = new DataSet();
                        ds_relative.Tables.Add(dv.ToTable());
                        objs_e.Mapping(ds_relative);
                    }

                    // When both are present, the list is bound from the mapped array; otherwise
                    // DataSource is cleared.
                    if (objs_e != null && objs_e.objs != null)
                    {
                        if (_add_space == true)
                        {
                            // The blank employee has ID 0 and goes last, then gets selected so the
                            // box starts empty. For example, 5 employees give 6 entries with index
                            // 5 selected.
                            Parameters.o_Employee[] newLib = new o_Employee[objs_e.objs.Length + 1];
                            objs_e.objs.CopyTo(newLib, 0);
                            newLib[objs_e.objs.Length] = new o_Employee();
                            newLib[objs_e.objs.Length].姓名 = "";
                            newLib[objs_e.objs.Length].员工ID = 0;

                            this.DataSource = newLib;
                            this.SelectedIndex = newLib.Length - 1;
                        }
                        else
                            this.DataSource = objs_e.objs;
                    }
                    else
                    {
                        this.DataSource = null;
                    }

                    this.DisplayMember = "姓名";
                    this.ValueMember = "员工ID";
                    break;

                #endregion
            }
        }
        #endregion
    }
}
