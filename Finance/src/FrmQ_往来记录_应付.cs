/*
 * Shows a supplier's payable and payment transaction records for a chosen date range in a grid,
 * and lets the user void one record. RefreshAll sets the supplier ID. Refresh_WangLai then queries
 * YingSF_rec, binds the result, greys out incomplete rows, fills the 清偿情况 column and writes column
 * totals into txt_往来. The void button runs InvalidateRecord's checks and deletion, raises Boiled
 * on success and then reloads the grid.
 */
using Frame;
using RightManage;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        /// <summary>
        /// 自定义事件，作废往来记录成功后触发
        /// </summary>
        public event BoiledEventHandler Boiled
        {
            // Subscribers are kept in _boiledHandlers, which InvalidateRecord invokes only after a
            // successful void.
            add { _boiledHandlers += value; }
            remove { _boiledHandlers -= value; }
        }

        public FrmQ_往来记录_应付()
        {
            InitializeComponent();
        }

        private void FrmQ_往来记录_应付_Load(object sender, EventArgs e)
        {
            //默认单选
            dgv_往来.MultiSelect = false;
            // The default range is the last month up to today, and Refresh_WangLai reads it back
            // from the date control.
            date_日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_日期._EndDate = DateTime.Now;
            // These captions group the column blocks starting at indexes 3 and 9, the same blocks
            // Refresh_WangLai greys out.
            this.dgv_往来.AddSpanHeader(3, 4, "日期");
            this.dgv_往来.AddSpanHeader(9, 9, "余额");
        }

        /// <summary>
        /// Stores the supplier for later queries, so the 查询 and 作废 buttons reuse this ID until it
        /// is set again.
        /// </summary>
        public void RefreshAll(int i_供应商ID)
        {
            this._供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        /// <summary>
        /// Rebuilds the grid and the totals line from the database for the current supplier and
        /// date range.
        /// </summary>
        void Refresh_WangLai()
        {
            //供应商ID不合理时清空表格
            if (_供应商ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            // If the supplier is not found, the method returns without clearing, so the grid keeps
            // whatever it showed before.
            o_Supplier supObj = biz_Supplier.Query_oByID(this._供应商ID.ToString());
            if (supObj == null)
            {
                return;
            }

            string sql;
            // Both dates are cut to yyyy-MM-dd and both ends are inclusive, e.g. supplier 7 adds
            // the clause 供应商ID=7.
            string[] condition = new string[5];
            condition[0] = "select * from YingSF_rec where 日期>='";
            condition[1] = date_日期._BeginDate.ToString("yyyy-MM-dd");
            condition[2] = "' and 日期<='";
            condition[3] = date_日期._EndDate.ToString("yyyy-MM-dd");
            condition[4] = "'";
            sql = string.Concat(condition);

            sql = sql + " and 供应商ID=" + _供应商ID.ToString();
            // Voided records and zero-amount records are always left out.
            sql = sql + " and 往来类型<>'作废'";
            sql = sql + " and 金额<>0";

            if (chk_仅显示应付付款记录.Checked)
            {
                // This narrows the list to the three listed source-document kinds.
                sql = sql + " and 原单据名称 in('付款单','采购退货单','采购现金单')";
            }

            DataSet ds;
            ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            txt_往来.Text = "";
            db_YingSF_rec _YingSF = new db_YingSF_rec();

            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            dgv_往来.DataSource = ds.Tables[0];

            // Annotates each bound row; this must run after DataSource is set, because it reads
            // and writes grid cells.
            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                //原单据为空时标记颜色
                if (dgv_往来.Rows[i].Cells["原单据"].Value == null || dgv_往来.Rows[i].Cells["原单据"].Value.ToString().Trim() == "")
                {
                    // A blank 原单据 greys out columns 3 to 7.
                    for (int j = 3; j < 8; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                }

                //序号为空时标记颜色
                if (dgv_往来.Rows[i].Cells["序号"].Value == null || dgv_往来.Rows[i].Cells["序号"].Value.ToString().Trim() == "")
                {
                    // A blank 序号 greys out columns 9 to 17 and skips the clearance lookup, because
                    // that lookup is keyed on 序号.
                    for (int j = 9; j < 18; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }

                string _序号 = dgv_往来.Rows[i].Cells["序号"].Value.ToString();
                // Rows whose 性质 is 本单据 are labelled directly, with no lookup.
                if (dgv_往来.Rows[i].Cells["性质"].Value.ToString() == "本单据")
                {
                    dgv_往来.Rows[i].Cells["清偿情况"].Value = "本单据";
                    continue;
                }

                // With one detail row, the ticket number is shown; with more, a count such as
                // "3条清偿记录" appears; with zero, the cell is left unchanged.
                int count = _YingSF.Select_Detail数目(_序号);
                if (count == 1)
                {
                    dgv_往来.Rows[i].Cells["清偿情况"].Value = "已清偿：" + _YingSF.Select_In票号By付款记录ID(_序号);
                }
                else if (count > 1)
                {
                    dgv_往来.Rows[i].Cells["清偿情况"].Value = count.ToString() + "条清偿记录";
                }
            }

            decimal 应付金额_Sum;
            decimal 付款金额_Sum;
            decimal 退货金额_Sum;
            decimal 结余金额_Sum;

            // The totals are taken from the bound grid rows, so they follow every filter applied
            // above.
            应付金额_Sum = dgv_往来.SumColumn("应付金额", "");
            付款金额_Sum = dgv_往来.SumColumn("付款金额", "");
            退货金额_Sum = dgv_往来.SumColumn("退货金额", "");
            结余金额_Sum = dgv_往来.SumColumn("结余金额", "");

            // The "n" format adds group separators and two decimals, e.g. 1234.5 shows as 1,234.50
            // in common cultures.
            txt_往来.Text = txt_往来.Text + "金额合计：" + 应付金额_Sum.ToString("n") + " 付款金额：" + 付款金额_Sum.ToString("n") + " 退货金额：" + 退货金额_Sum.ToString("n") + " 结余累计：" + 结余金额_Sum.ToString("n") + " 元";
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }

        /// <summary>
        /// 作废往来记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_作废_Click(object sender, EventArgs e)
        {

            // The grid is only reloaded when the void succeeded.
            if (!InvalidateRecord())
            {
                return;
            }

            Refresh_WangLai();
        }

        /// <summary>
        /// 作废往来记录
        /// </summary>
        bool InvalidateRecord()
        {
            string _待作废单据ID;
            string 往来款类型;
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return false;
            }

            往来款类型 = dgv_往来.SelectedRows[0].Cells["往来类型"].Value.ToString();
            // Date-heading rows and opening-balance rows cannot be voided.
            if (往来款类型 == "日期" || 往来款类型 == "期初余额")
            {
                MessageBox.Show("不支持作废往来款类型：" + 往来款类型 + " 的记录");
                return false;
            }

            _待作废单据ID = (dgv_往来.SelectedRows[0].Cells["序号"].Value).ToString();
            if (_待作废单据ID == "")
            {
                return false;
            }

            o_YingSF_rec _Details = biz_YingSF_rec.Query_oByID(_待作废单据ID);
            if (_Details == null)
            {
                return false;
            }

            if (!biz_Right.os_NowOperatorRights.HaveRight("财务", "作废往来记录"))
            {
                MessageBox.Show("你没有作废往来记录的权限");
                return false;
            }

            // A non-empty message from this check blocks the void and is shown to the user.
            string checkInfo = Parameters.CaiWu.付款记录.isKillRecord(_Details);
            if (checkInfo != "")
            {
                MessageBox.Show(checkInfo);
                return false;
            }

            if (MessageBox.Show("你确认作废该往来单据并从数据库彻底删除吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            string errInfo;
            errInfo = "";

            // An opening-balance payment is voided as such; any other payment as one on tickets.
            if (_Details.来源 == "期初")
            {
                errInfo = Parameters.CaiWu.付款记录.KillRecord_付款_期初(_Details);
            }
            else
            {
                errInfo = Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(_Details);
            }

            // An error text made only of whitespace counts as success.
            if (errInfo.Trim() != "")
            {
                MessageBox.Show("作废原单据失败：" + errInfo);
                return false;
            }

            MessageBox.Show("作废完成！");

            //将当前类的指定事件分配给处理它的委托数组执行
            if (_boiledHandlers != null)
            {
                // Handlers receive this form as the sender.
                _boiledHandlers(this);
            }
            return true;
        }

        /// <summary>
        /// Opens the detail view for the double-clicked data row.
        /// </summary>
        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //在列头点击的时候暂不触发本功能
            if (e.RowIndex < 0)
            {
                return;
            }

            // Guards against a row index past the grid's row count before ShowWangLaiDetail uses
            // it.
            if(e.RowIndex>=dgv_往来.RowCount){
                return;
            }

            ShowWangLaiDetail(e.RowIndex);
        }

        
    }
}
