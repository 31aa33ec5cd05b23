/*
 * Sets up a point-of-sale sales form when it loads. Load reads the operator's sales rights, picks
 * a default customer and lays out the window full screen. It then sets up the warehouse picker and
 * grid, and applies hot keys, grid colours and hidden columns from stored settings. The right
 * flags must be set before the layout step, because it uses the price-edit right. The
 * visible-column list built during layout must exist before initKey, which resets and then hides
 * columns from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Common;
using DevComponents.DotNetBar;
using Finance;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        public Frm_LibPOS()
        {
            InitializeComponent();
        }
 
        private void Frm_LibPOS_Load(object sender, EventArgs e)
        {
            // Each flag is read once per load, and later code checks only the stored field. A
            // missing right therefore takes effect only when the form is opened again.
            _IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("销售单管理", GetString(11138));
            _IsHave_低于进价销售权 = biz_Right.os_NowOperatorRights.HaveRight("销售单管理", GetString(11154));
            _IsHave_低于普通限价销售权 = biz_Right.os_NowOperatorRights.HaveRight("销售单管理", GetString(11200));
            _IsHave_赠品销售权 = biz_Right.os_NowOperatorRights.HaveRight("销售单管理", "赠品管理");
            _IsHave_反审核权 = biz_Right.os_NowOperatorRights.HaveRight("销售单管理", "反审核");
            _IsHave_重复打印 = biz_Right.os_NowOperatorRights.HaveRight(GetString(6674), GetString(62884));

            if (_IsHave_反审核权 == false)
            {
                btn_反审核.Enabled = false;
            }

            if (_IsHave_重复打印 == false)
            {
                btn_重打.Enabled = false;
            }

            //获取一个默认顾客
            _oCustomer = biz_Customer.Query_oByCond(GetString(62896));

            Init初始化通用外观();

            // Runs at most once per process, because the shared _tested flag is set before the
            // check. _testHenHao is cleared only when dai_ma_right returns false and
            // isOverMonthSix reports true for the date from getNow_RRQQ.
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!testSomething.dai_ma_right())
                {
                    Parameters.db_Soldalix_In o = new Parameters.db_Soldalix_In();
                    DateTime today = testSomething.getNow_RRQQ();
                    if (o.isOverMonthSix(today) == true)
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }

            showDgv(null);

            // Focus and selection go to the item code box, so the first typed or scanned input
            // replaces whatever it holds.
            txt_商品编码.Focus();
            txt_商品编码.SelectAll();

            // This must run after Init初始化通用外观, which fills _str_隐藏列 with the column names initKey
            // makes visible again.
            initKey();

            // Scaling happens only for values above 1. For example, a setting that leaves "1.5"
            // after the replace gives set_界面放大(1.5f), while "1" leaves the layout unchanged.
            string str_界面放大倍数 = Frame.global_Set.str_界面放大倍数.Replace(GetString(62918), "");
            double f_界面放大 = DataType.strToDouble(str_界面放大倍数);
            if (f_界面放大 > 1)
            {
                set_界面放大((float)f_界面放大);
            }
        }

        /// <summary>
        /// 初始化通用的外观
        /// </summary>
        private void Init初始化通用外观()
        {
            // The window covers the primary screen's working area, which excludes the taskbar,
            // rather than the full screen bounds.
            this.Left = 0;
            this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            this.panel_GoodsList.Visible = false;

            // The stored value is read with a default of 1, so when no entry exists the hint
            // checkbox is ticked and the button panel is shown. Any other stored value hides the
            // panel.
            int IsTouch = (CommonX.LoadReg(GetString(14392), GetString(62924), GetString(43874), 1) == 1) ? 1 : 0;

            this.chk_显示提示.Checked = (IsTouch == 1) ? true : false;
            this.panel_Buttons.Visible = this.chk_显示提示.Checked;

            ShowCustomerInf(false);

            // The document number is a fixed prefix followed by the number SelectMaxNum returns
            // for "Piao_Out" on the current date.
            this.txt_单号.Text = GetString(11776) + Biz_Common.SelectMaxNum("Piao_Out", DateTime.Now);

            ShowLib();

            if (_IsHave_修改销售价权 == false)
            {
                // Without the right to change the sale price, the price column becomes read-only
                // and grey. The cells stay visible but can't be edited.
                this.dgv_Main.Columns[GetString(8592)].ReadOnly = true;
                this.dgv_Main.Columns[GetString(8592)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            if (string.Equals(Frame.global_Set.str_界面放大倍数, GetString(11276)))
            {
                this.txt_折扣.Visible = false;
                this.lb_折扣.Text = "";
            }

            this.lb_状态.Text = "";

            // The columns the layout shows are the ones the POS settings may hide (initKey, SetPos).
            _str_隐藏列 = "";
            foreach (DataGridViewColumn col in this.dgv_Main.Columns)
                if (col.Visible) _str_隐藏列 += (_str_隐藏列 == "" ? "" : ",") + col.Name;
        }

        /// <summary>
        /// 仓库显示的控制
        /// </summary>
        private void ShowLib()
        {
            // The warehouse is locked only if all three conditions hold. In that case the combo is
            // swapped for a text box showing the configured name, and the early return skips the
            // default selection below.
            if (Frame.global_Set.isAccessDatabase == false
                && Frame.global_Set.Pos_OutLib != ""
                && Frame.global_Set.Pos_OutLib_Fixed)
            {
                this.cb_仓库.Text = Frame.global_Set.Pos_OutLib;
                Frame.global_Set.Pos_OutLib = this.cb_仓库.Text;
                this.txt_仓库.Text = Frame.global_Set.Pos_OutLib;
                this.txt_仓库.Visible = true;
                this.cb_仓库.Visible = false;
                return;
            }

            // An empty list leaves no selection, so the text box mirrors whatever text the combo
            // holds.
            if (this.cb_仓库.Items.Count != 0)
            {
                this.cb_仓库.SelectedIndex = 0;
            }

            this.txt_仓库.Text = this.cb_仓库.Text;
            this.txt_仓库.Visible = false;
            this.cb_仓库.Visible = true;
        }

        /// <summary>
        /// This takes the number that follows flag in str_color and strips the marker text. If the
        /// pattern is not found, the empty match gives 0.
        /// </summary>
        private int getColorInt(string str_color, string flag)
        {
            return DataType.strToInt(System.Text.RegularExpressions.Regex.Match(str_color, flag + GetString(43946)).Value
                .Replace(flag, "")
                .Replace(GetString(39394), "")
                .Replace(GetString(15028), ""));
        }

        /// <summary>
        /// 给全局热键赋值
        /// </summary>
        private void initKey()
        {
            _postKey = new POSGlobalKey();
            // A null key setting is passed as an empty string, so initDic always gets a string.
            _postKey.initDic(Frame.global_Set.PosKey ?? "");

            foreach (ButtonX item in this.getButtonXList())
            {
                string ds = _postKey.getKey(item.Tag.ToString());
                // Only the first three characters of the key name fit on a button caption after
                // its Tag text. Shorter names are used whole.
                if (ds.Length >= 3)
                {
                    ds = ds.Substring(0, 3);
                }
                item.Text = item.Tag.ToString() + GetString(2208) + ds;
            }

            Color cellColor = Color.Empty, foreColor = Color.Empty;

            string colorStr = CommonX.LoadReg(GetString(43874), GetString(43888), GetString(43900), "");
            if (colorStr != "")
            {
                // The four numbers feed FromArgb as alpha, red, green and blue in that order. A
                // missing tag gives 0, and a value outside 0 to 255 makes FromArgb throw.
                cellColor = Color.FromArgb(getColorInt(colorStr, GetString(43910)), getColorInt(colorStr, GetString(43916)), getColorInt(colorStr, GetString(43922)), getColorInt(colorStr, GetString(43928)));
            }

            colorStr = CommonX.LoadReg(GetString(43874), GetString(43888), GetString(43934), "");
            if (colorStr != "")
            {
                foreColor = Color.FromArgb(getColorInt(colorStr, GetString(43910)), getColorInt(colorStr, GetString(43916)), getColorInt(colorStr, GetString(43922)), getColorInt(colorStr, GetString(43928)));
            }

            // When only one colour is stored, the other is still written as Color.Empty. For a
            // cell style that means the value is inherited rather than set.
            if (foreColor != Color.Empty || cellColor != Color.Empty)
            {
                this.dgv_Main.DefaultCellStyle.ForeColor = foreColor;
                this.dgv_Main.DefaultCellStyle.BackColor = cellColor;

                for (int col = 0; col < this.dgv_Main.Columns.Count; col++)
                {
                    this.dgv_Main.Columns[col].DefaultCellStyle.ForeColor = foreColor;
                    this.dgv_Main.Columns[col].DefaultCellStyle.BackColor = cellColor;
                }
            }

            // Every column in the layout list is shown first, and then the stored list is hidden.
            // A column taken off the stored list therefore reappears when initKey runs again.
            string[] Hidden = _str_隐藏列.Split(',');
            foreach (string columnName in Hidden)
            {
                if (this.dgv_Main.Columns[columnName] != null)
                {
                    this.dgv_Main.Columns[columnName].Visible = true;
                }
            }

            string[] hideColumns = CommonX.LoadReg(GetString(43874), GetString(43888), GetString(27648), "").Split(',');
            foreach (string columnName in hideColumns)
            {
                // Unknown or blank names from the stored list match no column and are skipped.
                if (this.dgv_Main.Columns[columnName] != null)
                {
                    this.dgv_Main.Columns[columnName].Visible = false;
                }
            }
        }

        /// <summary>
        /// Gives the buttons whose captions initKey rewrites with their hot keys. The reprint
        /// button is included only when the operator may reprint, so without that right its caption
        /// keeps its designer text.
        /// </summary>
        private System.Collections.Generic.List<ButtonX> getButtonXList()
        {
            System.Collections.Generic.List<ButtonX> getButtonList = new System.Collections.Generic.List<ButtonX>();

            getButtonList.Add(this.btn_收款);
            getButtonList.Add(this.btn_顾客);
            getButtonList.Add(this.btn_挂单);
            getButtonList.Add(this.btn_调单);
            getButtonList.Add(this.btn_钱箱);
            getButtonList.Add(this.btn_全清);

            getButtonList.Add(this.btn_改数量);
            getButtonList.Add(this.btn_改单价);
            getButtonList.Add(this.btn_删除);
            if (_IsHave_重复打印) { getButtonList.Add(this.btn_重打); }
            getButtonList.Add(this.btn_赠品);
            getButtonList.Add(this.btn_反审核);
            getButtonList.Add(this.btn_POS设置);
            getButtonList.Add(this.btn_切换退货状态);

            return getButtonList;
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
