/*
 * Shows supplier transaction details for a chosen supplier and date range. The constructor sets up
 * the grid, and Load picks the second type in comboBoxEx1. The two date inputs push their values
 * into dateInterval1 and then call dateInterval1_When_Has_Changed. The year, month and day buttons
 * set beginDate and endDate directly, then call Fill_综合Menu and toFillData in that order. The
 * supplier picker stores its choice in sup_ID, and printing reads sup_ID, isAll, beginDate,
 * endDate and UpOrDown.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
namespace Finance
{
    /// <summary>
    /// 供应商往来明细
    /// </summary>
    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// The grid settings must come after InitializeComponent, because dataGridView1 is created
        /// there. With AutoGenerateColumns false, binding a source adds no columns by itself, so
        /// the grid needs its columns from somewhere else.
        /// </summary>
        public Frm_SuppliePiaoPay()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.SystemColors.Window;
            this.SetAll_双缓存();
            //
            //设置dgv首行标题高度
            //
            Common.CommonFunction.Dgv_Set_HeaderRow(dataGridView1);
            
            //
            //设置dgv
            //
            dataGridView1.DefaultCellStyle = Common.CommonFunction.dataGridViewCellStyle1;
            dataGridView1.GridColor = System.Drawing.SystemColors.Window;
            dataGridView1.MultiSelect = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 22;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.StandardTab = true;
            dataGridView1.AutoGenerateColumns = false;
        }
        private void Frm_SuppliePiaoPay_Load(object sender, EventArgs e)
        {
            
            // Setting the index raises SelectedValueChanged, which the designer wires to
            // comboBoxEx1_SelectedValueChanged. So that handler runs on load with the second item,
            // "已付供应商", selected.
            comboBoxEx1.SelectedIndex = 1;
        }
        private void Frm_SuppliePiaoPay_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // On close, the top-level window caption is reset to match the current edition.
                // Any other edition leaves the caption as it is. An exception from TopLevelControl
                // is swallowed.
                if (Global.theCurrentEdition == MyEditionType.专业版)
                    this.TopLevelControl.Text = "速达通财务管理系列软件- [专业版]";
                else if (Global.theCurrentEdition == MyEditionType.旗舰版)
                    this.TopLevelControl.Text = "速达通财务管理系列软件- [旗舰版]";
            }
            catch
            {
                //正常现象 没有权限
            }
        }

        #region 考察dgv数据是否有

        /// <summary>
        /// This is a plain get/set over _MaxRecord. Nothing in this class reads or writes it.
        /// </summary>
        private decimal _MaxRecord;public decimal MaxRecord
        {
            get { return _MaxRecord; }
            set { _MaxRecord = value; }
        }
        #endregion 考察dgv数据是否有

        #region 打印预览
        /// <summary>
        /// 打印预览
        /// </summary>
        private void sbtn_Priview_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview needs a non-empty supplier text that is not "全部". Print, below, checks
                // only for "全部", so it also goes ahead while the box is still empty.
                if (txb_供应商.Text.Length > 0 && txb_供应商.Text != "全部")
                    try
                    {
                        toClickPrintExcel(false);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                else
                    MessageBox.Show("请选择一个供应商后再浏览打印！");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void sbtn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (txb_供应商.Text != "全部")
                    try
                    {
                        toClickPrintExcel();
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                else
                    MessageBox.Show("请选择一个供应商后再浏览打印！");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            
        }

        /// <summary>
        /// The argument is true to print and false to preview. When isAll is true, obj_cust stays
        /// null and is passed as null to print_往来明细_供应商. Errors are shown here and not rethrown, so
        /// the callers' outer catch blocks never see them.
        /// </summary>
        private void toClickPrintExcel(bool PrintYesOrNo = true)//true为打印，false为预览！
        {
            try
            {
                o_Supplier obj_cust = null;
                if (!isAll)
                    obj_cust = biz_Supplier.Query_oByID(sup_ID.ToString());

                Common.ToPrint.print_往来明细_供应商(obj_cust, beginDate, endDate, UpOrDown, PrintYesOrNo);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            
        }

        #endregion 打印预览

        #region 选择供应商
        /// <summary>
        /// This filter is used twice: as Global.CurrentFilter while the picker is open, and as the
        /// picker grid's strSelect. It is public, so other code can change which suppliers are
        /// offered.
        /// </summary>
        public string Filter = "状态 = '启用'";
        private void btn_select_供应商_Click(object sender, EventArgs e)
        {
            try
            {
                // The global filter is set only for the life of the dialog and cleared at the end
                // of the try. An exception before the clear leaves it set.
                Global.CurrentFilter = Filter;
                string sql;

                Parameters.D_Grid.frm_选择供应商 frm = null;
                sql = @"基本资料\供应商管理\选择供应商.frm_选择供应商";
                // The lookup reuses an already open picker found by its path string. Only a newly
                // created picker gets MyFormName and frm_parent.
                frm = (D_Grid.frm_选择供应商)Common.CommonFunction.FindForms(sql);
                if (frm == null)
                {
                    frm = new Parameters.D_Grid.frm_选择供应商();
                    frm.MyFormName = sql;
                    frm.frm_parent = this;
                }

                frm.fglDataGridView1.strSelect = Filter;
                frm.ShowDialog();


                //
                // 选择后赋值！
                //
                if (frm.tempUint0 > 0)
                    switch (frm.IsCanceled)
                    {
                        // If tempUint0 is positive, OK takes tempUint0 and No takes tempUint, and
                        // any other result leaves sup_ID unchanged. If tempUint0 is zero or less,
                        // sup_ID becomes 0 whatever the result.
                        case DialogResult.OK:
                            sup_ID = frm.tempUint0;
                            break;
                        case DialogResult.No:
                            sup_ID = frm.tempUint;
                            break;
                    }
                else
                    sup_ID = 0;

                Global.CurrentFilter = "";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }
        private string depName = "";

        #endregion 选择供应商



        #region 1.开始日期;2.结束日期;3.期初数量;4.期初成本

        /// <summary>
        /// The start date is copied into dateInterval1 before the change hook runs, so the hook
        /// sees the new value.
        /// </summary>
        private void dateTimeInput1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //
                // set up beginDate
                //
                this.dateInterval1._BeginDate = dateTimeInput1.Value;
                dateInterval1_When_Has_Changed(sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            
        }
        /// <summary>
        /// The end date is handled the same way, mirroring the start-date handler.
        /// </summary>
        private void dateTimeInput2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //
                // set up endDate
                //
                this.dateInterval1._EndDate = dateTimeInput2.Value;
                dateInterval1_When_Has_Changed(sender);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion 1.开始日期;2.结束日期;3.期初数量;4.期初成本

        private void labelX1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The label toggles between two captions. Any other text, including its empty designer
            // value, becomes "期初数量:".
            if (labelX1.Text == "期初数量:" )
                labelX1.Text = "期初欠款:";
            else
                labelX1.Text = "期初数量:";
        }

        #region 年月日
        private void sbtn_ThisYear_Click(object sender, EventArgs e)
        {
            try
            {
                // The range is half-open over the calendar year. For year Y it runs from Y/1/1 to
                // (Y+1)/1/1, so the end is the first day after the period.
                beginDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year, 1, 1));
                endDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year + 1, 1, 1));
                Fill_综合Menu();
                toFillData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void sbtn_ThisMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // The month comes from MyDateVariable.CurrentMonth and the year from the system
                // clock. Month 12 rolls the end over to January 1 of the next year. Month 5 gives
                // 5/1 to 6/1.
                beginDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year, MyDateVariable.CurrentMonth, 1));
                if (MyDateVariable.CurrentMonth == 12)
                    endDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year + 1, 1, 1));
                else
                    endDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year, MyDateVariable.CurrentMonth + 1, 1));
                Fill_综合Menu();
                toFillData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void sbtn_LastMonth_Click(object sender, EventArgs e)
        {
            try
            {
                // For month 1, the range is December 1 of last year to January 1 of this year. For
                // month 5, it is 4/1 to 5/1. The end is always the first day of CurrentMonth.
                if (MyDateVariable.CurrentMonth == 1)
                    beginDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year - 1, 12, 1));
                else
                    beginDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year, MyDateVariable.CurrentMonth - 1, 1));
                if (MyDateVariable.CurrentMonth == 1)
                    endDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year, 1, 1));
                else
                    endDate = Common.CommonFunction.FGLString2Date(dataConvert.date2Date(System.DateTime.Now.Year, MyDateVariable.CurrentMonth, 1));
                Fill_综合Menu();
                toFillData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void sbtn_Today_Click(object sender, EventArgs e)
        {
            try
            {
                // ToLongDateString drops the time of day, so the range is midnight today to
                // midnight tomorrow. It depends on FGLString2Date parsing the culture's long date
                // format.
                beginDate = Common.CommonFunction.FGLString2Date(System.DateTime.Now.ToLongDateString());
                endDate = Common.CommonFunction.FGLString2Date((System.DateTime.Now.AddDays(1)).ToLongDateString());
                Fill_综合Menu();
                toFillData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion 年月日
    }
}
