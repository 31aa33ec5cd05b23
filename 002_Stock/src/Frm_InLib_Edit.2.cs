using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 方法
        #region 数据-读取帐到窗体上面
        private bool Read_Soldalix_To_Dgv(int inPiaoID)
        {
            DataSet _ds = null;
            dgv_Main.Rows.Clear();
            // A non-positive ID means a new receipt: the grid is left empty and the load counts as
            // successful.
            if (inPiaoID <= 0)
                return true;
            else
                _ds = new db_Soldalix_In().query(inPiaoID.ToString());
            // A missing result or table is reported as a failed load.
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
            // The grid keeps its uncommitted new row last, so the row just added by Rows.Add sits
            // second from the end.
            dr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];
            #endregion
            #region 基本数据
            dr.Cells["SoldalixID"].Value = DataRow["SoldalixID"];//ID
            dr.Cells["Piao_ID"].Value = DataRow["Piao_ID"];//外键——Piao_ID;
            dr.Cells["Supplier"].Value = DataRow["Supplier"];//供应商
            dr.Cells["RightMan"].Value = DataRow["RightMan"];//右件号
            dr.Cells["pmAbbr"].Value = DataRow["pmAbbr"];//品名缩写
            dr.Cells["state"].Value = DataRow["state"];//状态
            dr.Cells["inPiao_ID"].Value = DataRow["inPiao_ID"];//入库票
            dr.Cells["BusyState"].Value = DataRow["BusyState"];//BusyState关闭状态
            #endregion
            #region 统计数据
            dr.Cells["InLib_Summ"].Value = DataRow["InLib_Summ"];//总计
            dr.Cells["Untax"].Value = DataRow["Untax"];//未税价
            dr.Cells["ZK_Rate"].Value = DataRow["ZK_Rate"];//扣点率
            dr.Cells["n_quantity"].Value = DataRow["n_quantity"];//数量
            dr.Cells["p_quantity"].Value = DataRow["p_quantity"];//重量
            dr.Cells["RefundType"].Value = DataRow["RefundType"];//退货方式
            dr.Cells["xuHao"].Value = DataRow["xuHao"];//序号
            dr.Cells["Excessive"].Value = DataRow["Excessive"];//超出数量
            #endregion
            #region 其他数据
            dr.Cells["Comment"].Value = DataRow["Comment"];//备注
            dr.Cells["Unit"].Value = DataRow["Unit"];
            dr.Cells["Goods"].Value = DataRow["pmName"];
            dr.Cells["Supplier_ID"].Value = DataRow["Supplier_ID"];//供应商ID
            dr.Cells["Price"].Value = DataRow["Price"];
            dr.Cells["Tax"].Value = DataRow["Tax"];
            #endregion
            #region 标志改变
            // Loaded rows start as "不变", so save_all_soldalix skips them unless renumbering or
            // editing changes the flag.
            dr.Cells["stateFlag"].Value = "不变";
            #endregion
        }
        #endregion
        #region 数据-保存票据
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            bool _changed = false;
            TransHelper.Current.BeginTrans();
            try
            {
                #region 数据-保存供应商
                o_Supplier _oSupplier = (o_Supplier)biz_Supplier.GetModel(oPiaoIn.Supplier_ID.ToString());//供应商表
                if (_oSupplier == null)
                    oPiaoIn.OrderCode = 0;
                #endregion
                #region 数据-保存票表
                // For any SaveState other than "添加" or "编辑", the receipt itself is not written,
                // but the lines still are.
                if (SaveState == "添加")
                {
                    oPiaoIn.Operator = biz_Frm_Main.Get_O_User().User_Name;
                    //添加
                    int _Piao_ID = 0;
                    if (biz_Piao_In.Add(oPiaoIn, ref _Piao_ID) == false) { throw new Exception("入库票保存失败！"); }
                    oPiaoIn.Piao_ID = _Piao_ID;
                    //将供应商的状态标志位修改为占用
                    if (_myBusyState.OccupyingSupplierPic(_oPiaoIn.Piao_ID) == false) { throw new Exception("供应商占用状态失败！"); }
                }
                #endregion
                #region 数据-编辑票表修改信息
                if (SaveState == "编辑")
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
                    // Every line gets the receipt's ID before saving, so the lines of a newly
                    // added receipt point to the ID that Add just returned.
                    dr.Cells["Piao_ID"].Value = oPiaoIn.Piao_ID;
                    _changed = Convert.ToInt32(dr.Cells["xuHao"].Value) != xuHao;
                    dr.Cells["xuHao"].Value = xuHao++;
                    // Lines take the receipt's supplier only while it is "未关闭". Otherwise they
                    // keep their own Supplier_ID.
                    if (oPiaoIn.State == "未关闭")
                        dr.Cells["Supplier_ID"].Value = oPiaoIn.Supplier_ID;
                    #endregion
                    #region 标志位过滤——序号改变的原有帐标记为编辑
                    // Only loaded rows marked "不变" are re-flagged as "编辑" when their number moved.
                    // Rows flagged "" are already saved as new, and rows flagged "编辑" are already
                    // updated.
                    if (dr.Cells["stateFlag"].Value == null)
                        continue;
                    if (dr.Cells["stateFlag"].Value.ToString() != "不变")
                        continue;
                    if (!_changed)
                        continue;
                    dr.Cells["stateFlag"].Value = "编辑";
                    #endregion
                }
                string _errorString = save_all_soldalix();
                if (_errorString != "")
                    throw new Exception("保存帐失败！\r\n" + _errorString);
                // Totals are recomputed after the lines are written, inside the same transaction,
                // so they include this save's changes.
                string _summError = new db_Piao_In().Update_Summ(oPiaoIn.Piao_ID);
                if (_summError != "")
                    throw new Exception(_summError);
                #endregion
                TransHelper.Current.CommitTrans();
                return "";
            }
            catch (Exception ex)
            {
                // Any failure above rolls back the receipt, the lines and the supplier change
                // together. The message is returned, and "" means success.
                TransHelper.Current.RollbackTrans(ex);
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
                    string _state = getCellText(dr.Cells["stateFlag"]);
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
                        // A failed delete only shows a message and does not abort the save. The
                        // list is cleared either way.
                        if (!biz_Soldalix_In.Delete(_id))
                        {
                            SysMsg.ErrorBox("删除帐失败，请重新试试吧！");
                        }
                    }
                    deleted_帐.Clear();
                }
                #region 回收项重置为新帐
                // Recycled rows get an empty flag and zero IDs, so the next save inserts them as
                // new lines.
                int _flagIndex = dgv_Main.Columns["stateFlag"].Index;
                int _idIndex = dgv_Main.Columns["SoldalixID"].Index;
                int _piaoIndex = dgv_Main.Columns["Piao_ID"].Index;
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
