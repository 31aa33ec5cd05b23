/*
 * Handles the events of the loss and overflow query form: loading the full detail grid, cleaning
 * typed filter text and opening a serial-number lookup. RefreshData_AllMingXi builds a condition
 * with getCond_明细, loads a data set through SelectSunYiMingXi_ByCond and binds its first table. It
 * then writes the row count and column sums into txt_明细合计 and copies that text to the grid
 * toolbar's end text. The magic-query handlers and the ticket grid's selection change all lead
 * into the refresh methods.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        #region 明细

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            #region MyRegion
            try
            {
                string cond = getCond_明细();
                dgvToolButton1.TheHeaderText = " 报损报溢全部明细" + dtp_明细._BeginDate.ToString("yyyy-MM-dd") + "至" + dtp_明细._EndDate.ToString("yyyy-MM-dd");

                Parameters.db_Piao_In bll_入库_大 = new db_Piao_In();
                System.Data.DataSet ds = (System.Data.DataSet)SelectSunYiMingXi_ByCond(bll_入库_大, cond);

                // A null result unbinds the grid and clears the totals, so rows from an earlier
                // query do not stay on screen.
                if (ds != null)
                {
                    this.dgv_全部明细.DataSource = ds.Tables[0];
                    this.txt_明细合计.Text = " 序号：" + dgv_全部明细.Rows.Count + " 总数：" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "总数量").ToString("0.00") + " 总金额：" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "总金额").ToString("0.00") + " ";
                    if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权"))
                    {
                        // The cost total is added only with the cost and profit right, after the shared
                        // totals.
                        this.txt_明细合计.Text = this.txt_明细合计.Text + " 成本：" + Frame.CommFun.GetSumFrom_Dgv(dgv_全部明细, "成本金额").ToString("0.00");
                    }
                }
                else
                {
                    this.dgv_全部明细.DataSource = null;
                    this.txt_明细合计.Text = "";
                }

                // Runs after both branches, so the toolbar footer shows the same totals, or empty
                // text after a null result.
                dgvToolButton1.TheEndText = txt_明细合计.Text;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            #endregion
        }
        #endregion
        #region 明细
        private void btn_查询_明细_Click(object sender, EventArgs e)
        {
        }
        //查询票
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
        private void txt_品名_明细_TextChanged(object sender, EventArgs e)
        {
            // Writing back into the box raises TextChanged again; WinForms does not raise it for
            // unchanged text, so this repeats only until filtering leaves the text as it is.
            txt_品名_明细.Text = (string)FilterSpecialChars(txt_品名_明细.Text);
        }

        //替换特殊字符串
        private void txt_输入码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_输入码_明细.Text = (string)FilterSpecialChars(txt_输入码_明细.Text);
        }

        #endregion
        #region 有选择条件查询
        private void btn_查询_单_Click(object sender, EventArgs e)
        {
        }
        //根据序列号查询出入库
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Both guards are needed because the serial number is read from CurrentRow below.
            if (dgv_全部明细.Rows.Count < 1)
            {
                return;
            }
            if (dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            FrmD_QuerySerial form = new FrmD_QuerySerial()
            {
                _str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString()
            };
            ShowFormDialog(form);
        }
        #endregion

        // Methods
        private void Query_票_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void Query_全部明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void tab_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            tp_明细.Refresh();
        }
    }
}
