/*
 * Reads the account rows of one conversion ticket and turns them into comma-separated strings of
 * price, batch, quantity and supplier, plus the spec and unit of the first row. It also wires a
 * checkbox and a tab change to re-run searches, and disposes the form's components.
 */
using System;
using System.Data;
using System.Windows.Forms;



using System.Reflection.Emit;
using System.Windows.Forms;
using System.Linq;

using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_拆分合并 : Frame.FrmBaseFrame
    {


      

        /// <summary>
        /// 从帐信息读取规格、批号、单位、数量、进价
        /// </summary>
        /// <param name="int_转换票ID"></param>
        /// <param name="ds_帐信息"></param>
        /// <param name="str_规格"></param>
        /// <param name="str_单位"></param>
        /// <param name="str_进价"></param>
        /// <param name="str_批号"></param>
        /// <param name="str_数量"></param>
        /// <param name="str_供应商"></param>
        private void get_帐信息(int int_转换票ID, DataSet ds_帐信息, ref string str_规格, ref string str_单位, ref string str_进价, ref string str_批号, ref string str_数量, ref string str_供应商)
        {
            // Every output is reset first, so a null dataset or a ticket with no rows leaves all
            // six as empty strings.
            str_规格 = str_单位 = str_进价 = str_批号 = str_数量 = str_供应商 = "";
            if (ds_帐信息 == null) return;
            DataView dv_ = new DataView(ds_帐信息.Tables[0]);
            dv_.Sort = "转换票ID";
            dv_.RowFilter = "转换票ID=" + int_转换票ID;
            // From here on at least one row matches, so reading row 0 further down is always in
            // range.
            if (dv_.Count <= 0) return;
            for (int i = 0; i < dv_.Count; i++) //每条明细
            {
                // The quantity string acts as a first-row flag: after one row it always holds
                // formatted "F" text, so commas go in only from the second row on. For example,
                // quantities 3 and 5 give "3.00,5.00".
                if (str_数量 != "")
                {
                    str_进价 = str_进价 + "," + Frame.DataType.decimal_from_obj(帐列(dv_[i], "单价")).ToString("F");//F保留2位小数
                    str_批号 = str_批号 + "," + 帐列(dv_[i], "批号");
                    str_数量 = str_数量 + "," + Frame.DataType.decimal_from_obj(帐列(dv_[i], "数量")).ToString("F");
                    str_供应商 = str_供应商 + "," + 帐列(dv_[i], "票供应商ID");
                }
                else
                {
                    str_进价 = str_进价 + Frame.DataType.decimal_from_obj(帐列(dv_[i], "单价")).ToString("F");//F保留2位小数
                    str_批号 = str_批号 + 帐列(dv_[i], "批号");
                    str_数量 = str_数量 + Frame.DataType.decimal_from_obj(帐列(dv_[i], "数量")).ToString("F");
                    str_供应商 = str_供应商 + 帐列(dv_[i], "票供应商ID");
                }
            }
            // Spec and unit are taken from the first matching row only.
            str_规格 = str_规格 + 帐列(dv_[0], "规格");
            str_单位 = str_单位 + 帐列(dv_[0], "单位");
        }

        //只显示有上下级单位
        /// <summary>
        /// One column of an account row, "" when the row has no such column.
        /// </summary>
        private static string 帐列(DataRowView row, string str_列)
        {
            // A missing column yields "" instead of an error.
            return row.Row.Table.Columns.Contains(str_列) ? Convert.ToString(row[str_列]) : "";
        }

        private void chk_只显示有上下级单位的_CheckedChanged(object sender, EventArgs e)
        {
            // Clicking the query button re-runs it, so the list matches the new checkbox state.
            this.btn_查询.PerformClick();
        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl_Main.SelectedTab == this.tabItem_拆分合并查询)
            {
                // Searching only when the grid is empty keeps results already shown when the user
                // comes back to this tab.
                if (this.dgv_票明细.RowCount < 1)
                {
                    this.btn_查找.PerformClick();
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
