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
        public DataGridViewX dgv_Main;
        private GoodsTree tree_Goods;
        private CheckBox chk_只显示差异行;
        private TextBoxLine txt_合计;
        private LabelX lb_保存提示;
        private TextBoxX txt_查找条件;
        private CheckBox chk_只显示库存不为0的;
        private MyComboBox cb_商品停用;
        private o_PanJallabexPi _oCurrentPanJallabexPi;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh_盘点商品列表()
        {
            DataSet ds_T = null;
            o_GoodsType o_t = null;

            dgv_Main.Rows.Clear();
            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在加载盘点商品，请稍候……";
            // Repaint the label now, because the query below blocks the UI thread.
            lb_保存提示.Refresh();

            string s_sql = "";
            s_sql = "select * from PanJallabexPi_Cache where PanJallabexPiBH = " + _oCurrentPanJallabexPi.gs_BH.ToString();
            // The differences-only filter keeps rows whose difference is not 0.
            s_sql += chk_只显示差异行.Checked ? " and " + ConstString.KunCunPanJallabex_Difference + " <> 0 " : "";

            if (tree_Goods.Node_CurrentGoodsType != null)
            {
                o_t = (o_GoodsType)tree_Goods.Node_CurrentGoodsType.Tag;
            }
            if (o_t != null)
            {
                s_sql += " and " + o_t.gs_SQLWhere;
            }
            // Whitespace-only text adds no filter, but non-empty text is used untrimmed in the
            // patterns.
            if (txt_查找条件.Text.Trim()!="")
            {
                // Single quotes are doubled so the search text stays inside the SQL string
                // literal; for example, O'Neil becomes O''Neil.
                string s_查找 = txt_查找条件.Text.Replace("'", "''");
                // Goods number matches as a prefix only. Name, standard and ZhuJiMa match anywhere
                // in the value, and ZhuJiMa is compared in upper case.
                s_sql += " and (GoodsNo like '" + s_查找 + "%'";
                s_sql += " or GoodsCHName like '%" + s_查找 + "%'";
                s_sql += " or " + ConstString.Table_PanJallabexPi_Cache_GoodsStandard + " like '%" + s_查找 + "%'";
                s_sql += " or " + ConstString.Table_PanJallabexPi_Cache_ZhuJiMa + " like '%" + s_查找.ToUpper() + "%') ";
            }
            if (chk_只显示库存不为0的.Checked)
            {
                s_sql += " and " + ConstString.Table_PanJallabexPi_Cache_SoldalixMianShuLiang + " <> 0 ";
            }
            if (cb_商品停用.Text != "")
            {
                switch (cb_商品停用.Text)
                { 
                    // A null IsTingYong counts as active.
                    case "非停用商品": s_sql += " and ( IsTingYong = 0 or IsTingYong is null)";break;
                    case "停用商品": s_sql += " and IsTingYong = 1"; break;
                    default: break;
                }
            }

            ds_T = new db_PanJallabexDetail().Inquire(s_sql);

            // Detach the change handler while rows are filled, so loading cells is not treated as
            // user edits. It is attached again only after the totals are written.
            dgv_Main.CellValueChanged -= new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);

            // Without a result the grid stays empty and the totals show zero records.
            if ((ds_T != null) && (ds_T.Tables[0] != null))
            {
                DataTable dt_T = ds_T.Tables[0];
                string[] s_直接复制列 = new string[]
                {
                    ConstString.Table_PanJallabexPi_Cache_GoodsCHName,
                    ConstString.Table_PanJallabexPi_Cache_GoodsStandard,
                    ConstString.Table_PanJallabexPi_Cache_Unit,
                    ConstString.Table_PanJallabexPi_Cache_Batch,
                    ConstString.Table_PanJallabexPi_Cache_ProductionDate,
                    ConstString.Table_PanJallabexPi_Cache_ValidDate,
                    ConstString.Table_PanJallabexPi_Cache_SoldalixMianShuLiang,
                    ConstString.Table_PanJallabexPi_Cache_HuoWei,
                    ConstString.Table_PanJallabexPi_Cache_GoodsType,
                    ConstString.Table_PanJallabexPi_Cache_Manufacturer,
                    ConstString.Table_PanJallabexPi_Cache_ApprovalNo,
                    ConstString.Table_PanJallabexPi_Cache_DosageForm,
                    ConstString.Table_PanJallabexPi_Cache_KuCunLeiBie,
                    ConstString.Table_PanJallabexPi_Cache_BarCode
                };

                for (int i_T = 0; i_T < dt_T.Rows.Count; i_T++)
                {
                    int i_RowNum = dgv_Main.Rows.Add();
                    DataGridViewCellCollection cells = dgv_Main.Rows[i_RowNum].Cells;
                    DataRow dr_T = dt_T.Rows[i_T];

                    cells[ConstString.Table_PanJallabexPi_Cache_GoodsNo].Value = dr_T[ConstString.Table_PanJallabexPi_Cache_GoodsNo];
                    cells[ConstString.Table_PanJallabexPi_Cache_PanJallabexPiBH].Value = _oCurrentPanJallabexPi.gs_BH;
                    foreach (string s_列名 in s_直接复制列)
                    {
                        cells[s_列名].Value = dr_T[s_列名];
                    }
                    // The special price must be convertible to double, since this conversion is
                    // not guarded.
                    cells[ConstString.Table_PanJallabexPi_Cache_Special_Price].Value = Convert.ToDouble(dr_T[ConstString.Table_PanJallabexPi_Cache_Special_Price]);

                    if (Is_显示成本价())
                    {
                        cells[ConstString.Table_PanJallabexPi_Cache_ChengBenJia].Value = Convert.ToDouble(dr_T[ConstString.Table_PanJallabexPi_Cache_ChengBenJia]);
                    }
                    if (Get_价格显示方式() == ConstString.价格显示方式_显示售价)
                    {
                        cells[ConstString.Table_PanJallabexPi_Cache_Price1].Value = dr_T[ConstString.Goods_Price1];
                        cells[ConstString.Table_PanJallabexPi_Cache_Price2].Value = dr_T[ConstString.Goods_Price2];
                        cells[ConstString.Table_PanJallabexPi_Cache_Price3].Value = dr_T[ConstString.Goods_Price3];
                    }

                    cells[ConstString.Table_PanJallabexPi_Cache_ShiPanShuLiang].Value = dr_T[ConstString.Table_PanJallabexPi_Cache_ShiPanShuLiang];
                    cells[ConstString.KunCunPanJallabex_Difference].Value = dr_T[ConstString.KunCunPanJallabex_Difference];
                    // An empty remark leaves the cell unset rather than writing an empty value.
                    if (dr_T[ConstString.Table_PanJallabexPi_Cache_Remark].ToString() != "")
                    {
                        cells[ConstString.Table_PanJallabexPi_Cache_Remark].Value = dr_T[ConstString.Table_PanJallabexPi_Cache_Remark];
                    }
                    // Every loaded row starts in the unsaved state.
                    cells[ConstString.Table_PanJallabexPi_Cache_State].Value = ConstString.盘点状态_未保存;
                }
            }

            txt_合计.Text = string.Concat(new object[]
            {
                "记录数：", dgv_Main.RowCount,
                "  账面数量合计：", Get_列合计(dgv_Main, ConstString.Table_PanJallabexPi_Cache_SoldalixMianShuLiang, "").ToString("0.00"),
                "  实盘数量合计：", Get_列合计(dgv_Main, ConstString.Table_PanJallabexPi_Cache_ShiPanShuLiang, "").ToString("0.00"),
                "  盘盈数量：", retrun_差异数量(true).ToString("0.00"),
                "  盘亏数量：", retrun_差异数量(false).ToString("0.00")
            });

            lb_保存提示.Visible = false;
            dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            Refresh_进度条();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Decimal retrun_差异数量(Boolean is_返回正差异数量)
        {
            Decimal d = 0;
            try
            {
                for (int i = 0; i < dgv_Main.RowCount; i++)
                {
                    // A null cell converts to 0. A value that cannot be converted ends the loop,
                    // and the method returns -1.
                    Decimal chazhi = Convert.ToDecimal(dgv_Main[ConstString.KunCunPanJallabex_Difference, i].Value);

                    if (is_返回正差异数量)
                    {
                        if (chazhi > 0)
                            d += chazhi;
                    }
                    else
                    {
                        if (chazhi < 0)
                            d += chazhi;
                    }
                }
            }
            catch
            { 
                return -1;
            }
            return d;
        }
    }
}
