/*
 * Loads an inbound receipt's lines into dgv_Main and saves the receipt together with its lines in
 * one database transaction. Read_Soldalix_To_Dgv fills the grid through Add_NewRow. The 要保存吗 cell
 * of each row then decides how it is saved. Save_PiaoSoldalix_采购入库 adds or modifies the receipt,
 * renumbers and stamps the lines, and calls save_all_soldalix. That method inserts rows flagged
 * "", updates rows flagged "编辑", deletes the ids in deleted_帐 and resets the rows in lst_回收项. Any
 * failure rolls everything back and comes back as the message text; success returns an empty
 * string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using My_System = Parameters.My_System;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 方法
        #region 数据-读取帐到窗体上面
        /// <summary>
        /// For an id of zero or less the result is true and the grid is left empty. It is false
        /// only when the query gives no DataSet or no table.
        /// </summary>
        private bool Read_Soldalix_To_Dgv(int inPiaoID)
        {
            DataSet _ds = null;
            dgv_Main.Rows.Clear();
            if (inPiaoID <= 0)
                return true;
            else
                _ds = new db_Soldalix_In().SelectBy_InPiaoID(inPiaoID.ToString());
            if (_ds == null ||
                _ds.Tables.Count < 1)
                return false;
            for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                Add_NewRow(_ds.Tables[0].Rows[i]);//将帐添加到窗体
            return true;
        }
        #endregion
        #region 窗体行——绑定添加新行
        private void Add_NewRow(DataRow DataRow)
        {
            #region 自添加新行
            DataGridViewRow dr;
            dgv_Main.Rows.Add();
            // Rows.Add inserts above the grid's trailing new-row placeholder, so the row just
            // added is second from last.
            dr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            #endregion
            #region 基本数据
            // Each grid column takes the field of the same name (帐备注 fills 备注).
            DgvTool.FillRow(dr, DataRow, col => col == "备注" ? "帐备注" : col);
            #endregion
            #region 标志改变
            // Loaded rows start as "不变", so save_all_soldalix skips them unless renumbering or
            // editing changes the flag.
            dr.Cells["要保存吗"].Value = "不变";
            #endregion
        }
        #endregion
        #region 数据-保存票据
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            bool _changed = false;
            // The transaction covers the receipt, its lines, the deletions and the totals. Each
            // failing step below throws, so the catch rolls all of it back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                #region 数据-保存供应商
                o_Supplier _oSupplier = biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());//供应商表
                // An unknown supplier id does not stop the save. It is stored as 0 instead.
                if (_oSupplier == null)
                    oPiaoIn.供应商ID = 0;
                #endregion
                #region 数据-保存票表
                // For any SaveState other than "窗口新增" or "窗口修改", the receipt itself is not
                // written, but the lines still are.
                if (SaveState == "窗口新增")
                {
                    oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
                    //添加
                    int _Piao_ID = 0;
                    if (biz_Piao_In.Add(oPiaoIn, ref _Piao_ID) == false) { throw new Exception("入库票保存失败！"); }
                    // The new id is assigned before the line loop, so every line below is stamped
                    // with it.
                    oPiaoIn.入库票ID = _Piao_ID;
                    //将票的状态标志位修改为占用
                    if (My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn.入库票ID) == false) { throw new Exception("票占用状态失败！"); }
                }
                #endregion
                #region 数据-编辑票表修改信息
                if (SaveState == "窗口修改")
                {
                    if (!biz_Piao_In.Modify(oPiaoIn))
                        throw new Exception("修改票失败！");
                }
                #endregion
                #region 数据-保存帐表
                int xuHao = 1;
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    #region 保存帐
                    dr.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    // Convert.ToInt32 turns a null 序号 into 0, so such a row always counts as
                    // changed.
                    _changed = Convert.ToInt32(dr.Cells["序号"].Value) != xuHao;
                    dr.Cells["序号"].Value = xuHao++;
                    // Lines take the receipt's supplier only while it is "票待审核". Otherwise they
                    // keep their own 帐供应商ID.
                    if (oPiaoIn.票状态 == "票待审核")
                        dr.Cells["帐供应商ID"].Value = oPiaoIn.供应商ID;
                    #endregion
                    #region 标志位过滤——序号改变的原有帐标记为编辑
                    // Only rows still flagged "不变" need promoting. Rows flagged "" or "编辑" are
                    // written by save_all_soldalix anyway.
                    if (dr.Cells["要保存吗"].Value == null)
                        continue;
                    if (dr.Cells["要保存吗"].Value.ToString() != "不变")
                        continue;
                    if (!_changed)
                        continue;
                    dr.Cells["要保存吗"].Value = "编辑";
                    #endregion
                }
                string _errorString = save_all_soldalix();
                if (_errorString != "")
                    throw new Exception("保存帐失败！\r\n" + _errorString);
                // The receipt totals are recomputed after the lines are written, so they reflect
                // the saved lines.
                string _summError = new db_Piao_In().do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);
                if (_summError != "")
                    throw new Exception(_summError);
                #endregion
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion
        #region 数据-保存帐
        private string save_all_soldalix()
        {
            try
            {
                //帐
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    // A flag other than "不变", "编辑" or "" matches neither branch below, so that row
                    // is not saved.
                    string _state = getCellText(dr.Cells["要保存吗"]);
                    if (_state == "不变")
                        continue;
                    string _errorString;
                    if (_state == "编辑")
                    {
                        _errorString = saveRow(dr, "编辑"); //修改数据
                        if (_errorString != "") { throw new Exception("编辑帐保存错误！\r\n" + _errorString); }
                    }
                    else if (_state == "")
                    {
                        _errorString = saveRow(dr, "添加"); //提交数据
                        if (_errorString != "") { throw new Exception("添加帐保存错误！\r\n" + _errorString); }
                    }
                }
                //如果有删除项目，则将删除项目也删掉
                if (deleted_帐.Count > 0)
                {
                    for (int j = 0; j < deleted_帐.Count; j++)
                    {
                        string _id = (string)deleted_帐[j];
                        // A failed delete only shows a message box. It neither stops the save nor
                        // triggers the rollback.
                        if (!biz_Soldalix_In.Delete(_id))
                        {
                            MessageBox.Show("删除帐失败，请重新试试吧！");
                        }
                    }
                    deleted_帐.Clear();
                }
                #region 回收项重置为新帐
                // The columns are looked up once by name, and their indexes are reused for each
                // recycled row.
                int _flagIndex = dgv_Main.Columns["要保存吗"].Index;
                int _idIndex = dgv_Main.Columns["入库帐ID"].Index;
                int _piaoIndex = dgv_Main.Columns["入库票ID"].Index;
                // Each row in lst_回收项 is reset to look new, with an empty flag and both ids at 0,
                // so a later save inserts it as a new line.
                if (lst_回收项 != null)
                foreach (DataGridViewRow dr in lst_回收项)
                {
                    dr.Cells[_flagIndex].Value = "";
                    dr.Cells[_idIndex].Value = 0;
                    dr.Cells[_piaoIndex].Value = 0;
                }
                #endregion
                return "";
            }
            catch (Exception ex)
            { return ex.Message; }
        }
        #endregion
        #endregion
    }
}
