using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Parameters;
using DataQuery;
using RWCommon;
using Util_ExportToExcel;

using Frame;
using Frame.Base;
using RightManage;
using Finance;

namespace Stock
{   
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region//从进货单记录表中读取信息   form_load

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Read_Soldalix_To_Dgv(int inOrderPiaoID)
        {
            // An ID below 1 means a new order, so nothing is loaded and this counts as success.
            if (inOrderPiaoID < 1)
            {
                return true;// 读到这里说明需要增加新的表，而且不影响单号的变化，所以不需要重新读数据
            }

            // Only the first table of the result is read. A null result or no tables returns
            // false.
            DataSet ds = (DataSet)DBSrv.MainOffice.GetComm(new db_Soldalix_In_Order(), inOrderPiaoID.ToString(), "");
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count < 1)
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
        /// 增加新的进货流水账记录行
        /// 从Ds中读取数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow(DataRow DataRow)
        {
            // With the user add-row placeholder kept last, the row just added sits at Count - 2.
            this.dgv_Main.Rows.Add();
            //取出控件上已有的最后一行，赋值到此行
            DataGridViewRow dr = (DataGridViewRow)this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 2];

            //ID
            dr.Cells[Col_帐_ID.Name].Value = DataRow[Col_帐_ID.Name];
            dr.Cells["dgvcolTxt_MainID"].Value = DataRow["dgvcolTxt_MainID"];
            //名称
            dr.Cells[Col_帐_名称.Name].Value = DataRow[Col_帐_名称.Name];
            //规格
            dr.Cells[Col_帐_型号.Name].Value = DataRow[Col_帐_型号.Name];
            //进货数量
            dr.Cells[Col_帐_数量.Name].Value = DataRow[Col_帐_数量.Name];
            //单位
            dr.Cells[Col_帐_单位.Name].Value = DataRow[Col_帐_单位.Name];
            //价格
            dr.Cells[Col_帐_价格.Name].Value = DataRow[Col_帐_价格.Name];
            //金额
            dr.Cells[Col_帐_金额.Name].Value = DataRow[Col_帐_金额.Name];
            //厂家
            dr.Cells[Col_帐_厂家.Name].Value = DataRow[Col_帐_厂家.Name];
            //备注
            dr.Cells[Col_帐_备注.Name].Value = DataRow[Col_帐_备注.Name];
            dr.Cells[Col_帐_总数.Name].Value = DataRow[Col_帐_总数.Name];
			
			dr.Cells[Col_帐_价格类别.Name].Value = DataRow[Col_帐_价格类别.Name];
			dr.Cells[Col_帐_批次.Name].Value = DataRow[Col_帐_批次.Name];

            //从表中读取的行记录，标记为无编辑
            dr.Cells["dgvcol_EpType"].Value = m_strEditNon;
        }
        #endregion

        #region//保存记录    保存并审核和保存皆可调用

        /// <summary>
        /// 保存进货单
        /// </summary>
        /// <param name="oPiaoInOrder"></param>
        /// <param name="SaveState">保存的类型，正常的是保存与保存并审核</param>
        /// <returns>成功返回空串，否则返回错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // The transaction opens before the try block, so every exception below reaches
            // ProgramRollBack. The method returns "" on success and the exception text on failure.
            TransHelper.BeginTransaction(DBSrv.MainOffice);
            try
            {
                // A new order inserts the header first, and its key becomes owner_id before the
                // order number is built and locked.
                if (SaveState == m_strEditAdd)
                {
                    //新加的单据，先保存票
                    oPiaoInOrder.orderPiaoTime = DBSrv.MainOffice.GetSysDate();//生成时间戳
                    int piaoNo = 0;
                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, out piaoNo))
                    {
                        throw new Exception("生成票表记录时出错！");
                    }
                    oPiaoInOrder.owner_id = piaoNo;
                    // A failed lock throws, which rolls back the header insert.
                    if (!My_System.Check_BusyState(My_System.BusyState_功能.进货功能, o_Piao_In_Order.s_GetPiaoNo(oPiaoInOrder)))
                    {
                        throw new Exception("检查单号加锁时失败。");
                    }
                }

                
                if (SaveState == m_strEditMod)
                {
                    //修改单据，先行票表并且重设
                    //必须先删除过去的才能够再次增加
                    if (!biz_Piao_In_Order.Modify_SetNull(oPiaoInOrder))
                    {
                        throw new Exception("过期的单据，已经被其他终端修改？");
                    }
                }

                // Every real row, including unchanged ones, gets the order number before the lines
                // are saved.
                foreach (DataGridViewRow dgvR in dgv_Main.Rows)
                {
                    if (dgvR.IsNewRow)
                    {
                        continue;
                    }

                    //将该piao号赋值到各行
                    dgvR.Cells["dgvcolTxt_MainID"].Value = o_Piao_In_Order.s_GetPiaoNo(oPiaoInOrder);
                }

                // save_all_soldalix catches its own exceptions and returns their text, so any text is
                // rethrown here to roll back.
                string result = this.save_all_soldalix();

                if (result != "") //保存失败
                {
                    throw new Exception("保存帐信息时出错:" + result);
                }
                TransHelper.Commit(DBSrv.MainOffice);

                return "";
            }
            catch (Exception exp)
            {
                this.ProgramRollBack(DBSrv.MainOffice, exp);
                return exp.ToString();
            }
        }
        #endregion
        /// <summary>
        /// 保存所有的帐表  先添加，再删除，有编辑标志列
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string save_all_soldalix()
        {
            try
            {
                // Only rows marked with the empty marker are inserted and rows marked modified are
                // updated. Rows marked unchanged, or with any other marker, are skipped.
                foreach (DataGridViewRow dgvR in dgv_Main.Rows)//这个关系不能调换  因为在"无编辑"时会更新，必须提前
                {
                    //空白行过滤
                    if (dgvR.IsNewRow)
                    {
                        continue;
                    }

                    string op_type = getCellText(dgvR.Cells["dgvcol_EpType"]);
                    if (op_type == m_strEditNon)
                    {
                        continue;
                    }
                    else if (op_type == m_strEditMod)
                    {
                        if (saveRow(dgvR, m_strEditMod) == false)
                        {
                            throw new Exception("保存表:db_soldalix_in_purchase_order 时出错:编辑类型为：删除");
                        }
                    }
                    else if (op_type == "")
                    {
                        if (saveRow(dgvR, m_strEditAdd) == false)
                        {
                            throw new Exception("保存表:db_soldalix_in_purchase_order 时出错：编辑类型为：增加");
                        }
                    }

                }

                #region 增加再删除同一Key号时，会导致因为保存的时间戳一致，而后保存的数据不能被取出，因此先增加再删除
                // A failed queued delete only shows a message and does not throw, so the
                // transaction still commits.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        String cmdstr = (string)deleted_帐[i];
                        if (!业务基础数据操作.执行命令串(cmdstr))
                        {
                            MessageBox.Show("保存前删除表:db_soldalix_in_purchase_order 失败 ：更新为0 失败！");
                        }
                    }
                    // The queue is cleared even after a failure, so those commands are never run
                    // again.
                    deleted_帐.Clear();
                }
                #endregion

                // Rows in lst_回收项 get the empty marker back, so the next save inserts them as new
                // lines.
                int epTypeIndex = this.dgv_Main.Columns["dgvcol_EpType"].Index;
                foreach (DataGridViewRow dgvR in lst_回收项)
                {
                    dgvR.Cells[epTypeIndex].Value = "";
                }
            }
            catch (Exception exp)
            {
                return exp.ToString();
            }
            return "";
        }

        #region// 保存一行

        /// <summary>
        /// 保存一行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In_Order oRow = new o_Soldalix_In_Order();
            oRow.soldalix_name = getCellText(row.Cells[this.Col_帐_名称.Name]);
            oRow.soldalix_goodsCode_or_code = getCellText(row.Cells[this.Col_帐_货物CODE或码.Name]);
            // Only null counts as missing. A DBNull value still reaches Convert and throws.
            object temp = row.Cells[this.Col_帐_数量.Name].Value;
            if (temp != null)
            {
                oRow.soldalix_quantity = Convert.ToInt32(temp);
            }
            else
            {
                return false;
            }

            oRow.soldalix_type = getCellText(row.Cells[this.Col_帐_型号.Name]);
            oRow.soldalix_unit = getCellText(row.Cells[this.Col_帐_单位.Name]);
            // Empty or non-numeric price text throws, and the exception is caught by
            // save_all_soldalix.
            oRow.soldalix_price = Convert.ToDecimal(getCellText(row.Cells[this.Col_帐_价格.Name]));
            // The total is recomputed from price and quantity, and the grid amount is ignored. For
            // example, 12.50 × 4 gives 50.00.
            oRow.soldalix_total = oRow.soldalix_price * oRow.soldalix_quantity;
            oRow.soldalix_remark = getCellText(row.Cells[this.Col_帐_备注.Name]);
            oRow.soldalix_comp = getCellText(row.Cells[this.Col_帐_厂家.Name]);


			oRow.soldalix_priceType = getCellText(row.Cells[Col_帐_价格类别.Name]);
			oRow.soldalix_batch = getCellText(row.Cells[Col_帐_批次.Name]);

            // After an insert, the new key is written to the ID cell so a later save can update
            // this row.
            if (editType == this.m_strEditAdd)//是编辑已有单据时的增加操作
            {
                int key;
                if (!biz_Soldalix_In_Order.Add(oRow, out key))
                {
                    return false;
                }
                else
                {
                    //保存一行成功，更新该行的ID到网格;
                    row.Cells[this.Col_帐_ID.Name].Value = key;
                }

            }
            else if (editType == this.m_strEditMod)//修改已有的记录
            {
                // A modify needs the row ID. Without it the row fails.
                int temp_id = 0;
                if (row.Cells[this.Col_帐_ID.Name].Value != null)
                    temp_id = Convert.ToInt32(row.Cells[this.Col_帐_ID.Name].Value);
                else
                    return false;

                // soldalix_ownerID carries the line's own ID for the update.
                oRow.soldalix_ownerID = temp_id;//编辑更新时，该值赋值，方便SQL语句的编写
                if (!biz_Soldalix_In_Order.Modify_SetNull(oRow))
                {
                    return false;
                }

                //保存一行成功，更新该行的ID到网格
                row.Cells[this.Col_帐_ID.Name].Value = temp_id;
            }

            //保存成功后，该行标记为无编辑
            row.Cells["dgvcol_EpType"].Value = m_strEditNon;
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
        [MethodImpl(MethodImplOptions.NoInlining)]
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
