/*
 * Manages the line items of a sales-out ticket in the edit form's grid, from loading, entry and
 * editing through validation and persistence. do_注册事件 must run first: it stores the form and hooks
 * the form's lifecycle events, which then drive init, load, read-only mode, validation and saving.
 * Each grid row carries a Row_Data object in its Tag, which holds the real values; the cells only
 * mirror them, and do_数据关联运算 derives discount, amounts and warnings before do_把数据显示到界面 writes them
 * back. Deleted rows are parked in a recycle list and their stored account IDs are queued, so that
 * saving can issue the deletes and a restore can undo both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock.OutLib
{
    public class Mod_销售明细
    {

        #region --  句柄、集合、变量 --

        /// <summary>
        /// The owning form, set by do_注册事件; every other member reads the grid and form state
        /// through it, so it must be registered before any of them is called.
        /// </summary>
        Frm_OutLib_EditX frm;
        /// <summary>
        /// Rows removed by the user that had a goods ID; the same DataGridViewRow objects are
        /// re-added by do_从回收站恢复一行商品.
        /// </summary>
        public List<DataGridViewRow> _lst_回收项;
        /// <summary>
        /// Sales account IDs, stored as strings, whose rows were deleted since the last save;
        /// do_保存数据 deletes each one and then clears the list, and a restore removes its ID again.
        /// </summary>
        public ArrayList _deleted_帐;
        bool _isHave_低于进价销售权;// 低于进价销售的权限
        bool _isHave_低于普通限价销售权;// 低于普通限价销售的权限
        /// <summary>
        /// Copied from the form once at first init and compared by do_数据关联运算 to decide whether
        /// price-limit warnings apply.
        /// </summary>
        string _str_销售方式;
        /// <summary>
        /// Holds the detail rows fetched by do_读数据到数据层; do_从数据层显示数据 reads its first table, so the
        /// read must come first.
        /// </summary>
        DataSet _ds_销售明细;

        #endregion

        public Mod_销售明细()
        {
            _lst_回收项 = new List<DataGridViewRow>();
            _deleted_帐 = new ArrayList();
            _str_销售方式 = "";
        }

        #region -- 事件 --

        /// <summary>
        /// Keeps the form reference and subscribes each handler; the form raises these events, so
        /// nothing in this class runs on its own.
        /// </summary>
        public void do_注册事件(Frm_OutLib_EditX frm_OutLib)
        {
            frm = frm_OutLib;
            frm.ev_初始化_一次就够 += new Frm_OutLib_EditX.de_初始化_一次就够_EventHandler(do_初始化_一次就够);
            frm.ev_初始化_窗口恢复默认状态 += new Frm_OutLib_EditX.de_初始化_窗口恢复默认状态_EventHandler(do_初始化_窗口恢复默认状态);
            frm.ev_从数据层显示数据 += new Frm_OutLib_EditX.de_从数据层显示数据_EventHandler(do_从数据层显示数据);
            frm.ev_保存前检测界面错误 += new Frm_OutLib_EditX.de_保存前检测界面错误_EventHandler(do_保存前检测界面错误);
            frm.ev_保存数据 += new Frm_OutLib_EditX.de_保存数据_EventHandler(do_保存数据);
            frm.ev_读数据到数据层 += new Frm_OutLib_EditX.de_读数据到数据层_EventHandler(do_读数据到数据层);
            frm.ev_进入只读状态 += new Frm_OutLib_EditX.de_进入只读状态_EventHandler(do_进入只读状态);
        }



        // 这个一次就够，应该尽量的少
        private void do_初始化_一次就够(Frm_OutLib_EditX frm, string e)
        {
            // 界面设置
            {
                // Columns are defined in the designer, so automatic column generation is turned
                // off to keep bound data from adding extra columns.
                frm.dgv_Main.AutoGenerateColumns = false;

                #region 给 dgv 第一列设置为序号列
                {
                    (new Frame.CommFun()).dgv_添加行号(frm.dgv_Main);
                }
                #endregion


                #region 没有修改销售价权的时候锁定卖价和折扣
                {
                    // Without the right to change the sale price, the discount column is always
                    // locked, while the sale price column is locked only in 较大销售方式.
                    if (frm._isHave_修改销售价权 == false)
                    {
                        if (frm._type_销售方式 == "较大销售方式")
                            set_指定列为只读("卖价", true);

                        set_指定列为只读("折扣", true);
                    }

                    // The locking above goes through set_指定列为只读, which also paints the column
                    // gray; that gray is what do_初始化_窗口恢复默认状态 later uses to find columns that must
                    // stay read-only.
                    frm.dgv_Main.Columns["折扣"].Width = 100;

                    // 防止显示太多列
                    frm.dgvToolButton_表格设置.NoShowColumns = "进价"
                        + "销售金额";

                    // When expiry tracking is off, the expiry column is hidden and also added to
                    // the columns the table-settings button will not offer.
                    if (global_Set.Is_启用有效期 == false)
                    {
                        frm.dgv_Main.Columns["有效期"].Visible = false;
                        frm.dgvToolButton_表格设置.NoShowColumns += "有效期";
                    }
                }
                #endregion
            }

            // Both rights are looked up once per form; only the regular-limit right is consulted
            // later, in do_数据关联运算.
            _isHave_低于进价销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=进价销售权");
            _isHave_低于普通限价销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=普通限价销售权");

            _str_销售方式 = frm._type_销售方式;
        }



        // 初始化的时候，这个功能必须每次都执行
        private void do_初始化_窗口恢复默认状态(Frm_OutLib_EditX frm, string e)
        {
            // Runs on every reset: it empties the grid and reopens it for editing, undoing what
            // do_进入只读状态 locked.
            frm.dgv_Main.Rows.Clear();
            frm.ReSet_btn_选择商品_position();

            #region dgv 权限控制中心
            frm.dgv_Main.AllowUserToAddRows = true;
            frm.dgv_Main.ReadOnly = false;
            frm.dgvToolButton_表格设置.Visible = true;
            #endregion

            // 灰色的列恢复为只读
            {
                // Setting the grid back to editable clears the read-only state, so columns painted
                // with the gray read-only color are locked again here; a column locked by
                // set_指定列为只读 would otherwise become editable after a reset.
                for (int i = 0; i < frm.dgv_Main.ColumnCount; i++)
                {
                    if (frm.dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                        frm.dgv_Main.Columns[i].ReadOnly = true;
                }
            }
        }


        // 数据进入只读状态
        private void do_进入只读状态(Frm_OutLib_EditX frm, string e)
        {
            // Locks the whole grid and hides the controls that add, delete or pick goods, so a
            // reviewed ticket cannot be changed from this view.
            frm.dgv_Main.ReadOnly = true;
            frm.dgv_Main.AllowUserToAddRows = false;
            frm.dgvToolButton_表格设置.Visible = false;
            frm.btn_选择商品.Visible = false;
            frm.dgv_Main.Columns["删除"].Visible = false;
            frm.btn_商品菜单.Visible = false;
        }



        // 显示数据到 Main 数据集合中
        private void do_从数据层显示数据(Frm_OutLib_EditX frm, string e)
        {
            // The form's loading flag stays set while rows are added, so handlers on the form can
            // tell programmatic fills from user edits; it is cleared after the loop even when a
            // row fails, because the catch only shows the message.
            frm._is_正在读取数据 = true;

            // A committed current row is removed before the full clear; the placeholder new row is
            // left alone since it cannot be removed.
            if (frm.dgv_Main.CurrentRow != null && frm.dgv_Main.CurrentRow.IsNewRow == false)
                frm.dgv_Main.Rows.Remove(frm.dgv_Main.CurrentRow);
            frm.dgv_Main.Rows.Clear();

            #region 显示数据

            try
            {
                // Each detail record becomes one grid row through Add_NewRow; a failure on one
                // record stops the loop and the remaining records are not shown.
                for (int i = 0; i < _ds_销售明细.Tables[0].Rows.Count; i++)
                {
                    Add_NewRow(frm, _ds_销售明细.Tables[0].Rows[i]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            frm._is_正在读取数据 = false;
            // Totals and gift coloring are refreshed only after all rows exist, because both walk
            // the whole grid.
            frm.do_刷新合计();
            #endregion

            do_所有行赠品界面设置();
        }


        /// <summary>
        /// Builds one grid row from a stored detail record, taking amounts, cost and profit as
        /// stored rather than recomputing them, and always returns an empty string.
        /// </summary>
        private string Add_NewRow(Frm_OutLib_EditX frm, DataRow DataRow)
        {
            DataGridViewRow row;
            Row_Data rowData;

            frm.dgv_Main.Rows.Add();
            // With the new-row placeholder kept at the bottom, the row just added is the second
            // from last; for example with 3 data rows plus the placeholder, RowCount is 5 and
            // index 3 is taken.
            row = frm.dgv_Main.Rows[frm.dgv_Main.RowCount - 2];
            rowData = new Row_Data();
            row.Tag = rowData;

            #region 系统标记和帐信息
            rowData.o系统标记.序号 = Frame.DataType.int_from_obj(DataRow["序号"]);
            // Rows loaded from storage are marked 不保存, so do_保存数据 skips them unless a restore
            // marks them 要保存.
            rowData.o系统标记.要保存吗 = "不保存";
            rowData.o系统标记.赠品标记 = Frame.DataType.int_from_obj(DataRow["赠品标记"]);
            rowData.oZhang信息.销售帐ID = Frame.DataType.int_from_obj(DataRow["帐ID"]);
            rowData.oZhang信息.销售票ID = Frame.DataType.int_from_obj(DataRow["票ID"]);
            rowData.oZhang信息.帐供应商ID = Frame.DataType.int_from_obj(DataRow["帐供应商ID"]);
            #endregion

            #region 库存信息
            rowData.oNowLib.仓库ID = Frame.DataType.int_from_obj(DataRow["仓库ID"]);
            rowData.oNowLib.进价 = Frame.DataType.decimal_from_obj(DataRow["进价"]);
            row.Cells["批号"].Value = rowData.oNowLib.批号 = DataRow["批号"].ToString();
            rowData.oNowLib.有效期 = Frame.DataType.ToDateTime(DataRow["有效期"].ToString());
            row.Cells["仓库"].Value = rowData.oNowLib.仓库 = DataRow["仓库"].ToString();
            // DateTime.MinValue stands for no expiry date, so the cell is left empty rather than
            // showing that minimum date.
            if (rowData.oNowLib.有效期 != DateTime.MinValue)
                row.Cells["有效期"].Value = rowData.oNowLib.有效期;
            #endregion

            #region 用户录入
            row.Cells["商品分类"].Value = rowData.str_商品分类 = DataRow["商品分类"].ToString();
            row.Cells["序列号"].Value = rowData.str_序列号 = DataRow["序列号"].ToString();
            row.Cells["卖价"].Value = rowData.o用户录入.卖价 = Frame.DataType.decimal_from_obj(DataRow["卖价"]);
            row.Cells["数量"].Value = rowData.o用户录入.数量 = Frame.DataType.decimal_from_obj(DataRow["数量"]);
            row.Cells["备注"].Value = rowData.o用户录入.帐备注 = DataRow["帐备注"].ToString();
            row.Cells["折扣"].Value = rowData.o用户录入.折扣 = Frame.DataType.decimal_from_obj(DataRow["折扣"]);
            #endregion

            #region 商品信息
            row.Cells["商品ID"].Value = rowData.oGoods.商品ID = Frame.DataType.int_from_obj(DataRow["商品ID"]);
            row.Cells["品名"].Value = rowData.oGoods.品名 = DataRow["品名"].ToString();
            row.Cells["规格"].Value = rowData.oGoods.规格 = DataRow["规格"].ToString();
            row.Cells["商品备注"].Value = rowData.oGoods.商品备注 = DataRow["商品备注"].ToString();
            row.Cells["品牌"].Value = rowData.oGoods.品牌 = DataRow["品牌"].ToString();
            row.Cells["商家编码"].Value = rowData.oGoods.商家编码 = DataRow["商家编码"].ToString();
            row.Cells["单位"].Value = rowData.oGoods.单位 = DataRow["单位"].ToString();
            rowData.oGoods.普通限价 = Frame.DataType.decimal_from_obj(DataRow["普通限价"]);
            rowData.oGoods.最低限价 = Frame.DataType.decimal_from_obj(DataRow["最低限价"]);
            rowData.oGoods.参考售价 = Frame.DataType.decimal_from_obj(DataRow["参考售价"]);
            rowData.oGoods.参考价2 = Frame.DataType.decimal_from_obj(DataRow["参考价2"]);
            rowData.oGoods.参考价3 = Frame.DataType.decimal_from_obj(DataRow["参考价3"]);
            rowData.oGoods.商品折扣 = Frame.DataType.decimal_from_obj(DataRow["商品折扣"]);
            row.Cells["条码"].Value = rowData.oGoods.条码 = DataRow["条码"].ToString();
            // The grid's retail price column and the in-memory retail price are both filled from
            // the stored 折前售价 field, and later discount math divides by this value.
            row.Cells["零售价"].Value = rowData.oGoods.零售价 = Frame.DataType.decimal_from_obj(DataRow["折前售价"]);
            rowData.oGoods.不计算库存 = Frame.DataType.int_from_obj(DataRow["不计算库存"]);
            #endregion

            #region 计算结果
            row.Cells["金额"].Value = rowData.o计算结果.金额 = Frame.DataType.decimal_from_obj(DataRow["金额"]);
            row.Cells["成本金额"].Value = rowData.o计算结果.成本金额 = Frame.DataType.decimal_from_obj(DataRow["成本金额"]);
            row.Cells["利润"].Value = rowData.o计算结果.利润 = Frame.DataType.decimal_from_obj(DataRow["利润"]);
            #endregion

            return "";

        }


        // 检测界面的输入错误
        private void do_保存前检测界面错误(Frm_OutLib_EditX frm, string e)
        {
            // One row or fewer means only the placeholder new row is present, so there is nothing
            // to save.
            if (frm.dgv_Main.RowCount <= 1) throw new Exception("请先选择要保存的商品暖!");

            string strError_内容;
            Row_Data rowData;
            int int_行号上面;

            #region dgv 数值输入合法性检测
            // Throws on the first bad row; the message carries the 1-based row number, e.g. grid
            // index 2 is reported as row 3.
            foreach (DataGridViewRow dr in frm.dgv_Main.Rows)
            {
                if (dr.IsNewRow) continue;

                rowData = (Row_Data)dr.Tag;
                if (rowData == null)
                {
                    int_行号上面 = dr.Index + 1;
                    throw new Exception(int_行号上面.ToString() + " 行，商品数据为空！");
                }

                // A nonzero sale price passes; a zero price passes only for rows flagged as gifts,
                // any other zero-price row stops the save.
                if (DataType.decimal_from_obj(dr.Cells["卖价"].Value) != 0) continue;
                if (rowData.o系统标记.赠品标记 == 1) continue;// 赠品的卖价可以为零

                //序号
                int_行号上面 = dr.Index + 1;
                strError_内容 = int_行号上面.ToString() + " 行，" + dr.Cells["品名"].Value.ToString() + dr.Cells["规格"].Value.ToString();
                throw new Exception(strError_内容 + "，数值输入不合法暖，商品资料或销售金额不能为零！");
            }
            #endregion
        }




        #region 数据层保存函数

        /// <summary>
        /// Sends each row to storage according to its 要保存吗 flag, then issues the queued deletes,
        /// then resets the recycled rows; any failed call throws, which stops the remaining steps.
        /// </summary>
        private void do_保存数据(Frm_OutLib_EditX frm, string e)
        {
            string str_要保存吗 = "";
            int int_计数;
            string tag;

            int_计数 = 0;

            #region 收集、删除、修改 出库帐记录
            foreach (DataGridViewRow dr in frm.dgv_Main.Rows)
            {
                if (dr.IsNewRow) continue;

                // The flag has three handled values: 不保存 skips the row, 要保存 updates the existing
                // account record, and an empty string inserts a new record.
                str_要保存吗 = ((Row_Data)dr.Tag).o系统标记.要保存吗;
                if (str_要保存吗 == "不保存") continue;

                // The ticket ID comes from the form's data layer, so the ticket itself has to be
                // saved before the lines.
                Parameters.o_Soldalix_Out o = this.return_SoldalixByRow(dr, frm._o数据层.oPiao.销售票ID);

                if (str_要保存吗 == "要保存")
                {
                    // 修改内容
                    if (Parameters.biz_Soldalix_Out.Modify(o) != true)
                        throw new NoSendMessageException("保存出库帐信息失败磐！");

                    // After an update the account ID is kept in the 品名 cell's Tag.
                    dr.Cells["品名"].Tag = o.销售帐ID;
                }
                else if (str_要保存吗 == "")
                {
                    // 新增内容
                    int_计数 = 0;
                    // For an insert, the value Add hands back through the ref counter is stored in
                    // the 品名 cell's Tag instead.
                    if (Parameters.biz_Soldalix_Out.Add(o, ref int_计数) == true)
                        dr.Cells["品名"].Tag = int_计数;
                    else
                        throw new NoSendMessageException("新增出库帐信息失败磐！");
                }
            }
            #endregion

            #region 处理删除行数据
            // Deletes run only after all inserts and updates succeed; the queue is cleared only
            // when every delete succeeds.
            if (_deleted_帐.Count > 0)
            {
                for (int i = 0; i < _deleted_帐.Count; i++)
                {
                    tag = (string)_deleted_帐[i];
                    if (Parameters.biz_Soldalix_Out.Delete(tag) == false)
                        throw new NoSendMessageException("销售帐从数据层删除失败磐！");
                }
                _deleted_帐.Clear();//清空本次操作中被删除的行记录
            }
            #endregion


            #region 回收的产品 信息与状态恢复
            // Rows still in the recycle bin have had their records deleted, so their flags and IDs
            // are reset; if one is restored later it is saved as a new insert rather than an
            // update of a deleted ID.
            foreach (DataGridViewRow dr in _lst_回收项)
            {
                ((Row_Data)dr.Tag).o系统标记.要保存吗 = "";
                ((Row_Data)dr.Tag).oZhang信息.销售帐ID = 0;
                ((Row_Data)dr.Tag).oZhang信息.销售票ID = 0;
            }
            #endregion
        }



        /// <summary>
        /// Maps a row's Row_Data to the storage object; amounts are recomputed here from price,
        /// cost and quantity instead of taken from the grid.
        /// </summary>
        Parameters.o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row, int int_销售票ID)
        {
            Row_Data rowData = (Row_Data)row.Tag;
            Parameters.o_Soldalix_Out o = new Parameters.o_Soldalix_Out();

            o.商品ID = rowData.oGoods.商品ID;
            o.销售票ID = int_销售票ID;
            o.销售帐ID = rowData.oZhang信息.销售帐ID;
            o.仓库ID = rowData.oNowLib.仓库ID;
            o.进价 = rowData.oNowLib.进价;
            o.折扣 = rowData.o用户录入.折扣;

            // A discount above 9999 is replaced with 1 before it is stored.
            if (o.折扣 > 9999)
                o.折扣 = 1;

            o.卖价 = rowData.o用户录入.卖价;
            o.批号 = rowData.oNowLib.批号;
            o.有效期 = rowData.oNowLib.有效期;
            o.数量 = rowData.o用户录入.数量;

            // Sale and cost amounts are rounded to 2 places and profit is their difference; e.g.
            // price 12.5, cost 9.8, quantity 3 gives 37.50, 29.40 and profit 8.10.
            o.销售金额 = Frame.CommFun.To_四舍五入(o.卖价 * o.数量, 2);
            o.成本金额 = Frame.CommFun.To_四舍五入(o.进价 * o.数量, 2);
            o.利润 = o.销售金额 - o.成本金额;

            o.序号 = rowData.o系统标记.序号;
            o.序列号 = rowData.str_序列号;
            o.赠品标志 = rowData.o系统标记.赠品标记;
            // The record time is the moment of saving, not the moment the line was entered.
            o.时间 = DateTime.Now;

            o.帐备注 = rowData.o用户录入.帐备注;
            o.帐供应商ID = rowData.oZhang信息.帐供应商ID;
            o.折前售价 = rowData.oGoods.零售价;

            return o;
        }





        #endregion

        #region -- do_读数据到数据层 --
        /// <summary>
        /// Only fetches the ticket's detail data set; showing it is left to do_从数据层显示数据, and IDs
        /// below 1 are rejected before any query.
        /// </summary>
        private void do_读数据到数据层(Frm_OutLib_EditX frm, int PiaoID, bool is_已审核)
        {
            if (PiaoID < 1)
            {
                throw new Exception("出货票ID无效！");
            }

            _ds_销售明细 = new Parameters.db_Soldalix_Out().SelectBy_OutPiaoID(PiaoID.ToString());

            // A null result or one without tables is treated as an invalid ID; a table with zero
            // rows is accepted and simply shows no lines.
            if (_ds_销售明细 == null || _ds_销售明细.Tables.Count < 1)
            {
                throw new Exception("库存流水帐ID无效！");
            }
        }
        #endregion


        #region -- do_删除一行商品 --
        /// <summary>
        /// Wraps the recycle-bin move so callers get an error message string instead of an
        /// exception; an empty string means success.
        /// </summary>
        public string do_删除一行商品(int index)
        {
            try
            {
                do_删除一行商品到回收站(index);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        private void do_删除一行商品到回收站(int index)
        {
            Row_Data rowData = null;

            // A row without Row_Data holds nothing to keep, so it is just removed.
            rowData = (Row_Data)frm.dgv_Main.Rows[index].Tag;
            if (rowData == null)
            {
                frm.dgv_Main.Rows.RemoveAt(index);
                return;
            }

            if (rowData.oGoods.商品ID > 0)
            {
                // The recycle-bin button changes image and tooltip only when the bin goes from
                // empty to non-empty.
                if (_lst_回收项.Count == 0)
                {
                    frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("u2143.png");
                    frm.btn_回收站.Tooltip = "回收站(有商品)";
                }
                // Only rows with a goods ID go to the bin; rows with a stored account ID also
                // queue that ID for deletion, and both checks are independent.
                _lst_回收项.Add(frm.dgv_Main.Rows[index]);
            }

            if (rowData.oZhang信息.销售帐ID > 0)
            {
                _deleted_帐.Add(rowData.oZhang信息.销售帐ID.ToString());
            }

            frm.dgv_Main.Rows.RemoveAt(index);
        }
        #endregion

        #region -- do_从回收站恢复一行商品 --
        /// <summary>
        /// Appends a recycled row at the end, numbers it after the last data row, and undoes its
        /// pending delete.
        /// </summary>
        public string do_从回收站恢复一行商品(DataGridViewRow dr)
        {
            int int_行号;
            int Index;
            Row_Data rowData;
            // Count minus 2 skips the placeholder new row; when no data row exists the index is -1
            // and numbering starts from 0, so the restored row gets 序号 1.
            int_行号 = frm.dgv_Main.Rows.Count - 2;
            Index = 0;

            if (int_行号 >= 0)
            {
                rowData = (Row_Data)frm.dgv_Main.Rows[int_行号].Tag;
                if (rowData != null)
                    Index = rowData.o系统标记.序号;
            }

            // The same row object that was removed is added back, so its Tag and cell values come
            // back unchanged.
            frm.dgv_Main.Rows.Add(dr);

            rowData = (Row_Data)dr.Tag;
            if (rowData == null)
                return "指定的行为空对象！";

            rowData.o系统标记.序号 = Index + 1;

            // A loaded row that was restored must be written back, so 不保存 becomes 要保存; rows
            // already flagged are left as they are.
            if (rowData.o系统标记.要保存吗 == "不保存")
                rowData.o系统标记.要保存吗 = "要保存";

            if (rowData.oZhang信息.销售帐ID > 0)
            {
                // Removing the string ID cancels the delete queued in do_删除一行商品到回收站; if the ID is
                // not queued nothing happens.
                _deleted_帐.Remove(rowData.oZhang信息.销售帐ID.ToString());
            }

            _lst_回收项.Remove(dr);

            // The button returns to its empty-bin image only when the last recycled row has been
            // restored.
            if (_lst_回收项.Count == 0)
            {
                frm.btn_回收站.Image = Common.CommonBiz.GetImageResource("u2131.png");
                frm.btn_回收站.Tooltip = "回收站(无商品)";
            }

            return "";
        }
        #endregion




        #region -- do_修改一行商品 --
        /// <summary>
        /// Replaces the goods and stock on the current row while keeping its quantity and note; the
        /// index argument is only used to look up the row and is then overwritten with the current
        /// row's index.
        /// </summary>
        public string do_修改一行商品(int index, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            Row_Data rowData;
            para_添加商品 p = null;

            #region 参数检测
            rowData = (Row_Data)frm.dgv_Main.Rows[index].Tag;
            if (rowData == null) return "指定的行为空对象！";
            #endregion

            p = new para_添加商品();
            p.o常规.数量 = rowData.o用户录入.数量;
            p.o常规.帐备注 = rowData.o用户录入.帐备注;
            p.enum_特定功能 = enum_添加商品_特定功能.修改商品;
            return Add_一行商品或修改商品(enum_销售行编辑方式.修改当前行, oGoods, oNowLib, p, ref index);
        }
        #endregion

        #region -- do_新增一行商品 --
        // 销售商品管理窗口 中选择商品的结果：新增一行销售记录 函数
        public string do_新增一行商品_商品选择窗口(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, string str_单位, bool is需要新增行, ref int index)
        {
            para_添加商品 p = new para_添加商品();
            enum_销售行编辑方式 enum_编辑方式;

            // In 较大销售方式 the requested quantity is set to -1 before the row is built.
            if (frm._type_销售方式 == "较大销售方式")
                p.o常规.数量 = -1;

            // The caller decides whether a new grid row is added or the current row is filled.
            if (is需要新增行)
            {
                enum_编辑方式 = enum_销售行编辑方式.新增到新行;
            }
            else
            {
                enum_编辑方式 = enum_销售行编辑方式.新增到当前行;
            }

            return Add_一行商品或修改商品(enum_编辑方式, oGoods, oNowLib, p, ref index);
        }

        // 销售商品管理窗口 中选择商品的结果：新增一行销售记录 函数
        public string do_新增一行商品_商品选择窗口批量加(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, decimal dec_数量, decimal dec_卖价, string str_单位, ref int index)
        {
            para_添加商品 p;
            enum_销售行编辑方式 enum_编辑方式;
            Row_Data rowData;

            // Goods with no stock record are allowed only when they are flagged as not tracking
            // stock, in which case an empty stock object is used.
            if (oGoods == null)
                return "do_新增一行商品_商品选择窗口批量加:商品选择窗口返回了空商品对象";

            if (oNowLib == null)
            {
                if (oGoods.不计算库存 == 1)
                    oNowLib = new Parameters.o_NowLib();
                else
                    return "do_新增一行商品_商品选择窗口批量加:商品选择窗口返回了空库存对象";
            }

            p = new para_添加商品();
            p.o常规.数量 = dec_数量;
            p.o常规.单价 = dec_卖价;

            // A new row is added unless the current committed row is still empty, meaning it has
            // no Row_Data or its goods ID is below 1, in which case that row is filled instead.
            enum_编辑方式 = enum_销售行编辑方式.新增到新行;
            if (frm.dgv_Main.CurrentRow != null && frm.dgv_Main.CurrentRow.IsNewRow == false)
            {
                rowData = (Row_Data)frm.dgv_Main.CurrentRow.Tag;
                // rowData 为空或商品ID < 1 表示一个空记录行
                if (rowData == null || rowData.oGoods.商品ID < 1)
                    enum_编辑方式 = enum_销售行编辑方式.新增到当前行;
            }

            // Errors returned by the add are dropped and this method still returns an empty
            // string.
            Add_一行商品或修改商品(enum_编辑方式, oGoods, oNowLib, p, ref index);
            return "";
        }
        #endregion

        #region -- do_新增一行商品 序列号选商品 ---
        public string do_新增一行商品_序列号选商品(string str_商品ID, string str_序列号, Parameters.o_NowLib oNowLib, ref int index)
        {
            Parameters.o_Goods oGoods;
            para_添加商品 p;
            enum_销售行编辑方式 enum_编辑方式;
            Row_Data rowData;

            // Serial-number entry needs both a serial and a stock record; the goods are then
            // looked up by the ID string.
            if (str_序列号 == "")
            {
                return "参数不能为空！";
            }

            if (oNowLib == null)
            {
                return "参数不能为空！";
            }

            oGoods = Parameters.biz_Goods.Query_oByID(str_商品ID);
            if (oGoods == null)
            {
                return "根据“商品ID=" + str_商品ID + "”没能查到商品，序列号号选商品失败！";
            }

            p = new para_添加商品();
            // The serial is passed through the add parameters and stored with surrounding commas
            // by do_产生数据.
            p.o常规.序列号 = str_序列号;
            enum_编辑方式 = enum_销售行编辑方式.新增到新行;
            if (frm.dgv_Main.CurrentRow != null && frm.dgv_Main.CurrentRow.IsNewRow == false)
            {
                rowData = (Row_Data)frm.dgv_Main.CurrentRow.Tag;
                // rowData 为空或商品ID < 1 表示一初始化行
                if (rowData == null || rowData.oGoods.商品ID < 1)
                    enum_编辑方式 = enum_销售行编辑方式.新增到当前行;
            }

            Add_一行商品或修改商品(enum_编辑方式, oGoods, oNowLib, p, ref index);

            return "";
        }
        #endregion

        #region -- 行数据维护函数 --
        #region -- Add_一行商品或修改商品 --
        /// <summary>
        /// Shared path for adding and modifying rows: it builds or reuses a Row_Data, derives its
        /// values, picks the target row and then shows it. Errors from building the data are
        /// returned as text; the chosen grid index is passed back through index.
        /// </summary>
        public string Add_一行商品或修改商品(enum_销售行编辑方式 enum_编辑方式, Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, para_添加商品 o添加商品参数, ref int index)
        {
            Row_Data rowData;
            DataGridViewRow dr;
            Row_Data dataRowData;

            rowData = new Row_Data();
            o添加商品参数.oGoods = oGoods;
            o添加商品参数.oNowLib = oNowLib;

            // 写入数据
            try
            {
                // In modify mode the current row's existing Row_Data is reused, so its flags, IDs
                // and sequence number survive the change of goods.
                if (enum_编辑方式 == enum_销售行编辑方式.修改当前行)
                {
                    if (frm.dgv_Main.CurrentRow == null)
                        return "没有可以修改的当前行！";

                    rowData = (Row_Data)frm.dgv_Main.CurrentRow.Tag;
                }

                // Data is built and computed before any grid row is touched, so a failure leaves
                // the grid unchanged.
                do_产生数据(rowData, o添加商品参数);
                do_数据关联运算(rowData);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            #region -- 确定编辑的目标行 --
            dr = null;
            // This reads the current row's index in every mode; in new-row mode it is replaced by
            // the index Rows.Add returns.
            index = frm.dgv_Main.CurrentRow.Index;
            if (enum_编辑方式 == enum_销售行编辑方式.修改当前行)
            {
                dr = frm.dgv_Main.CurrentRow;
            }
            else if (enum_编辑方式 == enum_销售行编辑方式.新增到当前行)
            {
                dr = frm.dgv_Main.CurrentRow;
                // New rows get the previous row's sequence number plus one; the first row keeps
                // what do_数据关联运算 set, which is at least 1.
                if (dr.Index > 0)
                {
                    dataRowData = (Row_Data)frm.dgv_Main.Rows[dr.Index - 1].Tag;
                    if (dataRowData != null)
                        rowData.o系统标记.序号 = dataRowData.o系统标记.序号 + 1;
                }
            }
            else if (enum_编辑方式 == enum_销售行编辑方式.新增到新行)
            {
                index = frm.dgv_Main.Rows.Add();// 增加一行
                // As in Add_NewRow, the second-from-last row is the one just added, in front of
                // the placeholder.
                dr = frm.dgv_Main.Rows[frm.dgv_Main.RowCount - 2];
                if (dr.Index > 0)
                {
                    dataRowData = (Row_Data)frm.dgv_Main.Rows[dr.Index - 1].Tag;
                    if (dataRowData != null)
                        rowData.o系统标记.序号 = dataRowData.o系统标记.序号 + 1;
                }
            }
            #endregion

            // 显示目标行
            {
                // The Tag is set before display because do_把数据显示到界面 ends with gift coloring, which
                // reads the row's Tag.
                dr.Tag = rowData;
                do_把数据显示到界面(dr, rowData, index, o添加商品参数.enum_特定功能);
            }
            return "";
        }
        #endregion
        #region -- Edit_一行商品 --

        /// <summary>
        /// 根据 “第几行”、“哪列”、“目标值” 修改一行商品数据，并刷新界面
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="str_修改列名"></param>
        /// <param name="str_Value"></param>
        /// <returns></returns>
        public string Edit_一行商品(int rowIndex, string str_修改列名, string str_Value)
        {
            // Applies one user edit by column name to the row's Row_Data, recomputes and
            // redisplays it; missing, placeholder or untagged rows are ignored and every path
            // returns an empty string.
            Row_Data rowData;

            #region 引用
            if (frm.dgv_Main.Rows[rowIndex] == null) return "";
            if (frm.dgv_Main.Rows[rowIndex].IsNewRow) return "";
            // 赋予“引用”
            rowData = (Row_Data)frm.dgv_Main.Rows[rowIndex].Tag;
            if (rowData == null) return "";
            #endregion

            // A note change needs no recalculation, so it returns before the derived values are
            // touched.
            if (str_修改列名 == "备注")
            {
                rowData.o用户录入.帐备注 = str_Value;
                return "";
            }

            if (str_修改列名 == "卖价")
            {
                rowData.o用户录入.卖价 = DataType.strToDecimal(str_Value);
            }
            else if (str_修改列名 == "折扣")
            {
                // Gift rows ignore discount, re-pricing and a second gift flag; the new discount
                // is read from the grid cell, not from str_Value.
                if (rowData.o系统标记.赠品标记 > 0)
                    return "";

                do_计算卖价_by折扣(rowIndex, rowData);
            }
            else if (str_修改列名 == "数量")
            {
                rowData.o用户录入.数量 = DataType.strToDecimal(str_Value);
            }
            else if (str_修改列名 == "重新取价")
            {
                if (rowData.o系统标记.赠品标记 > 0)
                    return "";

                rowData.o用户录入.卖价 = get_卖价_by顾客和商品(rowIndex);
            }
            else if (str_修改列名 == "赠品标记")
            {
                if (rowData.o系统标记.赠品标记 > 0)
                    return "";

                // Marking a row as a gift zeroes its price, so amount and profit become zero after
                // recalculation.
                rowData.o用户录入.卖价 = 0;
                rowData.o系统标记.赠品标记 = 1;
                Set_商品行_赠品变红(rowIndex);
            }
            else if (str_修改列名 == "取消赠品")
            {
                if (rowData.o系统标记.赠品标记 < 1)
                    return "";

                // Cancelling a gift re-prices the row for the current customer and resets its
                // colors.
                rowData.o用户录入.卖价 = get_卖价_by顾客和商品(rowIndex);
                rowData.o系统标记.赠品标记 = 0;

                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Black;
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                frm.dgv_Main.Rows[rowIndex].Cells["提示"].Style.ForeColor = Color.Red;
                frm.dgv_Main.Rows[rowIndex].Cells["提示"].Style.SelectionForeColor = Color.Red;

                // The row's price and discount cells go back to the column's own read-only state,
                // undoing the lock applied to gifts.
                set_某行的指定列为只读(rowIndex, "卖价", frm.dgv_Main.Columns["卖价"].ReadOnly);
                set_某行的指定列为只读(rowIndex, "折扣", frm.dgv_Main.Columns["折扣"].ReadOnly);
            }

            // Warnings are appended in do_数据关联运算, so they are cleared first to avoid repeating old
            // messages.
            rowData.o计算结果.错误提示 = "";
            do_数据关联运算(rowData);

            #region 刷新信息到界面中
            do_把数据显示到界面(frm.dgv_Main.Rows[rowIndex], rowData, rowIndex, enum_添加商品_特定功能.无);
            #endregion

            return "";
        }
        #endregion
        #endregion
        #region -- 数据操作函数 --

        #region -- do_设置指定列为只读 --
        /// <summary>
        /// Locks or unlocks a whole column and marks the lock with the gray color that the reset
        /// handler relies on.
        /// </summary>
        public void set_指定列为只读(string str_列名, bool is_只读)
        {
            frm.dgv_Main.Columns[str_列名].ReadOnly = is_只读;
            frm.dgv_Main.Columns[str_列名].DefaultCellStyle.BackColor = (is_只读 == true ? Color.FromArgb(224, 224, 224) : Color.White);
        }
        #endregion
        #region -- do_关联计算并刷新界面 --
        /// <summary>
        /// Public entry for callers that changed a Row_Data directly and need the derived values
        /// and the grid row refreshed.
        /// </summary>
        public void do_关联计算并刷新界面(Row_Data rowData,int rowIndex)
        {
             do_数据关联运算(rowData);
             do_把数据显示到界面(frm.dgv_Main.Rows[rowIndex], rowData, rowIndex, enum_添加商品_特定功能.无);
        }
        #endregion
        #region -- 私有函数 --
        #region -- do_产生数据 --
        /// <summary>
        /// Copies the chosen goods and stock into a Row_Data and sets price, quantity, note and
        /// gift flag from the add parameters; it throws on missing input so Add_一行商品或修改商品 can
        /// return the message.
        /// </summary>
        private void do_产生数据(Row_Data rowData, para_添加商品 o参数)
        {
            Parameters.o_Goods oGoods;
            Parameters.o_NowLib oNowLib;
            if (rowData == null || o参数 == null) throw new Exception("参数不能为空！");

            oGoods = o参数.oGoods;
            oNowLib = o参数.oNowLib;

            if (oGoods == null)
                throw new Exception("商品资料意外丢失！");
            // Goods without a stock record are accepted only when flagged as not tracking stock;
            // they get an empty stock record.
            if (oNowLib == null)
            {
                if (oGoods.不计算库存 != 1)
                    throw new Exception("该产品没有库存！");

                oNowLib = new Parameters.o_NowLib();
            }

            rowData.oGoods = oGoods;
            rowData.oNowLib.仓库ID = oNowLib.仓库ID;
            rowData.oNowLib.库存ID = oNowLib.库存ID;
            rowData.oNowLib.批号 = oNowLib.批号;
            rowData.oNowLib.有效期 = oNowLib.有效期;
            rowData.oNowLib.进价 = oNowLib.进价;
            // The warehouse name and goods category are looked up here, not taken from the inputs.
            rowData.oNowLib.仓库 = frm.get_仓库名称byID(oNowLib.仓库ID);
            rowData.oZhang信息.帐供应商ID = oNowLib.供应商ID;
            rowData.str_商品分类 = new Parameters.db_GoodsType().return_商品的分类名称(oGoods.商品ID);

            rowData.o用户录入.数量 = o参数.o常规.数量;
            rowData.o用户录入.帐备注 = o参数.o常规.帐备注;
            rowData.o系统标记.赠品标记 = 0;

            #region 单价录入
            // A unit price of zero or more is used as the sale price, and exactly zero also marks
            // the row as a gift.
            if (o参数.o常规.单价 >= 0)
            {
                rowData.o用户录入.卖价 = o参数.o常规.单价;
                if (o参数.o常规.单价 == 0)
                    rowData.o系统标记.赠品标记 = 1;// 单价为零的商品作为赠品
            }
            #endregion

            // A serial is stored wrapped in commas, e.g. A123 becomes ,A123,.
            if (o参数.o常规.序列号 != "")
                rowData.str_序列号 = "," + o参数.o常规.序列号 + ",";

            // When either the stored price or the requested unit price is negative, the price is
            // computed from the goods and the ticket's customer.
            if (rowData.o用户录入.卖价 < 0 || o参数.o常规.单价 < 0)
            {
                // 根据顾客不同和商品不同获取的对应销售价格
                rowData.o用户录入.卖价 = Parameters.ShangPin.售价.Compute_销售价格(rowData.oGoods, frm._o数据层.oCustomer);
            }
        }
        #endregion
        #region -- do_数据关联运算 --
        /// <summary>
        /// Derives discount, amount, cost, profit, warnings and a minimum sequence number from the
        /// row's current inputs; it does not touch the grid.
        /// </summary>
        private void do_数据关联运算(Row_Data rowData)
        {
            string str_Error;
            decimal dec_计算获得的折扣;

            #region 折扣
            // Discount is price over retail price, e.g. 8 over 10 gives 0.8; a zero retail price
            // gives 1 so there is no division by zero.
            if (rowData.oGoods.零售价 == 0)
            {
                dec_计算获得的折扣 = 1;
            }
            else
            {
                dec_计算获得的折扣 = rowData.o用户录入.卖价 / rowData.oGoods.零售价;
            }

            rowData.o用户录入.折扣 = dec_计算获得的折扣;
            #endregion

            #region -- 金额 --
            // Amount is quantity times price rounded to 2 places; cost here is not rounded, unlike
            // in return_SoldalixByRow.
            rowData.o计算结果.金额 = Frame.CommFun.To_四舍五入(rowData.o用户录入.数量 * rowData.o用户录入.卖价, 2);
            #endregion

            #region 利润计算
            rowData.o计算结果.成本金额 = rowData.o用户录入.数量 * rowData.oNowLib.进价;
            rowData.o计算结果.利润 = rowData.o计算结果.金额 - rowData.o计算结果.成本金额;
            #endregion

            #region 错误提示数据计算
            // A zero price is flagged only for non-gift rows.
            if (rowData.o系统标记.赠品标记 < 1 && rowData.o用户录入.卖价 == 0)
            {
                rowData.o计算结果.错误提示 += "销售单价为零！";
            }

            // Price checks are skipped for gifts and in 较大销售方式; at most one of the three messages
            // is added, checked in this order.
            if (rowData.o系统标记.赠品标记 < 1 && _str_销售方式 != "较大销售方式")
            {
                str_Error = "";

                // Falling below the regular limit is reported only for operators without that
                // right; otherwise the row falls through to the minimum-limit and cost checks.
                if (rowData.o用户录入.卖价 < rowData.oGoods.普通限价 && _isHave_低于普通限价销售权 == false)
                    str_Error += "低于普通售价！";
                else if (rowData.o用户录入.卖价 < rowData.oGoods.最低限价)
                    str_Error += "低于最低限价！";
                else if (rowData.oGoods.不计算库存 < 1 && rowData.o用户录入.卖价 < rowData.oNowLib.进价)
                    str_Error += "不能低于进价销售！";

                rowData.o计算结果.错误提示 += str_Error;
            }
            #endregion

            #region 序号
            // Sequence numbers below 1 are raised to 1, so a row always has a positive number.
            if (rowData.o系统标记.序号 < 1)
            {
                rowData.o系统标记.序号 = 1;
            }
            #endregion
        }
        #endregion
        #region -- do_把数据显示到界面 --
        /// <summary>
        /// Writes every displayed value of Row_Data into the row's cells, puts the warning text in
        /// both the tip cell and its tooltip, and reapplies gift coloring.
        /// </summary>
        private void do_把数据显示到界面(DataGridViewRow row, Row_Data rowData, int index, enum_添加商品_特定功能 enum_功能)
        {
            row.Cells["拼音"].Value = rowData.oGoods.拼音码;
            row.Cells["商品ID"].Value = rowData.oGoods.商品ID;
            row.Cells["品名"].Value = rowData.oGoods.品名;
            row.Cells["规格"].Value = rowData.oGoods.规格;
            row.Cells["商品备注"].Value = rowData.oGoods.商品备注;
            row.Cells["品牌"].Value = rowData.oGoods.品牌;
            row.Cells["商家编码"].Value = rowData.oGoods.商家编码;
            row.Cells["单位"].Value = rowData.oGoods.单位;
            row.Cells["批号"].Value = rowData.oNowLib.批号;
            if (rowData.oNowLib.有效期 != DateTime.MinValue)
                row.Cells["有效期"].Value = rowData.oNowLib.有效期;
            row.Cells["仓库"].Value = rowData.oNowLib.仓库;
            row.Cells["条码"].Value = rowData.oGoods.条码;

            row.Cells["零售价"].Value = rowData.oGoods.零售价;// 它可能经过定制
            row.Cells["商品分类"].Value = rowData.str_商品分类;
            row.Cells["序列号"].Value = rowData.str_序列号;
            row.Cells["卖价"].Value = rowData.o用户录入.卖价;
            row.Cells["数量"].Value = rowData.o用户录入.数量;
            row.Cells["备注"].Value = rowData.o用户录入.帐备注;

            row.Cells["折扣"].Value = rowData.o用户录入.折扣;
            row.Cells["金额"].Value = rowData.o计算结果.金额;
            row.Cells["成本金额"].Value = rowData.o计算结果.成本金额;
            row.Cells["利润"].Value = rowData.o计算结果.利润;

            row.Cells["提示"].ToolTipText = rowData.o计算结果.错误提示;
            row.Cells["提示"].Value = rowData.o计算结果.错误提示;

            Set_商品行_赠品变红(index);
        }
        #endregion
        #region -- do_计算卖价_by折扣 --
        /// <summary>
        /// Returns the customer-specific price for the row's goods, or 0 for an untagged row.
        /// </summary>
        public decimal get_卖价_by顾客和商品(int index)
        {
            Row_Data rowData = (Row_Data)frm.dgv_Main.Rows[index].Tag;

            if (rowData == null) return 0;

            return Parameters.ShangPin.售价.Compute_销售价格(rowData.oGoods, frm._o数据层.oCustomer);
        }
        /// <summary>
        /// Reads the discount typed into the grid cell and sets the row's discount and price from
        /// it; an empty cell changes nothing.
        /// </summary>
        public void do_计算卖价_by折扣(int rowIndex, Row_Data rowData)
        {
            string s;
            decimal dec_折扣;
            #region 折扣大于2的时候按百分比处理，折扣非法的时候给予折扣为1，卖价=零售价*折扣

            s = frm.dgv_Main.Rows[rowIndex].Cells["折扣"].Value.ToString();
            if (s == "") return;

            dec_折扣 = DataType.strToDecimal(s);

            // Values above 2 are taken as percent digits: the dot is removed and 0. prefixed, so
            // 85 becomes 0.85 and 8.5 also becomes 0.85; a result of zero falls back to 1.
            if (dec_折扣 > 2)
            {
                s = "0." + s.Replace(".", "");
                dec_折扣 = DataType.decimal_from_obj(s);

                if (dec_折扣 == 0)
                    dec_折扣 = 1;
            }

            rowData.o用户录入.折扣 = dec_折扣;
            // Price is retail price times discount, e.g. retail 20 at 0.85 gives 17.
            rowData.o用户录入.卖价 = rowData.oGoods.零售价 * dec_折扣;
            #endregion
        }
        #endregion
        #region -- do_所有行赠品界面设置 --
        /// <summary>
        /// Reapplies gift coloring and locks to every data row, used after a full reload of the
        /// grid.
        /// </summary>
        public void do_所有行赠品界面设置()
        {
            foreach (DataGridViewRow dr in frm.dgv_Main.Rows)
            {
                if (dr.IsNewRow) continue;
                Set_商品行_赠品变红(dr.Index);
            }
        }
        #endregion
        #region -- Set_商品行_赠品变红 --
        /// <summary>
        /// Gift rows are shown in red with price and discount locked; other rows are set to black,
        /// but their cells are not unlocked here.
        /// </summary>
        public void Set_商品行_赠品变红(int rowIndex)
        {
            Row_Data rowData;
            if (frm.dgv_Main.Rows[rowIndex].IsNewRow)
            {
                return;
            }

            rowData = (Row_Data)frm.dgv_Main.Rows[rowIndex].Tag;

            if (rowData == null || rowData.o系统标记.赠品标记 <= 0)
            {
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Black;
                frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;

                return;
            }

            this.frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
            this.frm.dgv_Main.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;

            // 赠品锁定“卖价”和“折扣”
            set_某行的指定列为只读(
                    rowIndex
                    , "卖价"
                    , true);
            set_某行的指定列为只读(
                    rowIndex
                    , "折扣"
                    , true);
        }
        #endregion
        #region -- set_某行的指定列为只读 --
        /// <summary>
        /// Works like set_指定列为只读 for a single cell, using the same gray to mark it locked.
        /// </summary>
        private void set_某行的指定列为只读(int rowIndex, string str_列名, bool is_只读)
        {
            this.frm.dgv_Main.Rows[rowIndex].Cells[str_列名].ReadOnly = is_只读;
            this.frm.dgv_Main.Rows[rowIndex].Cells[str_列名].Style.BackColor = (is_只读 == true ? Color.FromArgb(224, 224, 224) : Color.White);
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
