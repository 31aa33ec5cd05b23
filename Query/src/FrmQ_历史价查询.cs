/*
 * Shows past purchase prices in a read-only grid, filtered by a date range, an optional chosen
 * customer, product name, input code and the MagicQuery control. Loading the form, picking a
 * customer and the MagicQuery event all call RefreshData. RefreshData gets a SQL condition from
 * getSelectCond, passes it to db_HistoryPrice.SelectPriceByCond and binds the first returned
 * table. _oCustomer is set in the customer click handler and read by getSelectCond.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_历史价查询 : Frame.FrmBaseFrame
    {
        public FrmQ_历史价查询()
        {
            InitializeComponent();
        }

        private o_Customer _oCustomer;

        #region 点击事件

        private void FrmQ_历史价查询_Load(object sender, EventArgs e)
        { 
            // Only the designer columns appear; they bind by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            //原始价修改时限为前一月
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + "曾经机");
            dtp_日期1._EndDate = DateTime.Now;
            Query_查询.refresh_Dgv所有列();

            RefreshData();
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        { 
            var frm = new FrmD_ChooseCustomer();
            frm._Allow_添加顾客 = false;
            frm.ShowDialog();
            // Closing the picker without a choice keeps the previous customer and skips the
            // refresh.
            if (frm.oCustomer == null)
            {
                return;
            }
            _oCustomer = frm.oCustomer;
            txt_顾客.Text = _oCustomer.顾客名称;
            RefreshData();
        }

        private void Query_查询_MagicQuery查询事件()
        {
            RefreshData();
        }

        #endregion

        // 获取选客条件
        private string getSelectCond()
        {
            string cond = "";

            // The range runs from the start of the begin day to the last second of the end day, on
            // t.产品有效期.
            string[] where = new string[] {
                " and t.产品有效期 between '",
                dtp_日期1._BeginDate.ToString("yyyy-MM-dd"), 
                " 00:00:00' and '",
                dtp_日期1._EndDate.ToString("yyyy-MM-dd"), 
                " 23:59:59' "
            };
            cond = string.Concat(where);
            // The label text is only set together with _oCustomer, so a non-empty label implies a
            // chosen customer.
            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "")
            {
                cond += " and a.顾客ID=" + _oCustomer.顾客ID;
            }
            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal.
                cond += " and  (t.品名 like '%" + txt_品名.Text.Replace("'", "''") + "%')";
            }
            if (txt_输入码.Text.Trim() != "")
            {
                string[] strWhere2 = new string[] {
                    cond,
                    " and (t.拼音码 like '%",
                    txt_输入码.Text.Replace("'", "''"),
                    "",
                    txt_输入码.Text.Replace("'", "''"),
                    "%')"
                };
                cond = string.Concat(strWhere2);
            }
            // The t. prefix is joined straight to getWhere's output, so that output must begin
            // with a column of alias t.
            cond += " and t." + Query_查询.getWhere();

            return cond;
        }

        #region 用户自定义刷新数据

        private void RefreshData()
        {
            // The grid and count are cleared first, so a null DataSet leaves both empty.
            dgv_Main.DataSource = null;
            txt_票合计.Text = "";

            db_HistoryPrice bll = new Parameters.db_HistoryPrice();

            DataSet ds = bll.SelectPriceByCond(getSelectCond());

            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                //尾巴票合计
                txt_票合计.Text = "票合计：" + dgv_Main.RowCount.ToString() + "张";
            }

            // The export header and footer are refreshed even when no data came back.
            dgvToolButton2.TheHeaderText = "原始价格修改时间范围：" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + " ~ " + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            //尾巴
            dgvToolButton2.TheEndText = txt_票合计.Text;
        }

        #endregion
    }
}
