/*
 * Lists customers whose birthday falls within the next 7 or 30 days, picked in a combo box;
 * loading the form and every change of selection run one query through refreshData and rebind the
 * grid and the count text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class FrmD_生日提醒 : FrmBaseDialog
    {
        public FrmD_生日提醒()
        {
            InitializeComponent();
        }
        private void FrmD_生日提醒_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            // Setting the index raises SelectedIndexChanged, which already calls refreshData
            // before the explicit call below.
            cb_邻近日期.SelectedIndex = 0;
            refreshData();
        }
        #region 函数
        private void refreshData()
        {
            // Any item other than "七天内" keeps the 30-day window.
            int dTime = 30;
            if (cb_邻近日期.SelectedItem.ToString() == "七天内")
            {
                dTime = 7;
            }
            DateTime dt = DateTime.Now;
            // The day becomes a four-digit MMdd value, so its order matches the order of days in a year
            // and it can be compared with the month and day characters (5 to 8) of birthday.
            int iStart = int.Parse(dt.ToString("MMdd"));
            DateTime dt2 = DateTime.Now.AddDays(dTime);
            int iEnd = int.Parse(dt2.ToString("MMdd"));

            string strQuery = "";
            // When the window crosses New Year, e.g. Dec 28 plus 7 days gives 1228 and 0104, OR
            // joins the two ends instead of AND.
            if (iStart <= iEnd)
            {
                // D4 keeps the leading zero (105 becomes "0105") so the text comparison follows
                // day order; both ends are inclusive.
                strQuery = "select * from customer where substr(birthday,5,4)>='" + iStart.ToString("D4") + "' and substr(birthday,5,4)<='" + iEnd.ToString("D4") + "'";
            }
            else
            {
                strQuery = "select * from customer where substr(birthday,5,4)>='" + iStart.ToString("D4") + "' or substr(birthday,5,4)<='" + iEnd.ToString("D4") + "'";
            }

            db_Customer db_Customer = new db_Customer();
            DataSet ds = db_Customer.SelectCustomerByCond(strQuery);
            // A null result clears the grid and the total.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }

            dgv_Main.DataSource = ds.Tables[0];
            txt_合计.Text = "共找到" + ds.Tables[0].Rows.Count.ToString() + "名顾客";
        }
        #endregion

        #region 事件
        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshData();
        }
        #endregion
    }
}
