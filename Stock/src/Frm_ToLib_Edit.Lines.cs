/*
 * Loads and saves the lines of a stock transfer ticket held in the dgv_Main grid. Each row carries
 * a 要保存吗 flag: "0" when loaded or saved, "1" once any other cell changes. Save_PiaoSoldalix_调库
 * writes the ticket, then calls save_all_soldalix for the lines, all in one transaction. Deletes
 * queued in deleted_帐 run first, then new rows and flagged rows are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region Events
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            ReSet_btn_选择商品_position();
            // The picture window is refreshed for the new row only when it is already open and
            // visible.
            if (_FrmD_商品图片 != null && !_FrmD_商品图片.IsDisposed && _FrmD_商品图片.Visible)
            {
                ToolStripMenuItem_显示图片_Click(sender, e);
            }
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Totals are recomputed after every finished cell edit.
            set_刷新合计();
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while the form is still initialising, or on the header row, do not flag
            // a row.
            if (!_IsInitOk || e.RowIndex < 0)
            {
                return;
            }
            // The flag column itself is excluded, so setting the flag does not re-flag the row.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "要保存吗")
            {
                dgv_Main.Rows[e.RowIndex].Cells["要保存吗"].Value = "1";
            }
        }
        #endregion

        /// <summary>
        /// Loads the lines of the transfer into the grid.
        /// </summary>
        private bool Read_Soldalix_To_Dgv(int toPiaoID)
        {
            DataSet ds = new db_Soldalix_To().SelectBy_ToPiaoID(toPiaoID.ToString());
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            // The grid is cleared only after the query returned a table, so a failed read keeps
            // the current rows.
            dgv_Main.Rows.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Add_NewRow(dr);
            }
            return true;
        }

        private void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow row = DgvTool.FillRow(dgv_Main.Rows[dgv_Main.Rows.Add()], DataRow);
            // Reset to "0" after filling, since the fill's cell writes may already have flagged
            // the row as changed.
            row.Cells["要保存吗"].Value = "0";
        }

        /// <summary>
        /// Writes the ticket ("add" or "update") and its changed and deleted lines in one
        /// transaction. Returns "" or the error.
        /// </summary>
        public string Save_PiaoSoldalix_调库(o_Piao_To oPiaoTo, string SaveState)
        {
            Frame.Database.DBConnect conn = Frame.Database.base_db.dbFunction;
            conn.BeginTransaction();
            try
            {
                if (SaveState == "add")
                {
                    int num1 = 0;
                    if (!biz_Piao_To.Add(oPiaoTo, ref num1))
                        throw new Exception("保存调库票出错。");
                    // The new ticket ID is written back onto oPiaoTo before the lines are saved.
                    oPiaoTo.调库票ID = num1;
                }
                if (SaveState == "update" && !biz_Piao_To.Modify(oPiaoTo))
                    throw new Exception("修改调库票出错。");

                // A non-empty message means a line failed; throwing sends it to the rollback
                // below.
                string str = save_all_soldalix();
                if (str != "")
                    throw new Exception(str);

                conn.Commit();
                // Flags and the delete queue are reset only after the commit, so a failed save
                // keeps them for the next try.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (!row.IsNewRow) row.Cells["要保存吗"].Value = "0";
                }
                deleted_帐.Clear();
                return "";
            }
            catch (Exception exception_1)
            {
                conn.RollBack(exception_1);
                return exception_1.Message;
            }
        }

        private string save_all_soldalix()
        {
            foreach (object o in deleted_帐)
            {
                if (!biz_Soldalix_To.Delete(o.ToString()))
                    return "删除调库帐出错。";
            }
            // Line numbers are reassigned over non-empty rows only, so rows 1, blank, 3 become 1
            // and 2.
            int int_序号 = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow || getCellText(row.Cells["商品ID"]) == "")
                    continue;
                int_序号++;
                row.Cells["序号"].Value = int_序号;
                string editType = DataType.int_from_obj(row.Cells["调库帐ID"].Value) > 0 ? "update" : "add";
                // Existing rows that are not flagged are skipped, but rows without an ID are
                // always added.
                if (editType == "update" && getCellText(row.Cells["要保存吗"]) == "0")
                    continue;
                if (!saveRow(row, editType))
                    return "保存调库帐(" + getCellText(row.Cells["品名"]) + ")出错。";
            }
            return "";
        }
    }
}
