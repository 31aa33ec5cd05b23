/*
 * Sets up and drives a form that offers several stock queries. The constructor builds the controls
 * and then calls init, which loads lookup tables through blh.Do, fills four goods-type lists with
 * the same eight entries, seeds the threshold boxes from Pub_Class.PubVar and fixes their input
 * rules. Picking an entry in listViewEx2 selects a query mode by its index, shows that mode's grid
 * columns, relabels the tabs, and sets one of five mode flags while clearing the rest. Those flags
 * gate the right-click copy menus on the six result grids, so the menus stay off until a mode is
 * picked. Frm_近效期商品查询_Load then hooks mouse and key handlers onto the input controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using Finance;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        private DevComponents.DotNetBar.TabControl tabControl2;
        /// <summary>
        /// tabItem2 does not stay tied to one tab: init detaches it from its parent, and
        /// tabControl2_ControlAdded rebinds it to the TabItem of each panel added to tabControl2.
        /// </summary>
        private TabItem tabItem2;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem3;
        /// <summary>
        /// Result grid of the first query mode; its copy menu works only while jyqIsBeginShow is
        /// set, and dataGridViewX1_InitializeLayout gives its first five columns headers, fill
        /// weights and read-only state and hides UBarCode.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        /// <summary>
        /// Visible only in the first query mode; listViewEx2_SelectedIndexChanged hides it for
        /// every other mode.
        /// </summary>
        private DataGridViewTextBoxColumn cDate;
        private DataGridViewTextBoxColumn cd_code;
        private DataGridViewTextBoxColumn cd_name;
        private DataGridViewTextBoxColumn cd_bar;
        private DataGridViewTextBoxColumn cd_lsj;
        private DataGridViewTextBoxColumn cd_inprice;
        private DataGridViewTextBoxColumn UBarCode;
        private MyComboBox myComboBox3;
        private Frame.TextNumBox textNumBox1;
        private Frame.TextNumBox textNumBox2;
        private Frame.TextNumBox textNumBox3;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private Frame.TextNumBox textNumBox4;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private Frame.TextNumBox textNumBox5;
        private Frame.TextNumBox textNumBox6;
        /// <summary>
        /// Key passed to blh.Do("GetConfS", ...) in init; the first and second rows of the result
        /// fill gys and gysmc.
        /// </summary>
        private string UUID = "USERUUID700002";

        #region 变量初始化
        /// <summary>
        /// InitializeComponent must run first, because init reads and configures the controls it
        /// creates.
        /// </summary>
        public Frm_近效期商品查询()
        {
            InitializeComponent();

            this.init();
        }
        #endregion
        #region 加载界面
        /// <summary>
        /// Runs once from the constructor. It loads the lookup tables first, then configures each
        /// query section in turn, and finally sets up the threshold boxes. An exception from a
        /// lookup call, or a result with too few tables, propagates out of the constructor.
        /// </summary>
        private void init()
        {

            //获取供货公司信息
            DataTable dt = (DataTable)blh.Do("GetConfS", UUID);

            // A null or empty result leaves gys and gysmc unchanged. With one row only gys is set;
            // with two or more rows, the second row supplies gysmc and any further rows are
            // ignored.
            if (dt != null && dt.Rows.Count > 0)
            {
                gys = dt.Rows[0]["cValue"].ToString();
                if (dt.Rows.Count > 1)
                    gysmc = dt.Rows[1]["cValue"].ToString();
            }

            //选取所属部门
            DataSet dsdep = (DataSet)blh.Do("获取部门信息3", UsrID);
            // The call must return at least three tables: tables 0, 1 and 2 go to dt_zdw, dt_dep
            // and dt_depUser. Each is copied with DataTable.Copy, so the fields hold their own
            // tables, separate from the returned DataSet.
            dt_zdw = dsdep.Tables[0].Copy();
            dt_dep = dsdep.Tables[1].Copy();
            dt_depUser = dsdep.Tables[2].Copy();

            //选取营业员
            DataSet dscon = (DataSet)blh.Do("获取营业员信息2", UsrID);
            // At least two tables are needed: table 0 feeds the myComboBox2 list below, and table
            // 1 is kept in dt_persDep.
            dt_pers = dscon.Tables[0].Copy();
            dt_persDep = dscon.Tables[1].Copy();


            this.listViewEx1.SetImageList1().SetImageList2();
            this.listViewEx2.SetImageList1().SetImageList2();


            #region Frm_近效期商品查询_Load
            this.tabItem1.Text = "查询设置";
            this.tabItem2.Text = "查询列表";

            //部门信息
            myComboBox1.ShowBuilding(dt_zdw);
            // Starts on the first entry of the list built from dt_zdw; myComboBox4 is set up the
            // same way further down.
            myComboBox1.SelectedIndex = 0;
            //营业员信息
            this.myComboBox2.ShowBuilding("Name", "KEYID", this.dt_pers);

            myComboBox3.option = "大类商品选项";
            myComboBox3.allowDown = true;
            myComboBox3.allowEnter = true;
            myComboBox3.allowUp = true;
            myComboBox3.Add_Space = true;
            myComboBox3.ContentType = EnumContentType.option;

            //出库类型信息
            myComboBox3.Items.AddRange(new object[] {
                                                            "全部",
                                                            "1-药品",
                                                            "2-非药品",
                                                            "3-商品",
                                                            "4-保健食品",
                                                            "5-中药饮片",
                                                            "6-医疗器械",
                                                            "7-二类非药品"});
            // Index 5 is the "5-中药饮片" entry added just above, so the entries must keep this order.
            // When Pub_Class.UploadModel.isKQYPUSE is false that entry is hidden rather than
            // removed, which leaves the indices of the following entries unchanged.
            if (!Pub_Class.UploadModel.isKQYPUSE)
            {
                ((ComboBoxItem)this.myComboBox3.Items[5]).Visible = false;
            }

            dataGridViewX1.StyleSetting();
            #endregion
            #region Frm_库存积压商品查询_Load

            //列表初始化
            dgvtemp.StyleSetting();
            dataGridViewX2.StyleSetting();

            //商品类型
          
            this.comboBoxEx3.Items.AddRange(new object[] {
                                                                    "全部",
                                                                    "1-药品",
                                                                    "2-非药品",
                                                                    "3-商品",
                                                                    "4-保健食品",
                                                                    "5-中药饮片",
                                                                    "6-医疗器械",
                                                                    "7-二类非药品"});
            // Same index-5 rule as for myComboBox3; the four goods-type lists carry identical
            // entries and must be edited together.
            if (!Pub_Class.UploadModel.isKQYPUSE)
            {
                ((ComboBoxItem)this.comboBoxEx3.Items[5]).Visible = false;
            }

            #endregion
            #region Frm_高消耗商品查询_Load

            myComboBox_goodsType.Items.AddRange(new object[] {
                                                                    "全部",
                                                                    "1-药品",
                                                                    "2-非药品",
                                                                    "3-商品",
                                                                    "4-保健食品",
                                                                    "5-中药饮片",
                                                                    "6-医疗器械",
                                                                    "7-二类非药品"});
            // Same index-5 rule again, for myComboBox_goodsType.
            if (!Pub_Class.UploadModel.isKQYPUSE)
            {
                ((ComboBoxItem)this.myComboBox_goodsType.Items[5]).Visible = false;
            }


            //列表初始化
            this.dataGridViewX3.StyleSetting();
            this.dataGridViewX4.StyleSetting();

            //窗口部分元素信息初始化
            this.myComboBox_goodsType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myComboBox_goodsType.Text = "全部";

            #endregion
            #region Frm_预估销量查询_Load

            myComboBox6.Items.AddRange(new object[] {
                                                                    "全部",
                                                                    "1-药品",
                                                                    "2-非药品",
                                                                    "3-商品",
                                                                    "4-保健食品",
                                                                    "5-中药饮片",
                                                                    "6-医疗器械",
                                                                    "7-二类非药品"});
            // Same index-5 rule for myComboBox6.
            if (!Pub_Class.UploadModel.isKQYPUSE)
            {
                ((ComboBoxItem)this.myComboBox6.Items[5]).Visible = false;
            }

            // myComboBox4 gets the same dt_zdw list and first-entry selection as myComboBox1.
            myComboBox4.ShowBuilding(dt_zdw);
            myComboBox4.SelectedIndex = 0;
            // Keeps the calendar closed at start and marks today's day and month in every year of
            // its month view.
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[] { DateTime.Today };

            dataGridViewX5.StyleSetting();
            dataGridViewX6.StyleSetting();

            #endregion


            //检查近效期天数
            this.textNumBox1.Text = Pub_Class.PubVar.dgnum1.ToString();//商品近效期 
            this.textNumBox2.Text = Pub_Class.PubVar.dgnum2.ToString();//过期效期
            this.textNumBox3.Text = Pub_Class.PubVar.dgnum3.ToString();//药品近效期
            #region
            // Detaches tabItem2 from its parent at start-up.
            this.tabItem2.Parent = null;
            // Subscribed at the end of init, after all the lists have been filled.
            this.listViewEx2.SelectedIndexChanged += new System.EventHandler(this.listViewEx2_SelectedIndexChanged);
            
            // The second tab panel starts disabled, and nothing in init enables it again.
            tabControlPanel2.Enabled = false;
            #endregion

            #region  检查输入类型规范
            // Integer-only input for the count boxes of the other sections.
            textNumBox6.InputType = TextNumBox.enumInputType.整数;
            textNumBox4.InputType = TextNumBox.enumInputType.整数;
            textNumBox5.InputType = TextNumBox.enumInputType.整数;

            this.textNumBox1.InputType = TextNumBox.enumInputType.整数;
            this.textNumBox1.TextAlign = HorizontalAlignment.Left;
            // MaxLength 6 caps each threshold at six digits, so the largest value that can be
            // typed is 999999; textNumBox2 and textNumBox3 get the same limit.
            this.textNumBox1.MaxLength = 6;

            this.textNumBox2.InputType = TextNumBox.enumInputType.整数;
            this.textNumBox2.TextAlign = HorizontalAlignment.Left;
            this.textNumBox2.MaxLength = 6;

            this.textNumBox3.InputType = TextNumBox.enumInputType.整数;
            this.textNumBox3.TextAlign = HorizontalAlignment.Left;
            this.textNumBox3.MaxLength = 6;

            #endregion     
        }
        #endregion
        #region Frm_近效期商品查询_Load
        /// <summary>
        /// Runs at Load, after init has finished, so every input control already exists when the
        /// handlers are hooked. The walk starts at the form's top-level controls.
        /// </summary>
        private void Frm_近效期商品查询_Load(object sender, EventArgs e)
        {
            this.找出该窗体下控件并绑定鼠标键盘处理相应事件(this.Controls);
        }
        #endregion

        /// <summary>
        /// 鼠标键盘处理相应事件
        /// </summary>
        /// <param name="ctls">控件集合</param>
        private void 找出该窗体下控件并绑定鼠标键盘处理相应事件(Control.ControlCollection ctls)
        {
            // Handles one level of controls. Only GroupControl children are descended into, so
            // input controls that sit in other containers such as Panel or TableLayoutPanel get no
            // handlers from this walk. The type checks run in order and the first match wins. For
            // a MyComboBox, the handlers go on its inner ComboBox rather than on the wrapper.
            foreach (Control ctl in ctls)
            {
                // An exception while hooking one control is swallowed so the loop can go on to the
                // next control; the failing control is left without its handlers.
                try
                {
                    // Buttons share the input handler through their Click event, and they get no
                    // key handler.
                    if (ctl is Button)
                    {
                        ((Button)ctl).Click += new EventHandler(输入框__MouseClick);
                    }
                    else
                        if (ctl is TextNumBox)
                        {
                            ((TextNumBox)ctl).MouseClick += new MouseEventHandler(输入框__MouseClick);
                            ((TextNumBox)ctl).KeyDown += new KeyEventHandler(输入框__KeyDown);
                        }
                        else
                            if (ctl is MyComboBox)
                            {
                                ((MyComboBox)ctl).ComboBox.MouseClick += new MouseEventHandler(输入框__MouseClick);
                                ((MyComboBox)ctl).ComboBox.KeyDown += new KeyEventHandler(输入框__KeyDown);
                            }
                            else
                                if (ctl is DateTimeInput)
                                {
                                    ((DateTimeInput)ctl).MouseClick += new MouseEventHandler(输入框__MouseClick);
                                    ((DateTimeInput)ctl).KeyDown += new KeyEventHandler(输入框__KeyDown);
                                }
                                else
                                    if (ctl is GroupControl)
                                    {
                                        // Recurses into the group's own controls; for example, a
                                        // TextNumBox inside groupControl1 is reached here and gets
                                        // both handlers.
                                        找出该窗体下控件并绑定鼠标键盘处理相应事件(ctl.Controls);
                                    }
                }
                catch
                { }
            }
        }

        #region 复合查询---------------------------------------------------------------------------------------------
        /// <summary>
        /// Mode flags set by listViewEx2_SelectedIndexChanged: each selection at index 0–4 sets one
        /// flag and clears the other four. All start false, so no grid offers its copy menu before
        /// the first selection. jyq gates dataGridViewX1, kcjy dataGridViewX2, glq dataGridViewX3,
        /// gxh dataGridViewX4, and FIFO gates both dataGridViewX5 and dataGridViewX6.
        /// </summary>
        bool jyqIsBeginShow = false;
        bool kcjyIsBeginShow = false;
        bool glqIsBeginShow = false;
        bool gxhIsBeginShow = false;
        bool FIFOIsBeginShow = false;

        /// <summary>
        /// Switches the query mode. The tab caption is chosen by the item's text, while the flags,
        /// column visibility and tooltip are chosen by the item's index, so the order of the list
        /// items must match the index cases. A text with no matching case leaves the caption as it
        /// was.
        /// </summary>
        private void listViewEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView also raises this event when the old selection is cleared, before the new
            // one is made; with nothing selected there is no mode to apply.
            if (listViewEx2.SelectedItems.Count == 0) return;

            switch (listViewEx2.SelectedItems[0].Text)
            {
                case "近效期查询":
                    this.tabItem2.Text = "近效期商品查询";
                    break;
                case "库存积压查询":
                    this.tabItem2.Text = "库存积压商品查询";
                    break;
                case "高消耗查询":
                    this.tabItem2.Text = "高消耗商品查询";
                    break;
                case "预估销量查询":
                    this.tabItem2.Text = "预估销量商品查询";
                    break;
                case "FIFO日响应查询":
                    this.tabItem2.Text = "FIFO日响应商品查询";
                    break;
                default:
                    break;
            }

            // Every item is reset to white first, so only the current selection keeps the
            // highlight colour set below.
            for (int i = 0; i < this.listViewEx2.Items.Count; i++)
            {
                this.listViewEx2.Items[i].BackColor = Color.White;
            }
            if (0 < this.listViewEx2.SelectedItems.Count)
            {
                // The same pale blue, (244, 250, 255), is applied to the tab control's parent and
                // to the selected item.
                tabControl2.Parent.BackColor = Color.FromArgb(244, 250, 255);
                this.listViewEx2.SelectedItems[0].BackColor = Color.FromArgb(244, 250, 255);
                int Ind = this.listViewEx2.SelectedItems[0].Index;
                this.tabControl2.SelectedPanel = this.tabControlPanel2;
                // Points tabItem3 at tabControlPanel2, which was just made the selected panel.
                this.tabItem3.AttachedControl = this.tabControlPanel2;
                // Names the second tab after the chosen item; for example, "近效期查询" becomes
                // "近效期查询表".
                this.tabControl2.Tabs[1].Text = this.listViewEx2.SelectedItems[0].Text + "表";
                // Every case sets all fourteen mode-dependent columns to visible or hidden, so
                // what is shown depends only on the latest selection; a new column must be set in
                // each case. An index above 4 falls to the empty default and changes nothing.
                switch (Ind)
                {
                    case 0:
                        {
                            this.jyqIsBeginShow = true;
                            this.kcjyIsBeginShow = false;
                            this.glqIsBeginShow = false;
                            this.gxhIsBeginShow = false;
                            this.FIFOIsBeginShow = false;

                            this.cDate.Visible = true;
                            // Choosing this mode reloads all three threshold boxes from
                            // Pub_Class.PubVar, overwriting any values typed in.
                            this.textNumBox1.Text = Pub_Class.PubVar.dgnum1.ToString();//商品近效期 

                            this.cuDate.Visible = false;
                            this.turnovers.Visible = false;
                            this.t_five.Visible = false;
                            this.gysname.Visible = false;
                            this.colHighHint.Visible = false;
                            this.CSt.Visible = false;
                            this.EST.Visible = false;
                            this.FIFODate.Visible = false;
                            this.RespDate.Visible = false;
                            this.FIFOHighHint.Visible = false;
                            this.MuDate.Visible = false;
                            this.Serve.Visible = false;
                            this.dcode.Visible = false;

                            this.textNumBox2.Text = Pub_Class.PubVar.dgnum2.ToString();//过期效期
                            this.textNumBox3.Text = Pub_Class.PubVar.dgnum3.ToString();//药品近效期

                            // The tooltip carries the threshold text, and each mode uses its own
                            // box: textNumBox1 here, textNumBox2 and textNumBox3 for indices 1 and
                            // 2, and textNumBox6 for indices 3 and 4.
                            tabItem2.Tooltip = textNumBox1.Text.ToString();
                        }
                        break;
                    case 1:
                        {
                            this.jyqIsBeginShow = false;
                            this.kcjyIsBeginShow = true;
                            this.glqIsBeginShow = false;
                            this.gxhIsBeginShow = false;
                            this.FIFOIsBeginShow = false;

                            // These four columns appear only in this mode.
                            this.cuDate.Visible = true;
                            this.turnovers.Visible = true;
                            this.t_five.Visible = true;
                            this.gysname.Visible = true;

                            this.cDate.Visible = false;
                            this.colHighHint.Visible = false;
                            this.CSt.Visible = false;
                            this.EST.Visible = false;
                            this.FIFODate.Visible = false;
                            this.RespDate.Visible = false;
                            this.FIFOHighHint.Visible = false;
                            this.dcode.Visible = false;
                            this.MuDate.Visible = false;
                            this.Serve.Visible = false;

                            tabItem2.Tooltip = textNumBox2.Text.ToString();
                        }
                        break;
                    case 2:
                        {

                            this.jyqIsBeginShow = false;
                            this.kcjyIsBeginShow = false;
                            this.glqIsBeginShow = true;
                            this.gxhIsBeginShow = false;
                            this.FIFOIsBeginShow = false;

                            // colHighHint and CSt appear only in this mode.
                            this.colHighHint.Visible = true;
                            this.CSt.Visible = true;

                            this.cuDate.Visible = false;
                            this.turnovers.Visible = false;
                            this.t_five.Visible = false;
                            this.gysname.Visible = false;
                            this.cDate.Visible = false;
                            this.EST.Visible = false;
                            this.FIFODate.Visible = false;
                            this.RespDate.Visible = false;
                            this.FIFOHighHint.Visible = false;
                            this.dcode.Visible = false;
                            this.MuDate.Visible = false;
                            this.Serve.Visible = false;


                            tabItem2.Tooltip = textNumBox3.Text.ToString();
                        }
                        break;
                    case 3:
                        {
                            this.jyqIsBeginShow = false;
                            this.kcjyIsBeginShow = false;
                            this.glqIsBeginShow = false;
                            this.gxhIsBeginShow = true;
                            this.FIFOIsBeginShow = false;

                            // EST is the only column this mode adds.
                            this.EST.Visible = true;

                            this.cuDate.Visible = false;
                            this.turnovers.Visible = false;
                            this.t_five.Visible = false;
                            this.gysname.Visible = false;
                            this.cDate.Visible = false;
                            this.colHighHint.Visible = false;
                            this.CSt.Visible = false;
                            this.FIFODate.Visible = false;
                            this.RespDate.Visible = false;
                            this.FIFOHighHint.Visible = false;
                            this.dcode.Visible = false;
                            this.MuDate.Visible = false;
                            this.Serve.Visible = false;

                            tabItem2.Tooltip = textNumBox6.Text.ToString();
                        }
                        break;
                    case 4:
                        {
                            this.jyqIsBeginShow = false;
                            this.kcjyIsBeginShow = false;
                            this.glqIsBeginShow = false;
                            this.gxhIsBeginShow = false;
                            this.FIFOIsBeginShow = true;

                            // FIFODate, RespDate, FIFOHighHint, dcode, MuDate and Serve appear
                            // only in this mode.
                            this.FIFODate.Visible = true;
                            this.RespDate.Visible = true;
                            this.FIFOHighHint.Visible = true;
                            this.dcode.Visible = true;
                            this.MuDate.Visible = true;
                            this.Serve.Visible = true;

                            this.cuDate.Visible = false;
                            this.turnovers.Visible = false;
                            this.t_five.Visible = false;
                            this.gysname.Visible = false;
                            this.cDate.Visible = false;
                            this.colHighHint.Visible = false;
                            this.CSt.Visible = false;
                            this.EST.Visible = false;
                            tabItem2.Tooltip = textNumBox6.Text.ToString();
                        }
                        break;

                    default:
                        {
                        }
                        break;
                }
            }
        }

        #region 复合查询--积压查询---菜单操 ---------------------------------------------------------------------
        /// <summary>
        /// Fires whenever a control is added to tabControl2. For a TabControlPanel, tabItem2 is
        /// rebound to that panel's TabItem, so from then on tabItem2 means the most recently added
        /// tab, and later caption and tooltip writes go there. For example, with textNumBox1
        /// holding 90 the tooltip reads "点击Tab项可切换窗体;90".
        /// </summary>
        private void tabControl2_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is TabControlPanel)
            {
                TabControlPanel panel = (TabControlPanel)e.Control;
                this.tabItem2 = panel.TabItem;
                this.tabItem2.Tooltip = "点击Tab项可切换窗体;" + textNumBox1.Text.ToString();
            }
        }

        /// <summary>
        /// Builds a one-item copy menu for the right-clicked data row. Nothing happens unless the
        /// first query mode is active, the right button was pressed and the row is not the header
        /// row, which has index -1.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.jyqIsBeginShow == false) return;
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // A new menu is built on every right-click and replaces the grid's previous menu,
                // so its copy item always refers to the cell just clicked.
                ContextMenu Menu = new ContextMenu();

                // The row and column are captured by the closure, but the cell is read only when
                // the item is clicked, so the copy gets the value shown at that moment.
                int currentMouseOverRow = e.RowIndex;

                MenuItem copyMenuItem = new MenuItem("复制");
                copyMenuItem.Click += delegate
                {
                    // A click on the row header gives column -1, and then nothing is copied.
                    if (currentMouseOverRow >= 0 && e.ColumnIndex >= 0)
                    {
                        object cellValue = this.dataGridViewX1.Rows[currentMouseOverRow].Cells[e.ColumnIndex].Value;
                        // Clipboard.SetText rejects null or empty text, so empty cells are skipped
                        // instead of raising an exception.
                        if (cellValue != null && cellValue.ToString().Length > 0)
                            Clipboard.SetText(cellValue.ToString());
                    }
                };
                Menu.MenuItems.Add(copyMenuItem);

                this.dataGridViewX1.ContextMenu = Menu;
                // Clears any other selection and selects the clicked row, so the highlighted row
                // is the one the menu acts on.
                this.dataGridViewX1.ClearSelection();
                this.dataGridViewX1.Rows[e.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// Same copy menu as dataGridViewX1_CellMouseDown, active only in the second mode
        /// (kcjyIsBeginShow).
        /// </summary>
        private void dataGridViewX2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.kcjyIsBeginShow == false) return;
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ContextMenu Menu = new ContextMenu();

                int currentMouseOverRow = e.RowIndex;

                MenuItem copyMenuItem = new MenuItem("复制");
                copyMenuItem.Click += delegate
                {
                    if (currentMouseOverRow >= 0 && e.ColumnIndex >= 0)
                    {
                        object cellValue = this.dataGridViewX2.Rows[currentMouseOverRow].Cells[e.ColumnIndex].Value;
                        if (cellValue != null && cellValue.ToString().Length > 0)
                            Clipboard.SetText(cellValue.ToString());
                    }
                };
                Menu.MenuItems.Add(copyMenuItem);

                this.dataGridViewX2.ContextMenu = Menu;
                this.dataGridViewX2.ClearSelection();
                this.dataGridViewX2.Rows[e.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// Same copy menu, active only in the third mode (glqIsBeginShow).
        /// </summary>
        private void dataGridViewX3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.glqIsBeginShow == false) return;
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ContextMenu Menu = new ContextMenu();

                int currentMouseOverRow = e.RowIndex;

                MenuItem copyMenuItem = new MenuItem("复制");
                copyMenuItem.Click += delegate
                {
                    if (currentMouseOverRow >= 0 && e.ColumnIndex >= 0)
                    {
                        object cellValue = this.dataGridViewX3.Rows[currentMouseOverRow].Cells[e.ColumnIndex].Value;
                        if (cellValue != null && cellValue.ToString().Length > 0)
                            Clipboard.SetText(cellValue.ToString());
                    }
                };
                Menu.MenuItems.Add(copyMenuItem);

                this.dataGridViewX3.ContextMenu = Menu;
                this.dataGridViewX3.ClearSelection();
                this.dataGridViewX3.Rows[e.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// Same copy menu, active only in the fourth mode (gxhIsBeginShow).
        /// </summary>
        private void dataGridViewX4_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.gxhIsBeginShow == false) return;
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ContextMenu Menu = new ContextMenu();

                int currentMouseOverRow = e.RowIndex;

                MenuItem copyMenuItem = new MenuItem("复制");
                copyMenuItem.Click += delegate
                {
                    if (currentMouseOverRow >= 0 && e.ColumnIndex >= 0)
                    {
                        object cellValue = this.dataGridViewX4.Rows[currentMouseOverRow].Cells[e.ColumnIndex].Value;
                        if (cellValue != null && cellValue.ToString().Length > 0)
                            Clipboard.SetText(cellValue.ToString());
                    }
                };
                Menu.MenuItems.Add(copyMenuItem);

                this.dataGridViewX4.ContextMenu = Menu;
                this.dataGridViewX4.ClearSelection();
                this.dataGridViewX4.Rows[e.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// FIFOIsBeginShow gates this grid and dataGridViewX6 alike, so both copy menus are active
        /// only in the fifth mode.
        /// </summary>
        private void dataGridViewX5_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.FIFOIsBeginShow == false) return;
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ContextMenu Menu = new ContextMenu();

                int currentMouseOverRow = e.RowIndex;

                MenuItem copyMenuItem = new MenuItem("复制");
                copyMenuItem.Click += delegate
                {
                    if (currentMouseOverRow >= 0 && e.ColumnIndex >= 0)
                    {
                        object cellValue = this.dataGridViewX5.Rows[currentMouseOverRow].Cells[e.ColumnIndex].Value;
                        if (cellValue != null && cellValue.ToString().Length > 0)
                            Clipboard.SetText(cellValue.ToString());
                    }
                };
                Menu.MenuItems.Add(copyMenuItem);

                this.dataGridViewX5.ContextMenu = Menu;
                this.dataGridViewX5.ClearSelection();
                this.dataGridViewX5.Rows[e.RowIndex].Selected = true;
            }
        }
        /// <summary>
        /// Shares the FIFO flag with dataGridViewX5; otherwise it matches the other copy-menu
        /// handlers.
        /// </summary>
        private void dataGridViewX6_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.FIFOIsBeginShow == false) return;
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                ContextMenu Menu = new ContextMenu();

                int currentMouseOverRow = e.RowIndex;

                MenuItem copyMenuItem = new MenuItem("复制");
                copyMenuItem.Click += delegate
                {
                    if (currentMouseOverRow >= 0 && e.ColumnIndex >= 0)
                    {
                        object cellValue = this.dataGridViewX6.Rows[currentMouseOverRow].Cells[e.ColumnIndex].Value;
                        if (cellValue != null && cellValue.ToString().Length > 0)
                            Clipboard.SetText(cellValue.ToString());
                    }
                };
                Menu.MenuItems.Add(copyMenuItem);

                this.dataGridViewX6.ContextMenu = Menu;
                this.dataGridViewX6.ClearSelection();
                this.dataGridViewX6.Rows[e.RowIndex].Selected = true;
            }
        }
        #endregion
        #endregion
    }
}
