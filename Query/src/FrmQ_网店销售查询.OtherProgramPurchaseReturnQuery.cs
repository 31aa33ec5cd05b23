/*
 * A query form that totals stock quantities per product description from stock counts and matching
 * documents, with a query helper (m_magicQuery) bound to the dgv出库单号 grid. Load seeds a default
 * date dictionary, shows or hides unit and expiry columns from global settings, then calls
 * Frame_Enter. Frame_Enter takes the reload branch of loadMasterData only for a null dictionary;
 * that branch runs the helper's query and then clears the shared dic_查询条件 field. Either branch
 * ends in foll_Data, which rebuilds the table bound to dgv表格1. global_Access picks display strings
 * by the 副单位 setting.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }
        DataSet ds_查询结果;

        private bool is横向 = true;

        private void FrmQ_查询_采购退货单_Load(object sender, EventArgs e)
        {
            Common.DateInterval dateInterval = new DateInterval();
            dateInterval._BeginDate = DateTime.Now; dateInterval._CurrentDate = DateTime.Now; dateInterval._EndDate = DateTime.Now; dateInterval._IsHorizontal = true;
            // Selection and query results of the helper come from dgv出库单号, which
            // dgv采购退货单_SelectionChanged reads back through m_magicQuery.dt_查询结果.
            m_magicQuery.dgv_Using = dgv出库单号;
            m_magicQuery.is横向 = true;
            m_magicQuery.MagicQuery查询事件 += new MagicQuery.NewCondQueryHanlder(m_magicQuery_MagicQuery查询事件);
            // With auto-generation off, dgv表格1 shows only its designer columns, filled through
            // each column's DataPropertyName.
            this.dgv表格1.AutoGenerateColumns = false;
            dic_查询条件 = new Dictionary<string, string>();
            // Today's date is formatted and parsed back to get midnight, so on day D the start is
            // midnight of D minus 60 days.
            dic_查询条件.Add("input_出单日期_起", System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).AddDays(-60).ToString());
            // Midnight of D plus one day minus one millisecond gives the last instant of D, so the
            // whole current day is included.
            dic_查询条件.Add("input_出单日期_止", System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).AddDays(1).AddMilliseconds(-1).ToString());
            if (Frame.global_Set.Is_启用副单位)
            {
                col单位名称.Visible = true;
                col大仓数量_副.Visible = true;
                col总数量_副.Visible = true;
                col散件数量_副.Visible = true;
            }
            else
            {
                col单位名称.Visible = false;
                col大仓数量_副.Visible = false;
                col总数量_副.Visible = false;
                col散件数量_副.Visible = false;
            }
            if (!Frame.global_Set.Is_启用有效期)
            {
                this.col生产日期.Visible = false;
                this.col有效期.Visible = false;
            }
            // The pickers default to the past month, separate from the 60-day range stored in the
            // dictionary.
            this.dtp出单_起.Value=DateTime.Now.AddMonths(-1);
            this.dtp出单_止.Value = DateTime.Now;
            // The dictionary is non-null here, so opening the form runs only foll_Data and not the
            // helper's query.
            this.Frame_Enter(dic_查询条件);
        }

        /// <summary>
        /// Both handlers re-enter with the shared field; the one that binds is whichever matches
        /// the NewCondQueryHanlder signature.
        /// </summary>
        void m_magicQuery_MagicQuery查询事件(string newCond)
        {
            this.Frame_Enter(dic_查询条件);
        }

        public override bool Frame_Quit()
        {
            // A new delegate with the same target and method removes the earlier subscription, so
            // the closed form is no longer called by the helper.
            m_magicQuery.MagicQuery查询事件 -= new MagicQuery.NewCondQueryHanlder(m_magicQuery_MagicQuery查询事件);
            return base.Frame_Quit();
        }

        void m_magicQuery_MagicQuery查询事件(MagicQuery m_magicQuery)
        {
            this.Frame_Enter(dic_查询条件);
        }

        public override bool Frame_Enter(Dictionary<string, string> dic_查询条件)
        {

            base.Frame_Enter(dic_查询条件);
            // The parameter shadows the field; a null value means reload the master data through
            // the helper.
            if (dic_查询条件 == null)
            {
                this.loadMasterData(true);
            }
            else
            {
                this.loadMasterData(false);
            }
            return true;
        }

        private void dgv采购退货单_SelectionChanged(object sender, EventArgs e)
        {
            DataTable dt = m_magicQuery.dt_查询结果;
            // An empty result ends here before any index check.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            if (dgv出库单号.SelectedRows.Count >= 1)
            {
                int index = dgv出库单号.SelectedRows[0].Index;
                // Example: with 5 result rows, a selected index of 5 is out of range and only the
                // message is shown.
                if (dt.Rows.Count <= index)
                {
                    MessageBox.Show("索引超过预定值  [dgv采购退货单.SelectedRows[0].Index={0},dt.Rows.Count={1}]".Repl(index, dt.Rows.Count));
                    return;
                }
            }
        }

        private void foll_Data(DataTable dt)
        {
            DataTable dt产品统计 = new DataTable();
            string strLib_ID_Exp = " bint_libs_ID = ";

            // The library filter uses LimitLibID in chain mode and InlandLibID otherwise, for
            // example " bint_libs_ID = 7".
            if (Frame.global_Set.is_连锁模式)//如果是连锁模式
            {
                strLib_ID_Exp += "{0}".Repl(Frame.global_Set.LimitLibID);
            }
            else
            {
                strLib_ID_Exp += "{0}".Repl(Frame.global_Set.InlandLibID);
            }
            // The selected combo item is used as a column name; the "< -0.5" test keeps rows where
            // that column is negative.
            dt产品统计 = Parameters.db_Count_Good.db按条件查询("{0} and {1}{2}".Repl(strLib_ID_Exp, "str_good_page_up='{0}'".Repl(""), " and " + comboBoxEx_appType.SelectedItem + " < -0.5 "));

            Dictionary<string, DataTable> dic_统计 = new Dictionary<string, DataTable>();
            foreach (DataRow dr in dt产品统计.Rows)
            {
                // Start text is inclusive and end text exclusive; each product's own documents
                // replace the passed-in dt.
                string sql = "select *  from db_piao where str_cus_code={0} and str_piao_Date>={1} and str_piao_Date<{2} "
                    .Repl(dr[Parameters.db_Count_Good.str_good_id].ToString().SqlAddStr(), txt_时间_起.Text.SqlAddStr(), txt_时间_止.Text.SqlAddStr());
        
                 dt = Parameters.db_Piao_Out.db按条件查询(sql);
                if (dt.Rows.Count == 0)
                {
                    continue;
                }

                DataTable db_商品主表 = Parameters.db_Good_Main.dt按ID查询("{0}".Repl(dr[Parameters.db_Count_Good.str_good_id]));
                // The four product fields are joined with a full-width space; this text is the
                // grouping key, so different products with identical text share one table.
                string str商品说明 = db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodGeneralName] + "　"
                     + db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodDescriptions] + "　"
                     + db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodDosageForm] + "　"
                     + db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodSpecifications] ;
                if (dic_统计.ContainsKey(str商品说明))
                {
                }
                else
                {
                    dic_统计[str商品说明] = db_Piao.Create();
                }

                foreach (DataRow dr单据 in dt.Rows)
                {
                    string str查询单号 = "select str_卡单号,str_退货单号 from db_piao_out where str_kpno={0}".Repl(dr单据["str_piao_Code"].ToString().SqlAddStr());
                    DataTable dt_查询单号 = Parameters.db_Piao.db_商品统计.dt已知sql查询(str查询单号);
                    // Only the first row found for the document code is read.
                    string str退货单号 = dt_查询单号.Rows[0]["str_退货单号"].ToString();
                    string str卡单号 = dt_查询单号.Rows[0]["str_卡单号"].ToString();
                    if (str退货单号.Length<=0)
                    {
                        continue;
                    }
                    // The comma-separated card numbers are split and each passed through SqlAddStr
                    // before joining into the IN list.
                    string str退货sql = "select bint_id  from db_piao_out_commandodty_card where str_KaPian_No in ({0})".Repl(string.Join(",", Array.ConvertAll(str卡单号.Split(','), s => s.SqlAddStr())));
                    DataTable dt退货 = Parameters.db_Piao.db_商品统计.dt已知sql查询(str退货sql);
                    // Documents whose cards already have a matching card row are left out of the
                    // total.
                    if (dt退货.Rows.Count>0)
                    {
                        continue;
                    }

                    DataRow dr详细 = dic_统计[str商品说明].NewRow();
                    dr详细[db_Piao.str_单号] = dr单据["str_piao_Code"];
                    dr详细[db_Piao.str_商品序号] = dr[Parameters.db_Count_Good.str_good_id];
                    dr详细[db_Piao.str_商品说明] = str商品说明;
                    dr详细[db_Piao.str_商品通名] = db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodGeneralName];
                    dr详细[db_Piao.str_商品别名] = db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodDescriptions];
                    dr详细[db_Piao.str_剂型] = db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodDosageForm];
                    dr详细[db_Piao.str_规格] = db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodSpecifications];
                    dr详细[db_Piao.dou_大仓数量] = dr[Parameters.db_Count_Good.str_warehouse_Quantity];
                    dr详细[db_Piao.str_大仓单位] = dr[Parameters.db_Count_Good.str_warehouse_Unit];

                    dr详细[db_Piao.str_商品拼音] = biz_SearchCode.GetPinYinUP(db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodGeneralName].ToString()+db_商品主表.Rows[0][Parameters.db_Good_Main.str_goodDescriptions].ToString());
                    // Each table keeps one row: later documents add to its 大仓数量. Since the
                    // quantity comes from the product row, a quantity of 3 with three kept
                    // documents totals 9.
                    if (dic_统计[str商品说明].Rows.Count>0)
                    {
                        dic_统计[str商品说明].Rows[0][db_Piao.dou_大仓数量] = System.Convert.ToDecimal(dic_统计[str商品说明].Rows[0][db_Piao.dou_大仓数量]) + System.Convert.ToDecimal(dr详细[db_Piao.dou_大仓数量]);
                    }
                    else
                    {
                        dic_统计[str商品说明].Rows.Add(dr详细);

                    }
                }
            }
            DataTable dt_统计 = db_Piao.Create();
            foreach (string key in dic_统计.Keys)
            {
                    if (dic_统计[key].Rows.Count == 0)
                    {
                        continue;
                    }
                    // ItemArray copies the values, because a DataRow already belonging to one
                    // table cannot be added to another.
                    dt_统计.Rows.Add(dic_统计[key].Rows[0].ItemArray);
            }
            this.dgv表格1.DataSource = dt_统计;
        }

        /// <summary>
        /// 更改字段名称
        /// </summary>
        /// <param name="dt"></param>
        public void ChangColName(DataTable dt)
        {
            try
            {
                for (int i = 0; i < this.dgv表格1.ColumnCount; i++)
                {
                    if (this.dgv表格1.Columns[i].Visible == false)
                    {//用户未选中的列名，在显示之前先移除。。因为为了实现按任意列排序，用的未显示列电脑一直提示错误
                        continue;
                    }
                    // Columns are matched by position, so dt must list its columns in the grid's
                    // order.
                    dt.Columns[i].ColumnName = dgv表格1.Columns[i].Name;
                }
            }
            catch (Exception ex)
            {
                // An error such as dt having fewer columns than the grid, or a duplicate name, is
                // shown and the grid redrawn instead of propagating.
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
                this.dgv表格1.Refresh();
            }
        }


        private void loadMasterData(bool isReload)
        {
            if (isReload)
            {
                // The pickers supply both the helper's time range and the date conditions below.
                m_magicQuery.set出纵向时间区间(dtp出单_起.Value, dtp出单_止.Value);
                m_magicQuery.add日期条件(col出库日期.Name, "[{0}]>={1}".Repl(col出库日期.DataPropertyName,
                   this.dtp出单_起.Value.ToString("yyyy-MM-dd").SqlAddStr()));

                // Using less than the end date plus one day keeps the whole end day; an end date D
                // gives "< D+1".
                m_magicQuery.add日期条件(col出库日期.Name, "[{0}]<{1}".Repl(col出库日期.DataPropertyName,
                    this.dtp出单_止.Value.AddDays(1).ToString("yyyy-MM-dd").SqlAddStr()));

                m_magicQuery.add条件(this.col客户名.DataPropertyName, "like '%{0}%'".Repl("_movecity or _sInlandCity"));
                if (Frame.global_Set.Is_启用副单位)
                {
                    m_magicQuery.add条件(this.col客户名.DataPropertyName, "like '%{0}%'".Repl("_movecityA or _movecityB or _sInlandCityA or _sInlandCityB"));

                }
                DateTime dt;
                // The out value is the date the helper returns alongside the result table.
                dt_查询结果 = m_magicQuery.MagicQuery查询(new string[] { "yyyy年-mm月-(dd)日", "yyyy/mm/(dd)", "yyyy-mm-(dd) " }, "select *", out dt);
                // The returned date is saved only when it is earlier than now.
                if (DateTime.Now > dt)
                {
                    m_magicQuery.save当前日期(dt);
                }
                // Clearing the field makes later calls that pass it take this reload branch.
                dic_查询条件 = null;
            }
            foll_Data(dt_查询结果);
        }

        private void button_查询_Click(object sender, EventArgs e)
        {
            // The helper's query runs first, then the form re-enters to rebuild its own table.
            m_magicQuery.MagicQuery查询();
            m_magicQuery_MagicQuery查询事件(m_magicQuery);
        }

    }

    public class global_Access
    {
        /// <summary>
        /// Each read re-evaluates the setting, so a change to Is_启用副单位 takes effect on the next
        /// access.
        /// </summary>
        public static string Access水平{ 
            get{
                return Access水平查询();
            }
        }
        public static string Access垂直
        {
            get
            {
                return Access垂直查询();
            }
        }
        /// <summary>
        /// Returns the multi-unit string when 副单位 is enabled and the single-unit string otherwise.
        /// </summary>
        public static string Access水平查询()
        {
            if (!Frame.global_Set.Is_启用副单位)
            {
                return Access水平div;
            }
            else
            {
                return Access水平多单位div;
            }
        }
    

        /// <summary>
        /// 存储主单位查询的表头
        /// </summary>
        static string Access水平div = @"
        
    ";
        /// <summary>
        /// 启用多单位水平显示
        /// </summary>
        static string Access水平多单位div = @"
        
    " ;

        /// <summary>
        /// Same choice as Access水平查询, applied to the vertical strings.
        /// </summary>
        public static string Access垂直查询()
        {
            if (!Frame.global_Set.Is_启用副单位)
            {
                return Access垂直div;
            }
            else
            {
                return Access垂直多单位div;
            }
        }

        /// <summary>
        /// 存储主单位查询的表头
        /// </summary>
        static string Access垂直div = @"        
        ";
        /// <summary>
        /// 启用多单位垂直显示
        /// </summary>
        static string Access垂直多单位div = @"        
        ";
    }

}
