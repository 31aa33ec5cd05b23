using System;

using System.Windows.Forms;
using Frame;
using System.Data;
using System.Drawing;
using Parameters;
using DataQuery;
using RightManage;
using Common;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Get_已存在商品(DataGridViewRow row, DataTable dt_商品资料缓存)
        {
            o_Goods o = null;
            DataRow[] drs = null;
            string[] strs = new string[11];
            strs[0] = "scbh='";
            strs[1] = getCellText(row.Cells["生产编号"]).Trim().Replace("'", "''");
            strs[2] = "' and ggxh=N'";
            strs[3] = getCellText(row.Cells["规格型号"]).Trim().Replace("'", "''");
            strs[4] = "' and splx='";
            strs[5] = getCellText(row.Cells["商品类型"]).Trim().Replace("'", "''");
            strs[6] = "' and pihao='";
            strs[7] = getCellText(row.Cells["批号"]).Trim().Replace("'", "''");
            strs[8] = "' and bxsm=N'";
            strs[9] = getCellText(row.Cells["备注说明"]).Replace("'", "''");
            strs[10] = "'";

            string cmdtext = string.Concat(strs);
            // The identifying-field setting replaces the composite filter with a single field.
            // Single quotes are doubled to keep each value inside its literal.
            if (MyFunctions.Get_商品识别字段() == "序列号")
            {
                cmdtext = "xlh='" + getCellText(row.Cells["序列号"]).Trim().Replace("'", "''") + "'";
            }
            if (MyFunctions.Get_商品识别字段() == "编号")
            {
                cmdtext = "bh='" + getCellText(row.Cells["编号"]).Trim().Replace("'", "''") + "'";
            }
            if (dt_商品资料缓存 != null)
            {
                // Rows with zt=0 are preferred, and zt=1 rows are used only when none match.
                drs = dt_商品资料缓存.Select(cmdtext + " and zt=0");
                if (drs == null || drs.Length == 0)
                {
                    drs = dt_商品资料缓存.Select(cmdtext + " and zt=1");
                }
                if (drs == null || drs.Length == 0)
                {
                    // An unmatched row is marked "注销" in 商品G名.
                    Draw_单元格(row, false);
                    return;
                }
                row.Cells["进货数量(+/-)"].Value = drs[0]["进货数量(+/-)"];
                row.Cells["序列号"].Value = drs[0]["序列号"];
                row.Cells["进货单价"].Value = drs[0]["进货单价"];
            }
            else
            {
                // Without a cache, one query runs per row, and the newest match by bhsj is taken.
                o = (o_Goods)Method.Get_Goods(cmdtext + " order by bhsj desc");
                if (o == null)
                {
                    Draw_单元格(row, false);
                    return;
                }
                row.Cells["进货数量(+/-)"].Value = o.jhsl;
                row.Cells["序列号"].Value = o.xlh;
                row.Cells["进货单价"].Value = o.jhdj;
            }
            Draw_单元格(row, true);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Draw_单元格(DataGridViewRow row, bool bl_存在)
        {
            // A row marked not found leaves any earlier grey, read-only cells as they were.
            if (!bl_存在)
            {
                row.Cells["商品G名"].Value = "注销";
                return;
            }
            row.Cells["序列号"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["序列号"].ReadOnly = true;
            row.Cells["进货单价"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["进货单价"].ReadOnly = true;
            row.Cells["生产编号"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["生产编号"].ReadOnly = true;
            row.Cells["规格型号"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["规格型号"].ReadOnly = true;
            row.Cells["商品类型"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["商品类型"].ReadOnly = true;
            row.Cells["批号"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["批号"].ReadOnly = true;
            row.Cells["编号"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["编号"].ReadOnly = true;

            row.Cells["供应商G代码"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["供应商G代码"].ReadOnly = true;
            row.Cells["实际供应商"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["实际供应商"].ReadOnly = true;
            row.Cells["品牌"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["品牌"].ReadOnly = true;
            row.Cells["分类"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["分类"].ReadOnly = true;
            row.Cells["批准文号"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["批准文号"].ReadOnly = true;
            row.Cells["存放地"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["存放地"].ReadOnly = true;
            row.Cells["仓位"].Style.BackColor = Color.FromArgb(224, 224, 224);
            row.Cells["仓位"].ReadOnly = true;

            row.Cells["商品G名"].Value = "正常";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        string save_all_soldalix()
        {
            Frame.Frm_进度条 fm = null;
            try
            {
                // The progress window appears only above 300 rows. Smaller batches save with no
                // feedback window.
                if (dgv_Main.Rows.Count > 300)
                {
                    fm = new Frame.Frm_进度条();
                    fm._str_标题 = "正在保存进度...";
                    fm.set_value(dgv_Main.Rows.Count, 0);
                    fm.No();
                }
                DataGridViewRow r = null;
                DataTable dt_缓存 = null;
                // Above 100 rows the whole goods table is loaded once, so each row is matched in
                // memory instead of with its own query. If the query returns no DataSet, the cache
                // stays null and every row falls back to a per-row lookup.
                if (dgv_Main.Rows.Count > 100)
                {
                    DataSet ds = (DataSet)((DataQuery.I_DB_Goods)new Parameters.db_Goods()).Query_GoodsS();
                    if (ds != null)
                    {
                        dt_缓存 = ds.Tables[0];
                    }
                }
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    r = dgv_Main.Rows[i];
                    if (Is_null_row(r))
                        continue;

                    if (fm != null)
                        fm.set_value(dgv_Main.Rows.Count, i);
                    string spbhs = getCellText(r.Cells["商品编码"]);
                    // A row whose 商品编码 is "注销" is skipped unless 商品G名 is also "注销" and its
                    // quantity is nonzero. In that case the quantity is zeroed and the row is
                    // saved as a write-off.
                    if (spbhs == "注销")
                    {
                        if (getCellText(r.Cells["商品G名"]) == "注销" && r.Cells["进货数量(+/-)"].Value.GetValueToInt() != 0)
                        {
                            r.Cells["进货数量(+/-)"].Value = 0;
                            spbhs = "已注销";
                        }
                        else
                            continue;
                    }
                    Get_已存在商品(r, dt_缓存);

                    if (spbhs == "已注销")
                    {
                        if (!saveRow(r, "已注销"))
                        {
                            // Throwing ends the loop at this row, and rows saved before it stay
                            // saved. The catch returns the exception text to the caller.
                            throw new Exception("写入注销产品失败！可能原因：单号已存在，请检查");
                        }
                    }
                    // Only rows with an empty 商品编码 are saved as new stock-in entries. Rows with
                    // any other code are matched and redrawn but not written.
                    if (spbhs == "")
                    {
                        if (!saveRow(r, "入库开单"))
                        {
                            throw new Exception("保存商品失败！可能原因：商品已存在，请检查商品编码！");
                        }
                    }
                }
                if (fm != null)
                    fm.Close();
                // Deletions run only after every row has saved. A failed delete only shows a
                // message, and the method still returns "".
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string s_id = (string)deleted_帐[i];
                        if (!Delete(s_id))
                            MessageBox.Show("删除数据失败!");
                    }
                    deleted_帐.Clear();
                }

                int n_index = dgv_Main.Columns["商品编码"].Index;
                foreach (DataGridViewRow ls_r in lst_回收项)
                {
                    ls_r.Cells[n_index].Value = "";
                }

                // An empty string means success.
                return "";

            }
            catch (Exception ee)
            {
                if (fm != null)
                    fm.Close();
                return ee.ToString();
            }

        }
    }
}
