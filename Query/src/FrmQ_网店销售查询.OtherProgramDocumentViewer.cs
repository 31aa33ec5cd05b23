/*
 * Part of the online-shop sales query form: it binds the loaded table to the grid, shows the row
 * count and the summed 金额合计 column in the status label, and opens the bill behind the selected
 * row. ShowDataOnDg refreshes the label after binding. The menu handler checks the staff right,
 * then reads the row's 票类 and 票索引 cells to pick a form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using RightManage;
using Common;

namespace Query
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        private void HandleDataGridViewRowCountChanged()
        {
            // The sum comes from the grid's 金额合计 column, so it reflects the rows currently bound.
            decimal db_sum_金额合计 = Frame.CommFun.GetSumFrom_Dgv(this.dgvInfo, "金额合计", "red");

            // For example, 12 rows summing 350.50 give "记录:12,成交金额:350.50".
            this.lblMsg.Text = "记录:" + dgvInfo.RowCount.ToString()
                + ",成交金额:" + db_sum_金额合计.ToString();
        }

        private void ShowDataOnDg()
        {
            // With no loaded table, the grid and label are left unchanged.
            if (dtTableInfo == null) return;

            this.dgvInfo.DataSource = dtTableInfo;

            HandleDataGridViewRowCountChanged();
        }

        /// <summary>
        /// 获得当前行，对应的单据号，调用 销售出库 的查看接口
        /// </summary>
        private void 查看当前行单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
			 if (!Common.Common_RightCheck.CheckRight_StaffInfoButton("menu_button.单据查看")) return;
			
            // If there is no current row, or only the new-row placeholder, nothing opens.
            string str = "0";
            if (dgvInfo.CurrentRow != null && !this.dgvInfo.CurrentRow.IsNewRow)
            {
                DataGridViewCellCollection dgvCells = this.dgvInfo.CurrentRow.Cells;
                str = dgvCells["票类"].Value.ToString();
                switch (str)
                {
                    // This one 票类 value looks up a 序时账 record by 票索引. Every other value takes the
                    // outgoing-bill path.
                    case "3455402859491582": //序时账
                        db_Soldalix_Out dbSoldalix = new db_Soldalix_Out();
                        tb_Soldalix_OutInfo[] tsSoldalix = (tb_Soldalix_OutInfo[])dbSoldalix.SelectSoldalixInfoByPiaoID(dgvCells["票索引"].Value.ToString());
                        if (tsSoldalix != null)
                        {
                            FrmW_序时账 FrmSX = new FrmW_序时账();
                            FrmSX.BillID = tsSoldalix[0].SoldalixHao;
                            FrmSX.QueryProperty = new QueryProperty(this.QueryProperty.DaiMa);
                            // The dialog's query range runs from five years ago to tomorrow.
                            FrmSX.QueryProperty.SetSDate(DateTime.Now.AddYears(-5));  //近五年发票,
                            FrmSX.QueryProperty.SetEDate(DateTime.Now.AddDays(1));  //近一天发票
                            if (FrmSX.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                        break;
                    default:
                        db_Piao_Out dbPiao = new db_Piao_Out();
                        // The 票索引 value goes through To_过滤特殊字符 before it is joined into the
                        // piao_id condition.
                        tb_Piao_OutInfo[] tsPiao = (tb_Piao_OutInfo[])dbPiao.selectPiaoSoldalixByCond(" and piao_out.piao_id='" + Common.CommonBiz.To_过滤特殊字符(dgvCells["票索引"].Value.ToString()) + "'");
                        if (tsPiao != null)
                        {
                            string str_GetFormName;
                            // With code X and name Y, this gives "Visions.Bill.FrmB_单据X.ico|X.Y".
                            str_GetFormName = String.Concat(new object[] { "Visions.Bill.FrmB_单据", tsPiao[0].PiaoLeiCode, ".ico|", tsPiao[0].PiaoLeiCode, ".", tsPiao[0].PiaoLeiName });
                            FrmB_单据 FrmP = new FrmB_单据(str_GetFormName, "tb_piao_out", tsPiao[0].PiaoID, "", tsPiao[0].PiaoLeiCode);
                            FrmP.MdiParent = FormMain.mdi;
                            // One status code opens the bill read-only; any other opens it in
                            // CallWatch mode.
                            FrmP.BillEditType = tsPiao[0].DanJvZhuangTaiCode.Equals("00001310990369126530") ? PubInfos.BillType.ReadOnly : PubInfos.BillType.CallWatch;
                            FrmP.Show();
                            // This runs after Show, so the form is already displayed when it is
                            // positioned on the bill.
                            FrmP.LocationItemGuid(tsPiao[0].PiaoID); //定位其位置
                        }
                        break;
                }
            }
        }
    }

}
