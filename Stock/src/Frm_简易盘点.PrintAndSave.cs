/*
 * Saves and prints the current stock-count batch of the simple count form. A print click first
 * writes unsaved grid edits: Save_盘点商品列表 builds detail objects from dgv_Main through Get_当前准备保存商品,
 * passes them to SavePanJallabex_Pi, then has ModifyPanJallabexInf store the count's difference
 * totals. Printing starts only for a batch with a non-negative ID whose detail query returns rows.
 * The shared IsNeedSave flag gates saving and is cleared only after a save succeeds.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using RightManage;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /***********************************************
         * 事件模块 
        ************************************************/

/*** 事件块 Begin***/
        private void btn_打印_Click(object sender, EventArgs e)
        {
            //如果当前行是新增状态，则保存数据
            Save_盘点商品列表(null);

            // Printing needs a saved batch: a null batch or a negative ID ends the click with no
            // print and no message.
            if (_oCurrentPanJallabexPi == null) { return; }
            if (_oCurrentPanJallabexPi.盘点批ID < 0) { return; }
            // The same type string drives the detail lookup in IsAllowToPrint and is passed twice
            // to the print constructor.
            string Print_SaveType = "ByJallabex";
            //是否允许打印
            if (!IsAllowToPrint(_oCurrentPanJallabexPi.盘点批ID, Print_SaveType))
            {
                return;
            }

            //打印
            global::Common.Print.PanJallabex_Print _Print = new global::Common.Print.PanJallabex_Print(
                _oCurrentPanJallabexPi.盘点批ID, Print_SaveType, Print_SaveType, getCond_报表打印());
            return;
        }

/*** 事件块 End***/

        /***********************************************
         * 方法模块 
        ************************************************/
        /// <summary>
        /// 打印单允许打印
        /// </summary>
        private bool IsAllowToPrint(int PanJallabexPiID, string PanJallabexType)
        {
            db_PanJallabexDetail _db_PanJallabexDetail = new db_PanJallabexDetail();
            // Gives true only when the query returns a DataSet whose first table has at least one
            // row; a null result or zero rows blocks printing silently.
            DataSet ds = _db_PanJallabexDetail.GetPiDetailByPanJallabexPiID(PanJallabexPiID, PanJallabexType);
            if (ds == null)
            {
                return false;
            }
            if(ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 盘点的当前盘点批修改
        /// </summary>
        private void ModifyPanJallabexInf()
        {
            // The count's difference totals follow the saved batch.
            DataSet ds = new db_PanJallabexDetail().retrun_差异数量_差异金额(_oCurrentPanJallabexPi.盘点批ID);
            // A missing table or row leaves the count object unchanged and skips Modify.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            // Only the first row is read, and both totals are set before one Modify call stores
            // them.
            _oCurrentPanJallabex.差异数量 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["差异数量"]);
            _oCurrentPanJallabex.差异金额 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["差异金额"]);
            biz_PanJallabex.Modify(_oCurrentPanJallabex);
        }

        /// <summary>
        /// 保存盘点批别
        /// </summary>
        private void Save_盘点商品列表(Frm_进度条 _frm_进度条)
        {
            if (_oCurrentPanJallabexPi == null)
            {
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            // IsNeedSave false means nothing changed since the last successful save, so no write
            // happens.
            if (!IsNeedSave)
            {
                return;
            }
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在保存，请稍候...";
            // Refresh repaints the label immediately so it is visible while the save call below
            // runs.
            lb_保存提示.Refresh();
            // The focused cell position is kept so it can be restored after the save, clamped to
            // the grid's row count.
            int _RowIndex = dgv_Main.CurrentCell.OwningRow.Index;
            int _ColumnIndex = dgv_Main.CurrentCell.OwningColumn.Index;
            string s = Parameters.KuCun.盘点.SavePanJallabex_Pi(_oCurrentPanJallabexPi, Get_当前准备保存商品(), "", _frm_进度条);
            // A non-empty return is an error message; it is shown and IsNeedSave stays true, so a
            // later call tries again.
            if (s != "")
            {
                lb_保存提示.Visible = false;
                MessageBox.Show(s, "盘点数据保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ModifyPanJallabexInf();
            //恢复保存前的当前单元格
            if (_RowIndex < dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[_RowIndex].Cells[_ColumnIndex];
            }
            else if (dgv_Main.Rows.Count > 0)
            {
                // When the grid now has fewer rows, focus goes to the last row in the same column:
                // a saved row index 5 with 3 rows left selects row index 2.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[_ColumnIndex];
            }
            lb_保存提示.Visible = false;
            // Reached only on the success path.
            IsNeedSave = false;
        }

        /// <summary>
        /// 返回当前批次的所有商品的库存记录
        /// </summary>
        List<o_PanJallabexDetail> Get_当前库存商品表(string cond)
        {
            // An empty condition returns null, while a query with no rows returns an empty list.
            if (cond == "") { return null; }
            List<o_PanJallabexDetail> list_o = new List<o_PanJallabexDetail>();
            DataSet ds = new db_NowLib().SelectSumInfByCond(cond);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                o_PanJallabexDetail _o;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    _o = new o_PanJallabexDetail();
                    _o.商品ID = DataType.int_from_obj(dr["商品ID"]);
                    // The purchase batch number column maps to 批号 and the product quantity column
                    // to 库存数量.
                    _o.批号 = dr["采购批号"].ToString();
                    _o.库存数量 = DataType.decimal_from_obj(dr["商品数量"]);
                    list_o.Add(_o);
                }
            }
            return list_o;
        }                
        /// <summary>
        /// 当前需要保存的批次商品数据
        /// </summary>
        List<o_PanJallabexDetail> Get_当前准备保存商品()
        {
            if (_oCurrentPanJallabexPi == null) { return null; }
            if (dgv_Main.Rows.Count < 1) { return null; }
            // Progress value 4 returns null, as do a missing batch and an empty grid.
            if (_oCurrentPanJallabexPi.盘点进度 == 4) { return null; } 
            //更新过了的

            List<o_PanJallabexDetail> list_o = new List<o_PanJallabexDetail>();
            o_PanJallabexDetail _o;
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                // Rows without a product ID, such as a blank entry row, are skipped.
                if (DataType.string_from_obj(dgvr.Cells["商品ID"].Value) == "") { continue; }
                _o = new o_PanJallabexDetail();
                if (dgvr.Cells["盘点明细ID"].Value != null)
                {
                    // A null detail ID leaves the object's default value in place.
                    _o.盘点明细ID = int.Parse(dgvr.Cells["盘点明细ID"].Value.ToString());
                }
                _o.盘点批ID = _oCurrentPanJallabexPi.盘点批ID;
                _o.商品ID = int.Parse(dgvr.Cells["商品ID"].Value.ToString());
                _o.批号 = dgvr.Cells["批号"].Value.ToString();
                _o.供应商ID = DataType.int_from_obj(dgvr.Cells["供应商ID"].Value);
                _o.库存数量 = DataType.decimal_from_obj(dgvr.Cells["库存数量"].Value);
                _o.盘点数量 = DataType.decimal_from_obj(dgvr.Cells["盘点数量"].Value);
                // Difference is counted minus stock: stock 10 and counted 8 give -2.
                _o.差异数量 = _o.盘点数量-_o.库存数量;
                _o.操作员 = global_Set.sNowOperatorName;
                // A null or empty count cell flags the detail as cleared, in addition to whatever
                // decimal_from_obj returned for that cell.
                if (dgvr.Cells["盘点数量"].Value == null || dgvr.Cells["盘点数量"].Value.ToString() == "")
                {
                    _o.是否清空 = true;
                }
                list_o.Add(_o);
            }
            return list_o;
        }
    }
}
