/*
 * Lets the user pick which custom reports may be viewed. On load, the grid is filled with every
 * report returned by biz_CustomReport, and rows whose ReportID appears in the caller-set
 * _reportIDs are checked. The user toggles the 选中 column by clicking it or with the select-all and
 * select-none buttons. OK writes the checked IDs and names back into _reportIDs and _reportNames
 * as comma-joined strings. Set _reportIDs before the form loads to get rows pre-checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 报表查询权选择
    /// </summary>
    public partial class FrmD_报表查看权 : FrmBaseDialog
    {
        //构造函数
        #region public FrmD_报表查看权()
        /// <summary>
        /// 报表查询权选择
        /// </summary>
        public FrmD_报表查看权()
        {
            InitializeComponent();
        }
        #endregion

        //事件
        #region private void FrmD_报表查看权_Load(object sender, EventArgs e)
        private void FrmD_报表查看权_Load(object sender, EventArgs e)
        {
            // Columns come from the designer and bind to the data through DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;//报表查看权
            os_CustomReport os = biz_CustomReport.Query_osByCond("");
            if (os != null)
            {
                dgv_Main.DataSource = os.objs;
            }
            string sql = "请选中报表名称选择要显示的报表,选中的报表才能够被收藏或显示";
            if (_reportIDs != "")//曾经选中过的
            {
                // Only numeric parts reach the SQL condition; see filter_IDs.
                sql = "ReportID in (" + filter_IDs(_reportIDs) + ")";
            }
            os_CustomReport osTmp = biz_CustomReport.Query_osByCond(sql);
            if (osTmp == null)
            {
                return;
            }
            if (_reportIDs.Trim() == "")
            {
                return;
            }

            // Each row is checked only if its ReportID is among the reports matching the saved ID
            // list.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                int ii = DataType.int_from_obj(dgv_Main.Rows[i].Cells["ReportID"].Value);
                if (isHave_ID(ii, osTmp))
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
            }
        }
        #endregion

        #region private bool isHave_ID(int reportID, os_CustomReport osTmp)
        /// <summary>
        /// 是否含有这个报表ID
        /// </summary>
        private bool isHave_ID(int reportID, os_CustomReport osTmp)
        {
            o_CustomReport[] os = osTmp.objs;
            for (int i = 0; i < os.Length; i++)
            {
                o_CustomReport u = os[i];
                if (u.ReportID == reportID)
                {
                    return true;
                }
            }
            return false;

        }
        #endregion

        /// <summary>
        /// Keeps only the comma-separated parts that parse as integers. For example, "3, 5,x,7"
        /// gives "3,5,7", because TryParse accepts the surrounding spaces and "x" is dropped.
        /// </summary>
        private static string filter_IDs(string reportIDs)
        {
            List<string> ids = new List<string>();
            foreach (string s in (reportIDs ?? "").Split(','))
            {
                int id;
                if (int.TryParse(s, out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids.ToArray());
        }


        #region private void btn_Ok_Click(object sender, EventArgs e)
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Both strings are rebuilt from scratch, so rows that are unchecked drop out.
            _reportIDs = "";
            _reportNames = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) == 1)
                {
                    _reportIDs += "," + dgv_Main.Rows[i].Cells["ReportID"].Value;
                    _reportNames += "," + dgv_Main.Rows[i].Cells["报表名称"].Value;
                }
            }

            // Each entry was prefixed with a comma, so trimming removes the leading one. For
            // example, ",2,9" becomes "2,9".
            _reportIDs = _reportIDs.Trim(',');
            _reportNames = _reportNames.Trim(',');
        }
        #endregion


        #region private void dgv_Main_CellClick(object sender, DataGridViewCellEventArgs e)
        private void dgv_Main_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header clicks, which have no cell to toggle.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            // The grid is read-only, so the check state is flipped here in code rather than by
            // cell editing.
            if(dgv_Main.Columns[e.ColumnIndex].Name == "选中")
            {

                int 选中_old = DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells["选中"].Value);
                // 1 - old maps 1 to 0 and 0 to 1.
                int 选中_new = 1 - 选中_old;
                dgv_Main.Rows[e.RowIndex].Cells["选中"].Value = 选中_new;
            }
        }

        private void  btn_全选_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = 1;
            }
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = 0;
            }
        }
        #endregion

        #region public static string return_报表查询范围(string reportIDs)
        /// <summary>
        /// Turns a saved ID list into the matching report names, joined by commas, for display.
        /// </summary>
        public static string return_报表查询范围(string reportIDs)
        {
            // An empty list yields no names and skips the query.
            if (reportIDs.Trim() == "")
            {
                return "";
            }

            string ss = "ReportID in (" + filter_IDs(reportIDs) + ")";
            os_CustomReport os = biz_CustomReport.Query_osByCond(ss);
            if (os == null)
            {
                return "";
            }
            #region 生成名称
            string name = "";
            o_CustomReport[] objs = os.objs;
            for (int i = 0; i < objs.Length; i++)
            {
                o_CustomReport obj = objs[i];
                name += "," + obj.报表名称;
            }
            #endregion

            return name.Trim(',');
        }
        #endregion

    }

}
