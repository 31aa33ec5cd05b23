using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using System.Data;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// 选择该库盘点
        /// </summary>
        private void SetSelectedStyle()
        {
            foreach (Control item in panel_Libs.Controls)
            {
                if (item.GetType() != typeof(MyCountBar)) continue;
                var lb = (MyCountBar)item;
                if (lb.Label == null) continue;
                // The current label keeps its highlight, and every other bar's label is reset to
                // plain.
                if (lb.Label == _lb_Cur) continue;
                lb.Label.BorderStyle = BorderStyle.None;
                lb.Label.BackColor = Color.Transparent;
                lb.Label.Font = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
        }

        /// <summary>
        /// 刷新批的情况
        /// </summary>
        /// <param name="sCond"></param>
        private void RefreshPiInf(string sCond)
        {
            //取批的信息
            var ds = (DataSet)new db_PanJallabexPi().GetData(sCond);
            if (ds == null || ds.Tables[0] == null) // 读到空值,退出
            {
                dgv_PiInf.DataSource = null;
                return;
            }

            dgv_PiInf.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 刷新单品
        /// </summary>
        private void Refresh_库存明细()
        {
            // With no batch selected, the method returns before clearing, so the grid keeps its
            // old rows.
            if (_oPanJallabexPi == null) return;
            dgv_Detail.Rows.Clear();

            // {UserCond} must be replaced in both branches, or the placeholder would reach the
            // query text.
            var str = "select * from V_PanJallabexDetail where fk_PanJallabexID=" + _oPanJallabex.fl_id + " {UserCond} order by fk_DanPinID";
            if (IsFilterByUser())
                str = str.Replace("{UserCond}", " and fk_UserID=" + GetUserID().ToString());
            else
                str = str.Replace("{UserCond}", "");

            var ds = (DataSet)new db_PanJallabexDetail().GetData(str);
            if (ds != null && ds.Tables[0] != null)
            {
                var table = ds.Tables[0];
                for (var i = 0; i < table.Rows.Count; i++)
                {
                    var n = dgv_Detail.Rows.Add();
                    var row = table.Rows[i];
                    var cells = dgv_Detail.Rows[n].Cells;
                    cells["fk_DanPinID"].Value = row["fk_DanPinID"];
                    cells["fk_PanJallabexPiID"].Value = _oPanJallabexPi.fl_id;
                    cells["单品名称"].Value = row["fs_Name"];
                    if (IsShowSN())
                        cells["条码"].Value = FormatSN(row["fs_SN"]);
                    cells["规格"].Value = row["fs_GuiGe"];
                    cells["单品类型"].Value = row["fs_Type"];
                    cells["计量单位"].Value = row["fs_Unit"];
                    cells["源头ID"].Value = row["fk_YuanID"];
                    cells["盘点数"].Value = row["fl_PanJallabexQty"];
                    cells["备注"].Value = row["fs_Memo"];
                    // A null stock field reads as an empty string, so stock, difference and
                    // recheck cells are filled only for rows with a recheck count. The stock and
                    // difference totals then cover only those rows.
                    if (row["fl_FuPanQty"].ToString() != "")
                    {
                        cells["库存数"].Value = row["fl_Qty"];
                        cells["差异数"].Value = row["fl_ChaYi"];
                        cells["复盘数"].Value = row["fl_FuPanQty"];
                    }
                }
            }

            // Totals are summed from the grid cells after filling, shown with three decimals, e.g.
            // 12.5 -> "12.500".
            txt_明细合计.Text = "合计:" + dgv_Detail.RowCount +
                                "行 库存:" +
                                DataGridViewXET.CalcCellValue(dgv_Detail, "库存数", "").ToString("n3") +
                                " 盘点数:" +
                                DataGridViewXET.CalcCellValue(dgv_Detail, "盘点数", "").ToString("n3") +
                                " 差异数:" +
                                DataGridViewXET.CalcCellValue(dgv_Detail, "差异数", "").ToString("n3");
        }

        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            Refresh_库存明细();
        }


        /// <summary>
        /// 根据条件刷新盘点单和各个库的情况
        /// </summary>
        private void InitCountBar()
        {
            CountBar.Clear();
            lb_批信息.Text = "";
            dgv_Main.Rows.Clear();
            if (_oPanJallabex == null) return;
            if (_oLib == null) return;

            var n = GetSumByLib(_oPanJallabex.fl_id.ToString(), _oLib.fl_id.ToString()); //仓库的总数

            btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = chk_显示无差异行.Enabled = btn_保存盘点表.Enabled = false;

            if (CountBar.Label != null && CountBar.Label.Text != "未盘点")
                CountBar.Label.Text = "总";

            var od = (os_PanJallabexPi)db_PanJallabexPi.GetObjs("fk_PanJallabexID=" + _oPanJallabex.fl_id + " and fk_LibID=" + _oLib.fl_id);

            // Bars are built only when the warehouse total is non-zero and at least one batch
            // exists. The total is set only when it is positive.
            if (n != 0 && od != null && od.objs != null && od.objs.Length >= 1)
            {
                if (n > 0)
                    CountBar.SetTotal(n);

                //循环批数据，Add各个批的数据
                foreach (var item in od.objs)
                {
                    var sum = GetDetailSumByPi(item);
                    // Batches whose counted sum is zero or less get no bar.
                    if (sum > 0)
                        CountBar.AddItem(GetColorByNum(item.fi_ZhuangTai), item.fs_Name, sum, item.fl_id);
                }
                // Returning here skips the hiding below, so the controls keep their earlier
                // visibility.
                return;
            }

            // Without a label, or while it reads "未盘点", every control keeps its current state.
            if (CountBar.Label == null) return;
            if (CountBar.Label.Text == "未盘点") return;

            btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
            btn_修改批.Enabled = btn_删除批.Enabled = false;
            dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = false;

            // A new batch can be started only when the warehouse has stock.
            btn_新建批盘点.Enabled = n != 0;
            CountBar.Label.Text = n == 0 ? "无库存" : "总";

            // Border width 0 hides the frame, and Refresh redraws each label at once.
            lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }
    }
}
