using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Common;


namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// 刷新“已审核订单”的显示：审核日期区间、供应商、票号都是可选条件。
        /// </summary>
        private void refresh_List已审核()
        {
            lstv_已审核.Items.Clear();
            dgv_订单审核.DataSource = null;

            string cond = " and 录入日期>=? and 录入日期<?";
            // The end date plus one day, used with "<", includes the whole end day. An end of day
            // D becomes "< D+1 00:00", so every time on D matches.
            List<object> values = new List<object> { dtp_已审核._BeginDate.Date, dtp_已审核._EndDate.Date.AddDays(1) };
            if (txt_供应商.Tag != null)
            {
                cond += " and 供应商ID=?";
                values.Add(((o_Supplier)txt_供应商.Tag).供应商ID);
            }
            if (txt_票号.Text.Trim() != "")
            {
                cond += " and 票号 like ?";
                // The wildcards are added here. A % or _ typed by the user also acts as a wildcard
                // in LIKE.
                values.Add("%" + txt_票号.Text.Trim() + "%");
            }
            DataSet ds = Query_订单(Parameters.CaiGou.采购订单.状态_已审核, cond, values.ToArray());
            do_选中已审核票(false);
            if (ds == null)
                return;

            dgv_订单审核.DataSource = ds.Tables[0];
            foreach (DataRow dr in ds.Tables[0].Rows)
                Add_订单项(lstv_已审核, dr, "审核");
            dgv_订单审核_SelectionChanged(null, null);
        }

        /// <summary>
        /// 按状态读取采购订单（带供应商名称），连锁模式下只读本仓库的订单。cond 为空或以 " and " 开头，其中的值以 "?" 参数传入。
        /// </summary>
        private DataSet Query_订单(string 状态, string cond, params object[] values)
        {
            // 状态 fills the first "?" ("状态=?"), so the values must follow in the same order as the
            // "?" in cond.
            List<object> all = new List<object> { 状态 };
            all.AddRange(values);
            // A LimitLibID of 0 means no warehouse limit. The ID goes into the text as an integer
            // literal, not as a parameter.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                cond += " and 仓库ID=" + global_Set.LimitLibID.ToString();
            DataSet ds = new db_Piao_In_Order().SelectByCond("状态=?" + cond + " order by 订单票ID desc", all.ToArray());
            // When the column is missing, it is filled by one supplier lookup per row. An unknown
            // supplier gives "".
            if (ds != null && !ds.Tables[0].Columns.Contains("供应商名称"))
            {
                ds.Tables[0].Columns.Add("供应商名称");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    o_Supplier oSupplier = biz_Supplier.Query_oByID(dr["供应商ID"].ToString());
                    dr["供应商名称"] = oSupplier == null ? "" : oSupplier.名称;
                }
            }
            return ds;
        }

        /// <summary>
        /// 一张订单作为一项加入列表（第一组），项的 Tag 为订单对象。
        /// </summary>
        private void Add_订单项(ListView lstv, DataRow dr, string imageKey)
        {
            o_Piao_In_Order o = new o_Piao_In_Order();
            o.Mapping(dr);
            string[] s2 = new string[5];
            s2[0] = dr["供应商名称"].ToString();
            s2[1] = "票";
            s2[2] = "日期：" + o.录入日期.ToString("yyyy-MM-dd");
            s2[3] = "订单号：" + o.票号;
            s2[4] = "品种：" + o.品种数.ToString() + "，金额：" + o.订单金额.ToString("#0.00");
            ListViewItem item = new ListViewItem(s2);
            item.Tag = o;
            item.ImageKey = imageKey;
            // The list must have at least one group; the designer gives each list its groups.
            item.Group = lstv.Groups[0];
            lstv.Items.Add(item);
        }
    }
}
