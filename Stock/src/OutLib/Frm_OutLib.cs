/*
 * Sets up the sales-slip form: on load it picks a business state, buttons and caption from
 * FunctionName, then fills the draft and approved views. Draft slips come from a database query
 * and appear either as a bound grid or as icon list items, depending on a saved style setting. The
 * style must be read before the lists are refreshed, because refresh_List草稿 branches on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Parameters;
using Parameters.My_System;
using RightManage;
using Frame;
using Frame.MyControls;
using Finance;


namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        BusyState_功能 _myBusyState = BusyState_功能.是无状态;

        String str_样式;  // 图标 或 其他

        Point _ClosePoint = new Point(0, 0);

        Frm_OutLib_EditX _FrmOutLibEdit;

        private IContainer components;

        public Frm_OutLib()
        {
            InitializeComponent();
            str_样式 = "图标";
            this.AutoValidate = AutoValidate.Disable;
            this.FunctionName = ("销售开单");
        }

        /// <summary>
        /// FunctionName is only "销售开单" after construction, so a caller must set "整单退货" or "新票"
        /// before the form loads; otherwise neither branch runs and _myBusyState stays 是无状态.
        /// </summary>
        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            if (FunctionName == ("整单退货"))
            {
                _myBusyState = BusyState_功能.销售退货;
            }

            if (FunctionName == ("新票"))
            {
                _myBusyState = BusyState_功能.销售出库;
            }

            dgv_审核.AutoGenerateColumns = false;
            dgv_草稿.AutoGenerateColumns = false;

            InitImageList();

            // 用于复制销售单功能   // 可以把销售日期向前推 2天
            this.dtp_日期.Value = DateTime.Now.AddDays((-(2)));

            // Any FunctionName other than "新票", including the constructor's default, gets the
            // return caption.
            lb_Caption.Text = FunctionName.Trim() == ("新票") ? ("新销售开单") : ("新销售退货");
            // The current value "图标" is passed in alongside the stored setting, and the result
            // must be in place before the lists below are built.
            str_样式 = CommonX.LoadReg("详细信息", "大图标", "样式", str_样式);

            显示隐藏控件_样式();

            refresh_List草稿();

            refresh_List已入库();

            // 生成和测试第一次规则检查..
            if (Common.testSomething._tested == false)
            {
                Common.testSomething._tested = true;
                if (!Common.testSomething.dai_ma_right())
                {
                    db_Soldalix_In dbZhan = new db_Soldalix_In();
                    DateTime tempTime = DateTime.Today;
                    if (dbZhan.isOverMonthSix(tempTime))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }

            // Both buttons can share one spot because 整单退货 is shown only in "整单退货" mode and the
            // copy button only in "新票" mode.
            btn_复制销售单.Location = btn_整单退货.Location;

            btn_整单退货.Visible = FunctionName == ("整单退货");

            if (FunctionName == ("新票"))
            {
                btn_复制销售单.Visible = true;
                btn_从销售订单生成销售单.Visible = true;
                btn_采购生产销售.Visible = true;
            }
            else
            {
                btn_复制销售单.Visible = false;
                btn_从销售订单生成销售单.Visible = false;
                btn_采购生产销售.Visible = false;
            }

            if (biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核"))
            {
                btn_反审核.Enabled = true;
            }

            // The handler is attached after the date was set, so setting it during load does not
            // fire the handler.
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);//当表格内有保存过的数据时需要加载
        }

        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            //新票操作....
            btn_新票.Focus();
        }

        private void refresh_List草稿()
        {
            lstv_草稿.Visible = false;
            lstv_草稿.Items.Clear();
            dgv_草稿.DataSource = null;
            lstv_草稿.Visible = true;
            dgv_草稿.DataSource = null;

            // Quotes in FunctionName are doubled to fit the string literal; results are this
            // function's drafts, newest first.
            String str = "Select * From 账_销售票_无出入库 a1 left join 顾客档案 a2 on a1.顾客ID=a2.顾客 Where 标识 ='草稿' and a1.功能名称 ='" + FunctionName.Trim().Replace("'", "''") + "'";
            // Operators lacking the all-departments right see only their own drafts; an empty
            // operator ID skips this filter.
            if (global_Set.sNowOperatorID != "" && !biz_Right.os_NowOperatorRights.HaveRight("单据类", "都可查询所有部门全仓库"))
            {
                str = str + " and a1.操作员ID=" + DataType.strToInt(global_Set.sNowOperatorID).ToString();
            }
            str = str + " order by 时间 desc";

            DataSet da = Frame.Database.base_db.dbFunction.GetDataSet(str);
            // Returning on a null or empty result leaves both views cleared.
            if (da == null)
                return;

            if (da.Tables[0].Rows.Count == 0)
                return;

            // In detail view only the grid is filled and the icon list stays empty.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                dgv_草稿.DataSource = da.Tables[0];
                return;
            }

            // The list is hidden while items are added so it is not repainted for each one.
            lstv_草稿.Visible = false;
            foreach (DataRow p in da.Tables[0].Rows)
            {
                string[] ak = new string[5];
                ak[0] = (p["收货单位"].ToString() == "" ? ("共 ") : p["收货单位"].ToString());
                ak[1] = (("\r\n"));
                ak[2] = "标号：" + p["标号"].ToString();
                ak[3] = "顾客名称：" + p["顾客名称"].ToString();
                // For 品种数 3 and 销售金额 1234.5 this gives "共 3 品种1,234.50" in a culture that groups
                // thousands with commas.
                ak[4] = ("共 ") + p["品种数"].ToString() + (" 品种") + Convert.ToDecimal(p["销售金额"].ToString()).ToString(("N2"));

                ListViewItem ah = new ListViewItem(ak);
                // The slip number in Tag identifies which draft an item stands for; items go into
                // the first group, which must exist.
                ah.Tag = p["票号"];
                ah.ImageKey = "销售票ID";
                ah.Group = lstv_草稿.Groups[0];
                lstv_草稿.Items.Add(ah);
            }
            lstv_草稿.Visible = true;
        }
    }
}
