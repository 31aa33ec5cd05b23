/*
 * Rebuilds the stock-count detail grid for the current batch and shows its totals. A SQL condition
 * is built from the batch ID, getCond_报表打印 and the search box, and the returned rows are copied
 * into dgv_Main. The change handler is detached while rows are filled, and IsNeedSave is reset
 * before the progress bar is redrawn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using Frame;
using Parameters;
using Common;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// Reloads the current batch's detail rows into the grid with the filters of the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh_盘点商品列表()
        {
            // The grid is cleared first, so with no current batch it is left empty.
            dgv_Main.Rows.Clear();
            if (_oCurrentPanJallabexPi == null)
            {
                return;
            }
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在加载盘点商品，请稍候……";
            // Refresh paints the loading notice before the blocking query runs.
            lb_保存提示.Refresh();

            // Whatever getCond_报表打印 returns is appended to the condition as it stands.
            string cond = " where 盘点批ID = " + _oCurrentPanJallabexPi.盘点批ID.ToString() + getCond_报表打印();
            if (txt_查找条件.Text.Trim() != "")
            {
                // Single quotes are doubled so the search text stays inside the SQL string
                // literals. Barcode matches by prefix, the other fields by substring, and the
                // pinyin code is compared in upper case.
                string s_查找 = txt_查找条件.Text.Trim().Replace("'", "''");
                cond += " and (条码 like '" + s_查找 + "%'";
                cond += " or 品名 like '%" + s_查找 + "%'";
                cond += " or 规格 like '%" + s_查找 + "%'";
                cond += " or 拼音码 like '%" + s_查找.ToUpper() + "%') ";
            }

            DataSet ds_T = new db_PanJallabexDetail().GetPiDetailByCond(cond);

            // With the handler detached, filling cells from code is not treated as a user edit. It
            // is re-attached only after IsNeedSave has been set to false.
            dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            if ((ds_T != null) && (ds_T.Tables.Count > 0))
            {
                DataTable dt_T = ds_T.Tables[0];
                foreach (DataRow dr_T in dt_T.Rows)
                {
                    DataGridViewRow row = DgvTool.FillRow(dgv_Main.Rows[dgv_Main.Rows.Add()], dr_T);
                    // A saved non-zero count marks the row as counted for the progress bar.
                    row.Cells["修改标志"].Value = DataType.decimal_from_obj(row.Cells["盘点数量"].Value) != 0 ? "已盘点" : "";
                }
            }

            // With differences 3, -2 and 5, the surplus shows 8.00 and the shortfall shows -2.00,
            // because negative differences are summed without taking their absolute value.
            txt_合计.Text = string.Concat(new object[]
            {
                "记录数：", dgv_Main.RowCount,
                "  账面数量合计：", CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量").ToString("0.00"),
                "  实盘数量合计：", CommFun.GetSumFrom_Dgv(dgv_Main, "盘点数量").ToString("0.00"),
                "  盘盈数量：", retrun_差异数量(true).ToString("0.00"),
                "  盘亏数量：", retrun_差异数量(false).ToString("0.00")
            });

            lb_保存提示.Visible = false;
            IsNeedSave = false;
            dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            Refresh_进度条();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Decimal retrun_差异数量(Boolean is_返回正差异数量)
        {
            Decimal d = 0;
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                Decimal chazhi = DataType.decimal_from_obj(dgv_Main["差异数量", i].Value);
                // A zero difference is added to neither total.
                if (is_返回正差异数量 ? chazhi > 0 : chazhi < 0)
                {
                    d += chazhi;
                }
            }
            return d;
        }
    }
}
