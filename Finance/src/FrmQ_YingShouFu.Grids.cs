/*
 * Fills the main payment-record grid from db_YingSF_rec using the current query condition, marks
 * voided rows red, and reloads the detail grid whenever the main selection changes. Picking a
 * supplier or customer through a dialog stores it and reloads the main grid, as does the
 * magic-query event. Double-clicking a detail row, or releasing the mouse on its 票号_全部 cell, looks
 * up the ticket ID by number and opens FrmD_PiaoDetail with a ticket type chosen by _yingSF. The
 * shared _yingSF mode decides every branch; with 未选择 the main grid is cleared and no ticket form
 * opens.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {
        #region 应付应收
        void Refresh_Dgv_Main_All()
        {
            db_YingSF_rec YingSFtable = new db_YingSF_rec();
            DataSet ds;

            // Both cases run the same query: the condition from getSelectCond_All is appended
            // after " and ", newest 时间 first. Any other mode leaves ds null, so the else branch
            // clears both grids and the total.
            switch (_yingSF)
            {
                case YingSF.应付:
                    ds = YingSFtable.SelectByCond(" and " + getSelectCond_All() + " order by 时间 DESC");
                    break;
                case YingSF.应收:
                    ds = YingSFtable.SelectByCond(" and " + getSelectCond_All() + " order by 时间 DESC");
                    break;
                default:
                    ds = null;
                    break;
            }

            if (ds != null)
            {
                dgv_Main_All.DataSource = ds.Tables[0];

                // Sums are read from the grid after binding, so they cover the rows just loaded;
                // for example 120.5 and 80 show as "总金额：120.50 / 80.00 （元）".
                txt_付款_All.Text = "总金额：" + CommFun.GetSumFrom_Dgv(dgv_Main_All, "客户本次金额", "").ToString("0.00")
                    + " / " + CommFun.GetSumFrom_Dgv(dgv_Main_All, "供应商本次金额", "").ToString("0.00") + " （元）";
            }
            else
            {
                dgv_Main_All.DataSource = null;
                dgv_detail_All.DataSource = null;
                this.txt_付款_All.Text = "";
            }
            // Coloring runs after binding because the rows only exist once DataSource is set;
            // after a cleared source there are no rows to mark.
            SetInvalidateRecordColor(this.dgv_Main_All, "是否已作废_ALL");
        }

        /// <summary>
        /// Only ever sets red; the named column must exist in the grid, since the Cells lookup by
        /// name throws for an unknown column.
        /// </summary>
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Rows whose flag cell reads 无效 get red text, and the selected text stays red as
                // well, so voided rows stay marked while selected.
                if (Convert.ToString(row.Cells[strColumnName].Value) == "无效")
                {
                    row.DefaultCellStyle.ForeColor = Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }
        void Refresh_Dgv_Detail_All()
        {
            db_YingSF_rec_detail yingSFdetail_Table = new db_YingSF_rec_detail();
            DataSet ds;
            // With no current row, such as an empty main grid, the detail grid and its label are
            // cleared instead of querying.
            if (dgv_Main_All.CurrentRow != null)
            {
                // Loads the detail lines of the current main row by its payment record ID.
                ds = yingSFdetail_Table.SelectByCond("付款记录ID=" + DataType.int_from_obj(dgv_Main_All["付款记录ID_全部", dgv_Main_All.CurrentRow.Index].Value));

                if (ds != null)
                {
                    dgv_detail_All.DataSource = ds.Tables[0];
                    // The label shows the number of detail rows followed by 天.
                    this.txt_明细.Text = dgv_detail_All.Rows.Count.ToString() + "  天";
                }
                else
                {
                    dgv_detail_All.DataSource = null;
                    this.txt_明细.Text = "";
                }
            }
            else
            {
                dgv_detail_All.DataSource = null;
                this.txt_明细.Text = "";
            }
        }

        private void dgv_Main_All_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_Dgv_Detail_All();
        }

        private void btn_单位_Click(object sender, EventArgs e)
        {
            switch (_yingSF)
            {
                case YingSF.应付:
                    FrmD_ChooseSupplier frmDoc = new FrmD_ChooseSupplier();
                    frmDoc._Allow_添加供应商 = false;
                    frmDoc.ShowDialog();
                    // A null result, as when the dialog closes without a pick, keeps the previous
                    // supplier and text.
                    if (frmDoc.oSupplier != null)
                    {
                        _oSupplier = frmDoc.oSupplier;
                        txt_单位.Text = _oSupplier.ToString();
                    }
                    break;
                case YingSF.应收:
                    FrmD_ChooseCustomer frmDoc2 = new FrmD_ChooseCustomer();
                    frmDoc2._Allow_添加顾客 = false;
                    frmDoc2.ShowDialog();
                    if (frmDoc2.oCustomer != null)
                    {
                        _oCustomer = frmDoc2.oCustomer;
                        txt_单位.Text = _oCustomer.顾客名称;
                    }
                    break;
            }
            // The reload runs even when nothing was picked, so the grid always reflects the
            // current condition.
            this.Refresh_Dgv_Main_All();
        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            
        }

        private void InvalidateRecord()
        {

        }

        #endregion

        #region 票据详情
        private void dgv_detail_All_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_detail_All.RowCount < 1) return;
            if (dgv_detail_All.SelectedRows.Count < 1) return;
            // The number comes from the first selected row, not from the clicked position.
            string str_票 = dgv_detail_All.SelectedRows[0].Cells["票号_全部"].Value.ToString();
            ShowPiaoDetail(str_票);
        }

        private void dgv_detail_All_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_detail_All.RowCount < 1) return;
            if (dgv_detail_All.SelectedRows.Count < 1) return;
            // Header clicks carry an index of -1 and are ignored here.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;

            if (this.dgv_detail_All.Columns[e.ColumnIndex].Name == "票号_全部")
            {
                string str_票 = dgv_detail_All.SelectedRows[0].Cells["票号_全部"].Value.ToString();
                ShowPiaoDetail(str_票);
            }
        }

        private void ShowPiaoDetail(string str_票号)
        {
            if (_yingSF == YingSF.未选择) return;
            // An empty number shows a message and opens no form.
            if (str_票号 == "")
            {
                MessageBox.Show("无该票据类型。");
                return;
            }
            FrmD_PiaoDetail frmDoc = new FrmD_PiaoDetail();
            switch (_yingSF)
            {
                case YingSF.应付:
                    frmDoc._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                    // The number is passed as the value for the ? placeholder; when no ticket
                    // matches, _票ID becomes "".
                    frmDoc._票ID = Find_票ID("SELECT 入库票ID FROM 入库票 WHERE 票号=?", str_票号);
                    break;
                case YingSF.应收:
                    frmDoc._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                    frmDoc._票ID = Find_票ID("SELECT 销售票ID FROM View_销售票 WHERE 票号=?", str_票号);
                    break;
            }
            frmDoc.ShowDialog();
        }

        /// <summary>
        /// The ID of the ticket with this number, "" when there is none.
        /// </summary>
        private static string Find_票ID(string sql, string str_票号)
        {
            // Takes the first column of the first row, so with several matches only the first is
            // used.
            DataSet ds = db_Command.Select(sql, str_票号);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return "";
            return ds.Tables[0].Rows[0][0].ToString();
        }
        #endregion

        #region magicquery
        private void Query_万能查询_MagicQuery查询事件()
        {
            // Every magic query reruns the main grid load with the current condition.
            Refresh_Dgv_Main_All();
        }

        #endregion

    }
}
