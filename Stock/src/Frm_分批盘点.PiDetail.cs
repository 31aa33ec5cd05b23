/*
 * Drives the batch stock-count form from the batch's 盘点进度 value (1 to 4). SetBtnsEnable enables
 * the entry, correction and save buttons for that stage, outlines one of the four border labels
 * and shows or hides the print buttons. InitPiDetail reloads dgv_Main with the batch's detail rows
 * and a totals line. Both methods read the shared _oPanJallabexPi. InitPiDetail also reads
 * chk_显示无差异行, which SetBtnsEnable makes usable only in stage 4.
 */
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using RightManage;
using DevComponents.DotNetBar;
using Finance;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        //设置按钮权限控制
        private void SetBtnsEnable()
        {
            // Each of cases 1 to 4 sets every listed button and the checkbox explicitly, so
            // nothing carries over from the previous stage. Exactly one of lb_边框1 to lb_边框4 gets a
            // solid border, matching the stage number.
            switch (_oPanJallabexPi.盘点进度)
            {
                case 1: //初始
                    {
                        btn_录入盘点数.Enabled = true;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = false;
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;

                        lb_边框1.BackgroundStyle.Border = eStyleBorderType.Solid;
                        lb_边框2.BackgroundStyle.Border = lb_边框3.BackgroundStyle.Border = lb_边框4.BackgroundStyle.Border = eStyleBorderType.None;

                        // The print buttons are hidden only in stage 1; stages 2 to 4 show both.
                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
                    }
                    break;
                case 2: //修正
                    {
                        btn_录入盘点数.Enabled = false;
                        btn_录入复盘数.Enabled = true;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = true;
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;

                        lb_边框2.BackgroundStyle.Border = eStyleBorderType.Solid;
                        lb_边框1.BackgroundStyle.Border = lb_边框3.BackgroundStyle.Border = lb_边框4.BackgroundStyle.Border = eStyleBorderType.None;

                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    }
                    break;
                case 3: //过渡
                    {
                        btn_录入盘点数.Enabled = true;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = true;
                        btn_保存盘点表.Enabled = true;
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;

                        lb_边框3.BackgroundStyle.Border = eStyleBorderType.Solid;
                        lb_边框2.BackgroundStyle.Border = lb_边框1.BackgroundStyle.Border = lb_边框4.BackgroundStyle.Border = eStyleBorderType.None;

                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    }
                    break;
                case 4: //复盘
                    {
                        btn_录入盘点数.Enabled = false;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = false;
                        chk_显示无差异行.Visible = true;
                        chk_显示无差异行.Enabled = true;

                        lb_边框4.BackgroundStyle.Border = eStyleBorderType.Solid;
                        lb_边框2.BackgroundStyle.Border = lb_边框3.BackgroundStyle.Border = lb_边框1.BackgroundStyle.Border = eStyleBorderType.None;

                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    }
                    break;
                // Any other 盘点进度 value leaves all buttons, the checkbox and the borders as they
                // were, but the label refresh below still runs.
                default:

                    break;
            }

            // Refresh forces the border labels to repaint immediately, so the new outline shows.
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }

        /// <summary>
        /// Loads the current batch's detail rows; in states 3 and 4 only rows with a difference
        /// unless 显示无差异行 is ticked.
        /// </summary>
        private void InitPiDetail()
        {
            // Rows are cleared before the null check, so with no batch selected the grid is left
            // empty.
            dgv_Main.Rows.Clear();
            if (_oPanJallabexPi == null)
            {
                return;
            }

            string cond = " where 盘点批ID = " + _oPanJallabexPi.盘点批ID;
            // In stage 3 the zero-difference filter applies whatever the checkbox says. In stage 4
            // it applies only while the checkbox is unticked. In stages 1 and 2 every row of the
            // batch is loaded.
            if (_oPanJallabexPi.盘点进度 == 3 || (_oPanJallabexPi.盘点进度 == 4 && !chk_显示无差异行.Checked))
            {
                cond += " and 差异数量 <> 0";
            }
            DataSet dataSetCPD = new db_PanJallabexDetail().GetPiDetailByCond(cond);

            if (dataSetCPD != null && dataSetCPD.Tables.Count > 0)
            {
                DataTable dtDetail = dataSetCPD.Tables[0];
                foreach (DataRow dr in dtDetail.Rows)
                {
                    // Rows.Add() returns the new row's index, and FillRow then copies the
                    // DataRow's values into that grid row.
                    DgvTool.FillRow(dgv_Main.Rows[dgv_Main.Rows.Add()], dr);
                }
            }

            // The count column is entered in state 1 (count) and looked at in state 4.
            if (_oPanJallabexPi.盘点进度 == 1 || _oPanJallabexPi.盘点进度 == 4)
            {
                dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns["盘点数量"].Visible = true;
            }
            else
            {
                // Stages 2 and 3 only recolour the column; its Visible flag is not touched here
                // and keeps its previous value.
                dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = _cColorFour;
            }

            // The sums come from the grid rows just loaded and are formatted with at most three
            // decimals, e.g. 12.50 shows as 12.5 and 3.000 as 3.
            txt_合计.Text = "数量：" + dgv_Main.RowCount
                + ",库存数：" + CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量").ToString("0.###")
                + ",盘点数：" + CommFun.GetSumFrom_Dgv(dgv_Main, "盘点数量").ToString("0.###")
                + ",差异数：" + CommFun.GetSumFrom_Dgv(dgv_Main, "差异数量").ToString("0.###");
        }
    }
}
