using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Parameters.CaiGou;

using Frame;

namespace Stock
{   
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region//从订单帐表中读取信息   form_load

        private bool Read_Soldalix_To_Dgv(int inOrderPiaoID)
        {
            dgv_Main.Rows.Clear();
            // An ID below 1 means a new order, so nothing is loaded and this counts as success.
            if (inOrderPiaoID < 1)
            {
                return true;// 读到这里说明需要增加新的表，而且不影响单号的变化，所以不需要重新读数据
            }

            // Only the first table of the result is read. A null result or no tables returns
            // false.
            DataSet ds = new db_Soldalix_In_Order().SelectBy_订单票ID(inOrderPiaoID.ToString());
            if (ds == null || ds.Tables.Count < 1)
            {
                return false;
            }
            
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                this.Add_NewRow(ds.Tables[0].Rows[i]);
            }
            return true;
        }

        #endregion

        #region// 增加新的记录 ，从表中读取到DataGridview

        /// <summary>
        /// 增加新的订单帐记录行
        /// 从Ds中读取数据
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            // Each grid column takes the field of the same name.
            DataGridViewRow dr = Common.DgvTool.FillRow(this.dgv_Main.Rows[this.dgv_Main.Rows.Add()], DataRow);

            //从表中读取的行记录，标记为无编辑
            dr.Cells["要保存吗"].Value = "不变";
        }
        #endregion

        #region//保存记录    保存并审核和保存皆可调用

        /// <summary>
        /// 保存采购订单
        /// </summary>
        /// <param name="oPiaoInOrder"></param>
        /// <param name="SaveState">窗口状态：新增时先写票，否则修改票</param>
        /// <returns>成功返回空串，否则返回错误信息</returns>
        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // The transaction opens before the try block, so every exception below reaches
            // RollBack. The method returns "" on success and the exception text on failure.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // A new order inserts the header first, and its key goes onto the lines before
                // they are saved; the new order is then held as this window's.
                if (SaveState == "新增")
                {
                    //新加的单据，先保存票
                    oPiaoInOrder.票号 = Biz_Common.SelectMaxNum("Piao_In_Order", DateTime.Now);
                    oPiaoInOrder.状态 = 采购订单.状态_草稿;
                    int piaoNo = 0;
                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, out piaoNo))
                    {
                        throw new Exception("生成票表记录时出错！");
                    }
                    oPiaoInOrder.订单票ID = piaoNo;
                    // A failed lock throws, which rolls back the header insert.
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.功能2_订单入库, piaoNo))
                    {
                        throw new Exception("检查单号加锁时失败。");
                    }
                }

                // Every real row, including unchanged ones, gets the order's ID before the lines
                // are saved.
                foreach (DataGridViewRow dgvR in dgv_Main.Rows)
                {
                    if (dgvR.IsNewRow)
                    {
                        continue;
                    }

                    //将该piao号赋值到各行
                    dgvR.Cells["订单票ID"].Value = oPiaoInOrder.订单票ID;
                }

                // save_all_soldalix catches its own exceptions and returns their text, so any text is
                // rethrown here to roll back.
                string result = this.save_all_soldalix();

                if (result != "") //保存失败
                {
                    throw new Exception("保存帐信息时出错:" + result);
                }

                // The header keeps the totals of the lines just written.
                oPiaoInOrder.品种数 = dgv_Main.Rows.Count - (dgv_Main.AllowUserToAddRows ? 1 : 0);
                oPiaoInOrder.订单金额 = CommFun.GetSumFrom_Dgv(dgv_Main, "金额");
                if (!biz_Piao_In_Order.Modify(oPiaoInOrder))
                {
                    throw new Exception("过期的单据，已经被其他终端修改？");
                }
                Frame.Database.base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exp)
            {
                Frame.Database.base_db.dbFunction.RollBack(exp);
                return exp.Message;
            }
        }
        #endregion
        /// <summary>
        /// 保存所有的帐表  先添加，再删除，有编辑标志列
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            try
            {
                // Rows flagged "" are inserted and rows flagged "编辑" are updated. Rows flagged
                // "不变" are skipped.
                foreach (DataGridViewRow dgvR in dgv_Main.Rows)//这个关系不能调换  因为在"无编辑"时会更新，必须提前
                {
                    //空白行过滤
                    if (dgvR.IsNewRow)
                    {
                        continue;
                    }

                    string op_type = getCellText(dgvR.Cells["要保存吗"]);
                    if (op_type == "不变")
                    {
                        continue;
                    }
                    else if (op_type == "编辑")
                    {
                        if (saveRow(dgvR, "编辑") == false)
                        {
                            throw new Exception("保存表:Soldalix_In_Order 时出错:编辑类型为：修改");
                        }
                    }
                    else if (op_type == "")
                    {
                        if (saveRow(dgvR, "添加") == false)
                        {
                            throw new Exception("保存表:Soldalix_In_Order 时出错：编辑类型为：增加");
                        }
                    }

                }

                #region 增加再删除
                // A failed queued delete only shows a message and does not throw, so the
                // transaction still commits.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        if (!new db_Soldalix_In_Order().Delete((string)deleted_帐[i]))
                        {
                            MessageBox.Show("保存前删除表:Soldalix_In_Order 失败！");
                        }
                    }
                    // The queue is cleared even after a failure, so those commands are never run
                    // again.
                    deleted_帐.Clear();
                }
                #endregion

                // Rows in lst_回收项 get the empty marker and no IDs back, so a restore inserts
                // them as new lines.
                foreach (DataGridViewRow dgvR in lst_回收项)
                {
                    dgvR.Cells["要保存吗"].Value = "";
                    dgvR.Cells["订单帐ID"].Value = 0;
                }
            }
            catch (Exception exp)
            {
                return exp.Message;
            }
            return "";
        }

        #region// 保存一行

        /// <summary>
        /// 保存一行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType">添加，编辑</param>
        /// <returns></returns>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In_Order oRow = new o_Soldalix_In_Order();
            oRow.订单帐ID = DataType.strToInt(getCellText(row.Cells["订单帐ID"]));
            oRow.订单票ID = DataType.strToInt(getCellText(row.Cells["订单票ID"]));
            oRow.商品ID = DataType.strToInt(getCellText(row.Cells["商品ID"]));
            oRow.数量 = DataType.strToDecimal(getCellText(row.Cells["数量"]));
            oRow.进价 = DataType.strToDecimal(getCellText(row.Cells["进价"]));
            oRow.帐备注 = getCellText(row.Cells["备注"]);

            // After an insert, the new key is written to the ID cell so a later save can update
            // this row.
            if (editType == "添加")//是编辑已有单据时的增加操作
            {
                int key;
                if (!biz_Soldalix_In_Order.Add(oRow, out key))
                {
                    return false;
                }
                //保存一行成功，更新该行的ID到网格;
                row.Cells["订单帐ID"].Value = key;
            }
            else if (editType == "编辑")//修改已有的记录
            {
                if (!new db_Soldalix_In_Order().Update(oRow))
                {
                    return false;
                }
            }

            //保存成功后，该行标记为无编辑
            row.Cells["要保存吗"].Value = "不变";
            // The row is marked unchanged only on success, so a failed row keeps its marker.
            return true;
        }
        #endregion// 保存一行


        #region// 辅助功能
        /// <summary>
        /// 获取单元格的字符串值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // A null cell or null value gives "". DBNull gives "" through ToString.
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        #endregion
    }

}
