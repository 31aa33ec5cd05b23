/*
 * Saves a sales-outbound ticket and its grid lines in one database transaction, returning an empty
 * string on success or the error message on failure. When the form state is unsaved, the ticket is
 * inserted first so that its new ID can go into each new line record. After that, the lines queued
 * in deleted_帐 are deleted and the ticket totals are recomputed. Grid cells are marked as saved
 * only after these database steps. On failure, the catch block restores the ticket ID and zeroes
 * the IDs on unmarked rows before rolling back.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame 
    {

        #region 保存

        
        /// <summary>
        /// 保存当前票单
        /// </summary>       
        public string Save_PiaoSoldalix_销售出库(o_Piao_Out oPiaoOut, ref int retrun_新增票ID)
        {
            // Kept so the catch block can put back the old ID if an insert assigned a new one and
            // the transaction is then rolled back.
            int idBeforeSaved = oPiaoOut.销售票ID;
            retrun_新增票ID = 0;
            // This returns before any transaction is opened; the caller treats any non-empty
            // return as failure.
            if (oPiaoOut.销售票ID != _state_PiaoOut.PiaoID)
                return "票未进入保存条件！";

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                foreach (DataGridViewRow i in dgv_Main.Rows)
                {
                    if (i.IsNewRow)
                        continue;

                    // A non-empty message stops the save before anything is written, after the
                    // recent user operations have been shown.
                    var a = checkDgv_票帐ID一致性(i);
                    if (a != "")
                    {
                        var 最近操作 = return_最近用户操作();
                        MessageBox.Show(最近操作);
                        throw new Exception(a);
                    }
                }
                //-----------------------------------------------票的保存
                if (_state_PiaoOut.State == Enum_State.未保存)
                {
                    // The number is taken inside the open transaction, just before the ticket
                    // insert.
                    oPiaoOut.票号 = Biz_Common.SelectMaxNum("Piao_Out", DateTime.Now);
                    if (!biz_Piao_Out.Add(oPiaoOut, ref retrun_新增票ID))
                        throw new NoSendMessageException("增加票失败！");
                    // This must be set before the line loop, because each row's record is built
                    // from oPiaoOut.销售票ID.
                    oPiaoOut.销售票ID = retrun_新增票ID;
                    //记录用户操作信息
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoOut.销售票ID))
                        throw new Exception("记录用户操作信息失败!");
                }
                else if (_state_PiaoOut.State == Enum_State.已保存 && oPiaoOut.票状态 == FrmState.审)
                    throw new NoSendMessageException("该帐已入帐不能修改！");
                //------------------------------------------------------帐的保存
                foreach (DataGridViewRow i in dgv_Main.Rows)
                {
                    if (i.IsNewRow)
                        continue;

                    var tableName = getCellText(i.Cells[fmp_表ID.Name]);
                    // Rows marked 销售帐 by an earlier call are not inserted again; rows with any
                    // other non-empty value are skipped below after being built, so only rows with
                    // an empty 表ID are added.
                    if (tableName == "销售帐")
                        continue;

                    var o_soldalixOut = return_SoldalixByRow(i, oPiaoOut.销售票ID);

                    if (tableName != "")
                        continue;

                    int SoldalixId = 0;
                    if (Parameters.biz_Soldalix_Out.Add(o_soldalixOut, ref SoldalixId))
                    {
                        o_soldalixOut.销售帐ID = SoldalixId;
                    }
                    else
                    {
                        throw new NoSendMessageException("增加帐失败！");
                    }
                    // This is written before commit; if a later step throws, the catch block sets
                    // it back to 0 because this row's 表ID is still empty.
                    i.Cells[fmp_帐ID.Name].Value = SoldalixId;
                }
                //-------------------------------------------------删除无用帐
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        // Each queued entry is passed to Delete as is; any failure rolls back the
                        // inserts above.
                        var tableName = (string)deleted_帐[i];
                        if (!biz_Soldalix_Out.Delete(tableName))
                            throw new NoSendMessageException("删除帐失败！");
                    }
                }
                //------------------------------------------------在票的保存
                var a1  = new db_Piao_Out().do_更新销售票_品种数_成本金额_销售金额(oPiaoOut.销售票ID);
                // Totals are recomputed only after the inserts and deletes, so they reflect the
                // final set of lines.
                if (a1 != "")
                {
                    throw new System.Exception(a1);
                }                        
                //=================================================回收处理
                if (deleted_帐.Count > 0)
                    deleted_帐.Clear();

                int 列表ID = dgv_Main.Columns[fmp_表ID.Name].Index;
                int 列帐ID = dgv_Main.Columns[fmp_帐ID.Name].Index;
                int 列票ID = dgv_Main.Columns[fmp_票ID.Name].Index;
                // Each row in _lst_回收项 has its table, line and ticket cells reset to empty or 0.
                foreach (var i in _lst_回收项)//回收
                {
                    i.Cells[列表ID].Value = "";
                    i.Cells[列帐ID].Value = 0;
                    i.Cells[列票ID].Value = 0;
                }

                //标记已保存的行
                foreach (DataGridViewRow i in dgv_Main.Rows)//新增行不受影响
                {
                    if (i.IsNewRow)
                        continue;

                    var tableName = getCellText(i.Cells[fmp_表ID.Name]);
                    if (tableName == "销售帐")
                        continue;

                    i.Cells[fmp_票ID.Name].Value = oPiaoOut.销售票ID;
                    // Marking rows as t_Soldalix_Out makes the next save skip them; this happens only
                    // after every database step has succeeded.
                    i.Cells[fmp_表ID.Name].Value = "销售帐";
                }


                // The grid is marked first, so on success the rows are already flagged when the
                // empty string is returned.
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e1)
            {
                oPiaoOut.销售票ID = idBeforeSaved;
                // Only rows whose 表ID is still empty are reset; rows already marked 销售帐 keep their
                // IDs.
                foreach (DataGridViewRow dgvr in dgv_Main.Rows)
                {
                    if (dgvr.IsNewRow)
                        continue;

                    var aa = getCellText(dgvr.Cells[fmp_表ID.Name]);
                    if (aa != "")
                        continue;

                    dgvr.Cells[fmp_票ID.Name].Value = 0;
                    dgvr.Cells[fmp_帐ID.Name].Value = 0;
                }
                // deleted_帐 is cleared only on the success path, so its entries stay queued for
                // the next attempt.
                Frame.Database.base_db.dbFunction.RollBack(e1);
                return e1.Message;
            }                    
        }


        #endregion        
    }
}
