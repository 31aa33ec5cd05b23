using System;

using System.Windows.Forms;
using Frame;
using System.Data;
using System.Drawing;
using Parameters;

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
            // A line is the same goods as a stored one with its 条码, or, without a 条码, with its
            // 品名 and 规格.
            string str_条码 = getCellText(row.Cells[条码.Name]).Trim().Replace("'", "''");
            string cmdtext = str_条码 != ""
                ? "条码='" + str_条码 + "'"
                : "品名='" + getCellText(row.Cells[品名.Name]).Trim().Replace("'", "''") + "' and 规格='" + getCellText(row.Cells[规格.Name]).Trim().Replace("'", "''") + "'";
            if (dt_商品资料缓存 != null)
            {
                // Goods still in use are preferred over stopped ones.
                drs = dt_商品资料缓存.Select(cmdtext + " and 已停用=0");
                if (drs == null || drs.Length == 0)
                {
                    drs = dt_商品资料缓存.Select(cmdtext);
                }
                if (drs == null || drs.Length == 0)
                {
                    Draw_单元格(row, false);
                    return;
                }
                row.Cells[商品ID.Name].Value = drs[0]["商品ID"];
            }
            else
            {
                o = biz_Goods.Query_oByCond(cmdtext);
                if (o == null)
                {
                    Draw_单元格(row, false);
                    return;
                }
                row.Cells[商品ID.Name].Value = o.商品ID;
            }
            Draw_单元格(row, true);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Draw_单元格(DataGridViewRow row, bool bl_存在)
        {
            if (!bl_存在)
            {
                row.Cells[商品资料.Name].Value = "新商品";
                return;
            }
            // The goods already exist, so their own columns are locked (grey) on this line.
            foreach (string str_列 in new string[] { 品名.Name, 规格.Name, 单位.Name, 条码.Name, 品牌.Name, 分类.Name, 商家编码.Name })
            {
                row.Cells[str_列].Style.BackColor = Color.FromArgb(224, 224, 224);
                row.Cells[str_列].ReadOnly = true;
            }

            row.Cells[商品资料.Name].Value = "已有商品";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        string save_all_soldalix()
        {
            Frame.Frm_进度条 fm = null;
            try
            {
                // Long receipts show their progress.
                if (dgv_Main.Rows.Count > 300)
                {
                    fm = new Frame.Frm_进度条();
                    fm._str_标题 = "正在保存进度...";
                    fm.AddValue(dgv_Main.Rows.Count, 0);
                    fm.Show();
                }
                DataGridViewRow r = null;
                DataTable dt_缓存 = null;
                // Above 100 lines the goods are read once into a table instead of once per line.
                if (dgv_Main.Rows.Count > 100)
                {
                    DataSet ds = new Parameters.db_Goods().SelectAll();
                    if (ds != null)
                    {
                        dt_缓存 = ds.Tables[0];
                    }
                }
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    r = dgv_Main.Rows[i];
                    // The entry row and lines without a 品名 are not saved.
                    if (r.IsNewRow || getCellText(r.Cells[品名.Name]).Trim() == "")
                        continue;

                    if (fm != null)
                        fm.AddValue(dgv_Main.Rows.Count, i);
                    Get_已存在商品(r, dt_缓存);

                    // A line already stored (it has a 入库帐ID) is updated; any other is added.
                    if (!saveRow(r, Frame.DataType.strToInt(getCellText(r.Cells[入库帐ID.Name])) > 0 ? "修改" : "新增"))
                    {
                        throw new Exception("保存商品失败！可能原因：商品已存在，请检查条码！");
                    }
                }
                if (fm != null)
                    fm.Close();
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string s_id = (string)deleted_帐[i];
                        if (!biz_Soldalix_InNew.Delete(s_id))
                            MessageBox.Show("删除数据失败!");
                    }
                    deleted_帐.Clear();
                }

                // Restored lines are stored anew, so they lose their old 入库帐ID.
                int n_index = dgv_Main.Columns[入库帐ID.Name].Index;
                if (lst_回收项 != null)
                foreach (DataGridViewRow ls_r in lst_回收项)
                {
                    ls_r.Cells[n_index].Value = "";
                }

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
