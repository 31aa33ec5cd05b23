using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using RightManage;
using DevComponents.DotNetBar;
using L = Common.CommonMethod;
using Finance;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        //设置按钮权限控制
        private void SetBtnsEnable()
        {
            // Stages are 1 initial, 2 correction, 3 transition, 4 review. Each case sets every
            // button, checkbox and frame. Any other value leaves the controls as they were.
            switch (_oPanJallabexPi.PiCiState)
            {
                case 1: //初始
                    {
                        btn_录入盘点数.Enabled = true;
                        btn_录入复盘数.Enabled = false;
                        btn_修正库存.Enabled = false;
                        btn_保存盘点表.Enabled = false;
                        chk_显示无差异行.Visible = false;
                        chk_显示无差异行.Enabled = false;

                        // Exactly one of the four frames is solid in each stage, marking the
                        // current step.
                        lb_边框1.BackgroundStyle.Border = eStyleBorderType.Solid;
                        lb_边框2.BackgroundStyle.Border = lb_边框3.BackgroundStyle.Border = lb_边框4.BackgroundStyle.Border = eStyleBorderType.None;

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
                        // Only the review stage exposes this checkbox, and InitPiDetail reads it
                        // only in stage 4.
                        chk_显示无差异行.Visible = true;
                        chk_显示无差异行.Enabled = true;

                        lb_边框4.BackgroundStyle.Border = eStyleBorderType.Solid;
                        lb_边框2.BackgroundStyle.Border = lb_边框3.BackgroundStyle.Border = lb_边框1.BackgroundStyle.Border = eStyleBorderType.None;

                        btn_打印复盘表.Visible = btn_打印盘点表.Visible = true;
                    }
                    break;
                default:

                    break;
            }

            // The labels are repainted so the new border style shows straight away.
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }

        private void InitPiDetail()
        {
            // Cleared first so that reloading, for example after toggling the checkbox, does not
            // append duplicate rows.
            dgv_Main.Rows.Clear();
            DataSet dataSetCPD = null;

            //过渡阶段及未勾选显示无差异行的复盘阶段只取有差异的明细
            if (_oPanJallabexPi.PiCiState == 3 ||
                (_oPanJallabexPi.PiCiState == 4 && !chk_显示无差异行.Checked))
            {
                // This also runs in stage 3, where the checkbox is hidden and disabled, so that
                // stage always shows only lines with a difference. The condition text is appended
                // straight after the batch ID, so it must start with a space and a connective.
                dataSetCPD = new db_PanJallabexDetail().GetDataByChuShi($@"select * from o_PanJallabexPi where PiCiID = {_oPanJallabexPi.PiCiID}" + L.g_有差异条件);
            }
            else
            {
                dataSetCPD = new db_PanJallabexDetail().GetDataByChuShi($@"select * from o_PanJallabexPi where PiCiID = {_oPanJallabexPi.PiCiID}");
            }

            if (dataSetCPD != null && dataSetCPD.Tables[0] != null)
            {
                DataTable dtDetail = dataSetCPD.Tables[0];
                for (int i = 0; i < dtDetail.Rows.Count; i++)
                {
                    DataRow dr = dtDetail.Rows[i];
                    int index = dgv_Main.Rows.Add();
                    DataGridViewCellCollection cells = dgv_Main.Rows[index].Cells;

                    cells[L.g_DG_商品编号].Value = dr[L.g_DG_商品编号];
                    // The batch is taken from the current batch object, not from the row.
                    cells[L.g_DG_盘点批次].Value = _oPanJallabexPi.PiCiID;
                    cells[L.g_DG_商品名称].Value = dr[L.g_DG_商品名称];
                    cells[L.g_DG_批次号].Value = dr[L.g_DG_批次号];
                    if (L.Is启用规格())
                    {
                        cells[L.g_DG_规格].Value = L.Format规格(dr[L.g_DG_规格]);
                    }
                    cells[L.g_DG_单位].Value = dr[L.g_DG_单位];
                    cells[L.g_DG_生产厂家].Value = dr[L.g_DG_生产厂家];
                    cells[L.g_DG_产地].Value = dr[L.g_DG_产地];
                    cells[L.g_DG_生产日期].Value = dr[L.g_DG_生产日期];
                    cells[L.g_DG_有效期].Value = dr[L.g_DG_有效期];
                    cells[L.g_DG_库存].Value = dr[L.g_DG_库存];
                    cells[L.g_DG_单价].Value = dr[L.g_DG_单价];
                    cells[L.g_DG_金额].Value = dr[L.g_DG_金额];
                    cells[L.g_DG_货位].Value = dr[L.g_DG_货位];

                    //已盘点的条目才带出盘点数和差异数
                    if (dr[L.g_DG_盘点人].ToString() != "")
                    {
                        cells[L.g_DG_盘点数].Value = dr[L.g_DG_盘点数];
                        cells[L.g_DG_校正差异].Value = dr[L.g_DG_校正差异];
                        cells[L.g_DG_盘点人].Value = dr[L.g_DG_盘点人];
                    }
                    // Every loaded row starts from the initial status, whatever was stored.
                    cells[L.g_DG_盘点状态].Value = L.g_盘点状态初始值;
                }
            }

            // The count column is shown only in stages 1 and 4, and is white there. Other stages
            // hide it and use the fourth colour.
            if (_oPanJallabexPi.PiCiState == 1 || _oPanJallabexPi.PiCiState == 4)
            {
                dgv_Main.Columns[L.g_DG_盘点数].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns[L.g_DG_盘点数].Visible = true;
            }
            else
            {
                dgv_Main.Columns[L.g_DG_盘点数].DefaultCellStyle.BackColor = _cColorFour;
                dgv_Main.Columns[L.g_DG_盘点数].Visible = false;
            }

            //合计
            txt_合计.数据源 = $@"数量：{dgv_Main.RowCount},库存数：{CommonMethod.GetValueFromDGV(dgv_Main, L.g_DG_库存, "").ToString(L.g_数量格式)},盘点数：{CommonMethod.GetValueFromDGV(dgv_Main, L.g_DG_盘点数, "").ToString(L.g_数量格式)},差异数：{CommonMethod.GetValueFromDGV(dgv_Main, L.g_DG_校正差异, "").ToString(L.g_数量格式)}";
        }
    }
}
