/*
 * Runs when the form closes and acts on a purchase receipt that is still awaiting audit. The grid
 * lines are validated, and then the receipt is saved, cleared of incomplete lines and saved, or
 * has its header deleted, with the user confirming each destructive step. check_SoldalixInfo
 * classifies lines by the same five required columns that DeleteDgvErrorRows uses to remove them,
 * and both test the cells through isSpaceCell. check_PiaoInfo and check_条码重复 return
 * newline-separated messages, which are empty when nothing is found. A click on a line's delete
 * button moves that line to the recycle list and refreshes the totals.
 */
using System;
using System.Collections.Generic;
using Parameters;
using Frame;
using System.Windows.Forms;

using Common;


namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 指标体系
        #region 关闭界面

        /// <summary>
        /// The checks run only for a loaded receipt with status 票待审核, in an editable window, when
        /// _isDel is not set; in every other case the form closes without checks. Setting e.Cancel
        /// keeps the form open.
        /// </summary>
        void Frm_InLib_EditNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            int  errLine;
            int  okLine;
            //1--------检查是否要删除表头数据

            if (_oPiaoIn == null)
            {
                return;
            }

            if (_oPiaoIn.票状态 != "票待审核")
            {
                return;
            }

            if (_WindowState == "窗口只读")
            {
                return;
            }

            if (_isDel)
            {
                return;
            }

            // Ends the edit before validating so a cell still being edited is included in the
            // checks.
            if (this.dgv_Main.IsCurrentCellInEditMode)
            {
                this.dgv_Main.EndEdit();
                this.btn_Close.PerformClick();
            }

            string r;
            string strTmp;

        //2--------检查表体数据

            errLine = 0;
            okLine = 0;
            // The code picks the branch: "00" means every line is complete, "03" means some lines
            // are incomplete, and "02" means no line is complete.
            r= check_SoldalixInfo (out errLine, out okLine);

            if (r == "00")
            {
                strTmp = SavePiaoSoldalixData();

                // SavePiaoSoldalixData returns an empty string on success. Any other text is shown
                // and the form stays open.
                if (strTmp != "")
                {
                    MessageBox.Show(strTmp);
                    e.Cancel = true;
                }
            }

            //3--------检查是否要删除无效数据并保存
            if(r == "03")
            {
                FrmD_提示选择 fds = new FrmD_提示选择();
                fds._strInfo = "有 " + errLine.ToString() + " 条不是有效信息，确认要全部删除吗?";
                if (fds.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Removes the incomplete lines counted by check_SoldalixInfo, so only complete
                    // lines are saved.
                    this.DeleteDgvErrorRows();

                    strTmp = SavePiaoSoldalixData();

                    if (strTmp != "")
                    {
                        MessageBox.Show(strTmp);
                        e.Cancel = true;
                    }
                }

            }

            if (r == "02")
            {
                // A minimized form with no incomplete lines closes without asking and leaves the
                // header in place.
                if (this.WindowState == FormWindowState.Minimized && errLine < 1)
                {
                    return;
                }

                FrmD_提示选择 fds = new FrmD_提示选择();
                fds._strInfo = errLine.ToString() + "是否删除表头信息并退出界面?";
                if (fds.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                // When the form is minimized, a confirmed close still returns before the header is
                // deleted.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    return;
                }

                // Deletes the stored header by its 入库票ID. A non-empty return is shown as a
                // message, but the form still closes and _oPiaoIn is cleared.
                strTmp = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(_oPiaoIn.入库票ID.ToString());

                if (strTmp != "")
                {
                    MessageBox.Show(strTmp);
                }

                _oPiaoIn = null;
            }

            return;
        }


        void Frm_InLib_EditNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column widths once the form has closed.
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
        }


        #endregion

        #region 检测表头信息：check_PiaoInfo
        /// <summary>
        /// Each missing item adds a line prefixed with a newline, so an empty result means the
        /// header passed. For example, under 数量账初始化 with no supplier and no warehouse the result is
        /// "\n请选择供应商\n请提供仓库". Supplier and buyer are required only in that mode; the warehouse is
        /// always required.
        /// </summary>
        string check_PiaoInfo()
        {
            string strResult = "";
            //1.检查供应商;


            if (_enum_库存初始化方式 == Enum_库存初始化方式.数量账初始化)
            {
                if (this._oSupplier == null || this.txt_供应商.Text == "")
                {
                    strResult = strResult + "\n" + "请选择供应商";
                }
                else
                {
                    // A supplier object whose ID is below 1 counts as not chosen.
                    if (_oSupplier.供应商ID < 1)
                    {
                        strResult = strResult + "\n" + "请选择供应商";
                    }
                }

                if (this.txt_采购员.Text == "")
                {
                    strResult = strResult + "\n" + "请提供采购员";
                }
            }

            if (this.txt_仓库.Text == "")
            {
                strResult = strResult + "\n" + "请提供仓库";
            }

            return strResult;
        }
        #endregion

        #region 检测表体信息：check_SoldalixInfo
        /// <summary>
        /// Overload for callers that need only the result code; the line counts are discarded.
        /// </summary>
        string check_SoldalixInfo()
        {


            int errLine = 0;
            int okLine = 0;
            return check_SoldalixInfo(out errLine, out okLine);
        }

        /// <summary>
        /// Builds a report of row numbers (序号) for barcodes repeated within the grid and for
        /// barcodes that the goods query finds, showing a progress window during the scan.
        /// </summary>
        string check_条码重复()
        {
            Frm_进度条 fjdt;
            string strResult;
            string str_barCode;
            int i;
            String str_行号;

            Dictionary<String, String> dicIsHaveCode;
            o_Goods gds;
            string[] strtmp;
            String strWhere;

            fjdt = new Frm_进度条();
            fjdt.Top = fjdt.Top - 100;
            fjdt._str_标题 = "正在检测信息";
            fjdt.Show();

            strResult = "";
            str_barCode = "";
            dicIsHaveCode = new Dictionary<String, String>();

            for (i = 0; i <= this.dgv_Main.Rows.Count - 1; i++)
            {
                if (this.dgv_Main.Rows[i].Cells["条码"].Value == null)
                {
                    continue;
                }

                str_barCode = this.dgv_Main.Rows[i].Cells["条码"].Value.ToString().Trim();

                if (str_barCode == "")
                {
                    continue;
                }

                try
                {
                    // Dictionary.Add throws ArgumentException for a key already present, which
                    // marks this row as repeating an earlier barcode; its 序号 is appended and the
                    // scan goes on.
                    dicIsHaveCode.Add(str_barCode, "");
                }
                catch (ArgumentException)
                {
                    strResult = strResult + this.dgv_Main.Rows[i].Cells["序号"].Value.ToString() + "\n";
                }

            //2.开始检测;

                strWhere = "条码='" + str_barCode.Replace("'", "''") + "'";

                // In both forms of the condition, single quotes in the barcode are doubled so it
                // stays one SQL string literal.
                if (!Frame.global_Set.isAccessDatabase)
                {
                    // On the server database the column name is written in square brackets.
                    strWhere = "[条码]='" + str_barCode.Replace("'", "''") + "'";
                }

                // Every non-blank barcode is looked up, including one already reported as a
                // repeat, so the same row can appear twice in the report.
                gds = Parameters.biz_Goods.Query_oByCond(strWhere);

                if (gds != null)
                {
                    str_行号 = this.dgv_Main.Rows[i].Cells["序号"].Value.ToString();

                    strtmp = new string[5];
                    strtmp[0] = strResult;
                    strtmp[1] = str_行号;
                    strtmp[2] = "\n";
                    strtmp[3] = gds.品名;
                    strtmp[4] = " 没有 ";
                    // Appends the row number, a newline, then the product name followed by " 没有 ".
                    strResult = string.Concat(strtmp);
                }

                // Advances the progress bar using the total row count and the current index.
                fjdt.AddValue(this.dgv_Main.Rows.Count, i);
            }

            fjdt.Close();
            return strResult;
        }
        #endregion

        #region 检测表体信息：check_SoldalixInfo
        /// <summary>
        /// Counts complete and incomplete lines, skipping the new-row placeholder. Example: three
        /// lines with one lacking 金额 give errLine 1, okLine 2 and "03"; an empty grid gives "02".
        /// </summary>
        string check_SoldalixInfo(out int errLine, out int okLine)
        {
            errLine = 0;
            okLine = 0;

            #region 检测输入




            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                #region 检测必须输入的数据
                // Columns are tested in the order 行号, 仓库, 金额, 数量, 单价. The first blank one marks
                // the row as an error and skips the rest, so each row is counted once.
                if (isSpaceCell(dgvr, "行号"))
                {
                    errLine++;
                    continue;
                }

                if (isSpaceCell(dgvr, "仓库"))
                {
                    errLine++;
                    continue;
                }

                if (isSpaceCell(dgvr, "金额"))
                {
                    errLine++;
                    continue;
                }

                if (isSpaceCell(dgvr, "数量"))
                {
                    errLine++;
                    continue;
                }

                if (isSpaceCell(dgvr, "单价"))
                {
                    errLine++;
                    continue;
                }

                #endregion
                okLine++;
            }

            #endregion

            //5.检查数据正确性
            if (okLine <= 0)
            {
                // Having no complete line takes priority over any number of incomplete ones, so a
                // grid in which every line is incomplete also returns "02".
                return "02";
            }

            if (errLine != 0)
            {

                return "03";

            }


            return "00";
        }
        #endregion

        #region 编辑判断单元格数据
        /// <summary>
        /// Treats a missing value, or text that is empty after trimming, as blank; a value such as
        /// 0 is not blank.
        /// </summary>
        bool isSpaceCell(DataGridViewRow dgvr, String columnName)
        {
            if (dgvr.Cells[columnName].Value == null)
            {
                return true;
            }
            if (dgvr.Cells[columnName].Value.ToString().Trim() == "")
            {
                return true;
            }

            return false;
        }
        #endregion

        #region 删除无效数据
        void DeleteDgvErrorRows()
        {
            int dgvRowCells;
            DataGridViewRow dgvr;

            // Walks from the last row to the first so that removing a row does not shift the rows
            // still to be visited.
            for (dgvRowCells = dgv_Main.Rows.Count - 1; dgvRowCells >= 0; dgvRowCells-- )
            {
                dgvr = dgv_Main.Rows[dgvRowCells];

                if (dgvr.IsNewRow)
                {
                    continue;
                }

                if (isSpaceCell(dgvr, "行号"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue ;

                }

                if (isSpaceCell(dgvr, "仓库"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }

                if (isSpaceCell(dgvr, "金额"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }

                if (isSpaceCell(dgvr, "数量"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }

                // As in check_SoldalixInfo, a blank 单价 also makes a row incomplete.
                if (isSpaceCell(dgvr, "单价"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }

            }

        }
        #endregion

        #endregion

        #region dgv设置
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a line's delete button removes the line into the recycle list; a stored
            // line is remembered so that the next save deletes it too.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgv_Main.ReadOnly)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != btn_删除行.Name || dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;
            // Commits any pending cell edit before the row is read and removed.
            dgv_Main.EndEdit();
            string str_入库帐ID = getCellText(dgv_Main.Rows[e.RowIndex].Cells[入库帐ID.Name]);
            // An empty or "0" 入库帐ID means the line was never stored, so the save has nothing to
            // delete for it.
            if (str_入库帐ID != "" && str_入库帐ID != "0")
                deleted_帐.Add(str_入库帐ID);
            // The row object is recorded before RemoveAt takes it out of the grid.
            lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            // Recomputes the totals without the removed line.
            set_刷新合计();
        }
        #endregion
    }
}
