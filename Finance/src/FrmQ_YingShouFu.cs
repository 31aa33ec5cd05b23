/*
 * A query form that lists receivable or payable ledger records and builds a SQL WHERE string for
 * them. On Load, FunctionName picks receivable or payable mode and fills the condition combo box.
 * myInit then relabels the controls, loads the unit record for _UnitID and removes the grid
 * columns that belong to the other mode. On Shown, the grid is refreshed once that setup is done.
 * getSelectCond_All takes the date, type and stock-amount conditions from getCommonSelectCond,
 * then adds the unit, voided-record and general-query filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_YingShouFu : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Decides which ledger type, captions and grid columns are used; while it stays 未选择,
        /// myInit removes no columns and no type filter is added.
        /// </summary>
        public YingSF _yingSF = YingSF.未选择;
        /// <summary>
        /// Stays -1 unless a caller sets it before Load; myInit passes it as a string to the ID
        /// lookups.
        /// </summary>
        public int _UnitID;
        public Boolean _IsAllSelect;//是否是从生成结单界面而来
        /// <summary>
        /// Only one of these two is loaded, matching _yingSF; the other stays null and adds no unit
        /// filter.
        /// </summary>
        private Parameters.o_Supplier _oSupplier;
        private Parameters.o_Customer _oCustomer;

        public FrmQ_YingShouFu()
        {
            InitializeComponent();
            _UnitID = -1;//单位ID
        }

        private void FrmQ_YingShouFu_Load(object sender, EventArgs e)
        {
            // An empty FunctionName leaves _yingSF and the combo box items as they were.
            if (FunctionName.Trim() != "")
            {
                if (FunctionName.Trim() == "按应付查询")
                {
                    _yingSF = YingSF.应付;
                    cb_条件.Items.Clear();
                    cb_条件.Items.AddRange(new object[] { "", "源单号", "按应付查询", "对方单号" });
                    // This runs before myInit removes the other mode's columns, so the column must
                    // still be present here.
                    dgv_detail_All.Columns["收款员_全部"].Visible = false;
                }
                if (FunctionName.Trim() == "按应收查询")
                {
                    _yingSF = YingSF.应收;
                    cb_条件.Items.Clear();
                    cb_条件.Items.AddRange(new object[] { "", "单位库存情况", "按应收查询", "库存金额" });
                }
                // Index 0 is the empty item, which adds no stock-amount condition in
                // getCommonSelectCond.
                cb_条件.SelectedIndex = 0;//

                btn_作废.Visible = false;
                _IsAllSelect = true;//初始时为真
            }

            // This must come after _yingSF is set, because myInit chooses captions and columns to
            // remove from it.
            myInit();

            Query_万能查询.refresh_Dgv所有列();
        }

        private void FrmQ_YingShouFu_Shown(Object sender, EventArgs e)
        {
            // Runs after Load, so the grid is filled only once its columns and captions are set.
            Refresh_Dgv_Main_All();
        }

        /// <summary>
        /// 条件语句
        /// </summary>
        /// <returns></returns>
        private string getCommonSelectCond()
        {
            string where = "";//注意SQL注入式攻击
            String[] nameString = new String[5];
            nameString[0] = "单位记账_日期>='";
            // Only the date parts are used: the range runs from 00:00:00 on the begin day to
            // 23:59:59 on the end day, so the whole end day is included.
            nameString[1] = date_日期1._BeginDate.ToString("yyyy-MM-dd");
            nameString[2] = " 00:00:00' and 单位记账_日期<='";
            nameString[3] = date_日期1._EndDate.ToString("yyyy-MM-dd");
            nameString[4] = " 23:59:59'";
            where = string.Concat(nameString);
            YingSF yingsf = _yingSF;
            // Besides the type filter, each case also sets the caption and shows the columns kept
            // by myInit; 应收及应付 changes no column.
            switch (yingsf)
            {
                case YingSF.应收:
                    where += " and 蛋__类型='应收'";
                    lb_Caption.Text = "应收欠款与收款";
                    dgv_Main_All.Columns["顾客_全部"].Visible = true;
                    dgv_detail_All.Columns["销售金额_全部"].Visible = true;
                    dgv_detail_All.Columns["收款额_全部"].Visible = true;
                    dgv_detail_All.Columns["本次收款_全部"].Visible = true;
                    dgv_detail_All.Columns["销售方式_全部"].Visible = true;
                    break;
                case YingSF.应付:
                    where += " and 蛋__类型='应付'";
                    lb_Caption.Text = "应付欠款与付款";
                    dgv_Main_All.Columns["供应商_全部"].Visible = true;
                    dgv_detail_All.Columns["入库金额_全部"].Visible = true;
                    dgv_detail_All.Columns["付款额_全部"].Visible = true;
                    dgv_detail_All.Columns["本次付款_全部"].Visible = true;
                    dgv_detail_All.Columns["入库方式_全部"].Visible = true;
                    break;
                case YingSF.应收及应付:
                    where += " and 蛋__类型='应收及应付'";
                    lb_Caption.Text = "应收及应付";
                    break;
            }
            // Each pair of combo box texts maps to one sign of 单位记账_库存金额: the first extra item
            // gives >0, the second =0 and the third <0, in both modes.
            if (cb_条件.Text == "源单号" || cb_条件.Text == "单位库存情况") where += " and 单位记账_库存金额>0";
            if (cb_条件.Text == "按应收查询" || cb_条件.Text == "按应付查询") where += " and 单位记账_库存金额=0";
            if (cb_条件.Text == "库存金额" || cb_条件.Text == "对方单号") where += " and 单位记账_库存金额<0";
            return where;
        }

        /// <summary>
        /// 公共出库查询SQL表达式
        /// </summary>
        /// <returns></returns>
        private string getSelectCond_All()
        {
            String where = null;
            where = getCommonSelectCond();
            // With the box checked but no unit loaded, or in 应收及应付 mode, no unit condition is
            // added; single quotes in a name are doubled.
            if (ck_顾客或供应商.Checked)
            {
                YingSF yingsf = _yingSF;
                switch (yingsf)
                {
                    case YingSF.应收:
                        if (_oCustomer != null)
                        {
                            where = string.Concat(where, " and 蛋_顾客='", (_oCustomer.顾客名称 ?? "").Replace("'", "''"), "'");
                        }
                        break;
                    case YingSF.应付:
                        if (_oSupplier != null)
                        {
                            where = string.Concat(where, " and 蛋_供应商='", (_oSupplier.名称 ?? "").Replace("'", "''"), "'");
                        }
                        break;
                }
            }
            // Voided records are left out unless the user asks for them.
            if (ck_显示作废记录.Checked == false)
            {
                where = where + " and 蛋_是否已作废='假'";
            }
            // The general query condition is ANDed on last and skipped when it is empty.
            if (Query_万能查询.getWhere() != "")
            {
                where = string.Concat(where, " and ", Query_万能查询.getWhere());
            }
            return where;
        }

        private void myInit()
        {
            dgv_Main_All.AutoGenerateColumns = false;

            dgv_detail_All.AutoGenerateColumns = false;
            // The range starts at midnight one month before today and ends now.
            date_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            date_日期1._EndDate = DateTime.Now;

            switch (_yingSF)
            {
                case YingSF.应付:
                    lb_单位.Text = "供应商";
                    tab_单位.Text = "供应商";
                    tab_全部单位.Text = "全部供应商";
                    _oSupplier = Parameters.biz_Supplier.Query_oByID(_UnitID.ToString());
                    if (_oSupplier != null)
                    {
                        txt_单位.Text = _oSupplier.名称;
                    }
                    // Columns are removed here, not hidden, so later code that indexes these names
                    // would find no column in this mode.
                    dgv_Main_All.Columns.Remove("顾客_全部");
                    dgv_detail_All.Columns.Remove("销售金额_全部");
                    dgv_detail_All.Columns.Remove("收款额_全部");
                    dgv_detail_All.Columns.Remove("本次收款_全部");
                    dgv_detail_All.Columns.Remove("销售方式_全部");
                    break;
                case YingSF.应收:
                    lb_单位.Text = "顾客";
                    tab_单位.Text = "顾客";
                    tab_全部单位.Text = "全部顾客";
                    _oCustomer = Parameters.biz_Customer.Query_oByID(_UnitID.ToString());
                    if (_oCustomer != null)
                    {
                        txt_单位.Text = _oCustomer.顾客名称;
                    }
                    dgv_Main_All.Columns.Remove("供应商_全部");
                    dgv_Main_All.Columns["付款方式_全部"].HeaderText = "收款方式";
                    dgv_detail_All.Columns.Remove("入库金额_全部");
                    dgv_detail_All.Columns.Remove("付款额_全部");
                    dgv_detail_All.Columns.Remove("本次付款_全部");
                    dgv_detail_All.Columns.Remove("入库方式_全部");
                    break;
            }
        }
    }


}
