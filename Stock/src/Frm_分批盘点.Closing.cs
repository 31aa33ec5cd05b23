/*
 * Batch stock-count form logic that reads the grid back into detail objects for the current count
 * batch and recomputes a row's difference when its counted quantity changes. It also releases the
 * count-edit busy lock on close, shows a print tooltip and disposes designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;

using RightManage;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// 通过盘点表获取 - 盘点明细列表
        /// </summary>
        /// <returns></returns>
        List<Parameters.o_PanJallabexDetail> GetPiDetails_通过盘点表获取()
        {
            // Returns null rather than an empty list when there is no batch, no rows, or progress
            // 1 or 4, so callers must check for null.
            if (_oPanJallabexPi == null)
            {
                return null;
            }

            if (dgv_Main.Rows.Count < 1)
            {
                return null;
            }

            if (_oPanJallabexPi.盘点进度 == 4 || _oPanJallabexPi.盘点进度 == 1)
            {
                return null;
            }

            lb_保存提示.Visible = true;
            lb_保存提示.Text = "数据读取中，请稍候...";
            // Refresh paints the message at once, because the loop below runs on the UI thread and
            // nothing else would repaint until it ends.
            lb_保存提示.Refresh();


            List<Parameters.o_PanJallabexDetail> listDetail = new List<Parameters.o_PanJallabexDetail>();

            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                // Rows whose product cell is empty, such as a blank new row, are skipped.
                if (DataType.string_from_obj(r.Cells[this.dgv_Main.Columns[商品ID.Name].Index].Value) != "")
                {
                    Parameters.o_PanJallabexDetail oDetail = new Parameters.o_PanJallabexDetail();
                    // When the detail ID cell is null, the ID is left unset.
                    if (r.Cells[dgv_Main.Columns[this.盘点明细ID.Name].Index].Value != null)
                    {
                        oDetail.盘点明细ID = int.Parse(r.Cells[dgv_Main.Columns[this.盘点明细ID.Name].Index].Value.ToString());
                    } 
                    oDetail.盘点批ID = _oPanJallabexPi.盘点批ID;
                    // int.Parse throws on non-integer text, while the other numeric cells go
                    // through the DataType converters.
                    oDetail.商品ID = int.Parse(r.Cells[dgv_Main.Columns[this.商品ID.Name].Index].Value.ToString());
                    oDetail.供应商ID = DataType.int_from_obj(r.Cells[dgv_Main.Columns[this.供应商ID.Name].Index].Value);
                    oDetail.批号 = Convert.ToString(r.Cells[dgv_Main.Columns[this.批号.Name].Index].Value);
                    oDetail.库存数量 = DataType.decimal_from_obj(r.Cells[dgv_Main.Columns[this.库存数量.Name].Index].Value);
                    oDetail.盘点数量 = DataType.decimal_from_obj(r.Cells[dgv_Main.Columns[this.盘点数量.Name].Index].Value);
                    oDetail.差异数量 =  DataType.decimal_from_obj(r.Cells[dgv_Main.Columns[this.差异数量.Name].Index].Value);

                    if (r.Cells[dgv_Main.Columns[this.操作员.Name].Index].Value != null)
                    {
                        oDetail.操作员 = r.Cells[dgv_Main.Columns[this.操作员.Name].Index].Value.ToString();
                    }
                    listDetail.Add(oDetail);
                }
            }

            // The label is hidden only on normal completion, so an exception in the loop leaves it
            // showing.
            lb_保存提示.Visible = false;

            return listDetail;
        }

        private void Frm_CheckLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The count is no longer edited here, so its lock is released.
            Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.盘点编辑);
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }

            string eMember = dgv_Main.Columns[e.ColumnIndex].Name;

            if (eMember != this.盘点数量.Name)
            {
                return;
            }

            // Only an edit to the counted quantity recomputes the difference, so editing other
            // cells leaves it unchanged.
            update_差异数量(e.RowIndex);

        }

        private void btn_打印盘点表_MouseEnter(object sender, EventArgs e)
        {
            this.balloonTipBase.SetBalloonText(this.btn_打印盘点表, "打印当前盘点批的盘点表！");
            this.balloonTipBase.Stem = (eBalloonStem.Top);
            this.balloonTipBase.ShowBalloon(this.btn_打印盘点表);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
