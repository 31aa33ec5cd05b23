/*
 * Loads the stored lines of a POS sales ticket into dgv_Main and saves the ticket and its lines in
 * one database transaction. Read_Soldalix_To_Dgv queries a ticket's lines and hands each to
 * Add_NewRow, which copies stored amounts into the grid and fills descriptive cells from goods and
 * warehouse lookups. Save_PiaoSoldalix_销售出库 inserts or updates the header according to SaveState,
 * stamps the header ID into every non-blank row, then lets save_all_soldalix write rows by their
 * 要保存吗 mark and delete the IDs queued in deleted_帐. Both save methods report success as an empty
 * string and failure as message text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 销售POS机 禁止选择单价列业务变动　【其实是禁止手动更改单价列】
    /// </summary>
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Queue of line IDs to delete on the next save; each entry is cast to string and passed to
        /// biz_Soldalix_Out.Delete.
        /// </summary>
        ArrayList deleted_帐 = new ArrayList();

        private IContainer components;
        private LabelX labelX1;
        private DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_单号;
        private ButtonX btn_改单价;
        private ButtonX btn_改数量;
        private ButtonX btn_钱箱;
        private ButtonX btn_收款;
        private ButtonX btn_调单;
        private ButtonX btn_挂单;
        private Frame.MyControls.LableLine txt_顾客;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private Common.MyComboBox cb_仓库;
        private ButtonX btn_删除;
        private Common.MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_积分;
        private LabelX labelX6;
        private Frame.MyControls.LableLine txt_折扣;
        private LabelX lb_折扣;
        private TextBoxX txt_商品编码;
        /// <summary>
        /// Holds the ticket's lines; the methods here address its cells by name strings such as
        /// 商品ID and 要保存吗, and the grid's cell indexer throws ArgumentException for a name with no
        /// matching column.
        /// </summary>
        private DataGridView dgv_Main;
        private PanelEx panel_Title;
        private ButtonX btn_顾客;
        private PanelEx panel_Buttons;
        private PanelEx panel_Input;
        private Panel panel_SellList;
        private Panel panel_GoodsList;
        private CheckBox chk_显示提示;
        private ButtonX btn_退出;
        private ButtonX btn_全清;
        private ButtonX btn_重打;
        private ButtonX btn_POS设置;
        private Frame.MyControls.LableLine txt_仓库;
        private ButtonX btn_赠品;
        private ButtonX btn_反审核;
        private Label lb_状态;
        private ButtonX btn_切换退货状态;
        private LabelX labelX12;
        private LabelX lb_总数量;
        private Frame.MyControls.LableLine txt_总数量;
        private Frame.MyControls.LableLine txt_总金额;
        private LabelX lb_应收额;
        private Label label1;
        private TextBoxX txt_备注;
        private ButtonX btn_查询;
        private Label lb_电子称模式;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 帐供应商ID;
        private DataGridViewTextBoxColumn 销售帐ID;
        private DataGridViewTextBoxColumn 销售票ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 成本金额;
        private DataGridViewTextBoxColumn 利润;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 赠品标志;
        private DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// Per-row save mark read by save_all_soldalix: 新增 inserts the line, 修改 updates it, and
        /// empty or any other text leaves the row unwritten.
        /// </summary>
        private DataGridViewTextBoxColumn 要保存吗;
        private DataGridViewTextBoxColumn 不计算库存;
        private Label label2;
        private DataGridViewTextBoxColumn _库存ID;
        private DataGridViewTextBoxColumn _商品ID;
        private DataGridViewTextBoxColumn _仓库ID;
        private DataGridViewTextBoxColumn _编码;
        private DataGridViewTextBoxColumn _品名;
        private DataGridViewTextBoxColumn _规格;
        private DataGridViewTextBoxColumn 进价_选择;
        private DataGridViewTextBoxColumn _单位;
        private DataGridViewTextBoxColumn _数量;
        private DataGridViewTextBoxColumn _零售价;
        private DataGridViewTextBoxColumn _批号;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 是否特价商品;
        internal ButtonX btn_业务员;
        private ButtonX btn_保存;

        // A new form holds an unsaved ticket until a ticket is saved or recalled.
        private string _WindowState = Enum_State.未保存.ToString();
        private o_Piao_Out _oPiaoOut;
        private o_Customer _oCustomer;
        private bool _IsHave_低于进价销售权;
        private bool _IsHave_低于普通限价销售权;
        private bool _IsHave_赠品销售权;
        private bool _IsHave_修改销售价权;
        private bool _IsHave_反审核权;
        private bool _IsHave_重复打印;
        private POSGlobalKey _postKey;
        private string _str_隐藏列;
        private bool _is_电子秤商品_当前商品;
        private decimal _deci_电子称总金额_当前商品;
        private decimal _deci_电子称单价_当前商品;
        private System.Drawing.Printing.PrintDocument _printDoc;

        /// <summary>
        /// Appends rows to whatever the grid already holds and never clears it first; a null result
        /// or a DataSet without tables adds nothing.
        /// </summary>
        private void Read_Soldalix_To_Dgv(int outPiaoID)
        {
            DataSet ds = new db_Soldalix_Out().SelectBy_OutPiaoID(outPiaoID.ToString());
            if (ds == null) return;
            if (ds.Tables.Count < 1) return;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
        }

        /// <summary>
        /// 新建行 采用实体中的数据显示
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            dgv_Main.Rows.Add();
            DataGridViewRow dgvRow = dgv_Main.Rows[dgv_Main.Rows.Count - 1];

            dgvRow.Cells["销售帐ID"].Value = DataRow["销售帐ID"];
            dgvRow.Cells["销售票ID"].Value = DataRow["销售票ID"];
            // The stored line holds the goods' ID only; its descriptive fields come from the goods.
            o_Goods oGoods = biz_Goods.Query_oByID(DataRow["商品ID"].ToString()) ?? new o_Goods();
            // When the goods lookup returns null, a new o_Goods is used, so these cells get its
            // default values instead of the code throwing.
            dgvRow.Cells["条码"].Value = oGoods.条码;
            dgvRow.Cells["拼音码"].Value = oGoods.拼音码;

            dgvRow.Cells["商品ID"].Value = DataRow["商品ID"];
            dgvRow.Cells["仓库ID"].Value = DataRow["仓库ID"];
            //费用项目
            dgvRow.Cells["品名"].Value = oGoods.品名;
            dgvRow.Cells["规格"].Value = oGoods.规格;
            dgvRow.Cells["单位"].Value = oGoods.单位;

            dgvRow.Cells["品牌"].Value = oGoods.品牌;
            o_Lib oLib = biz_Lib.Query_oByID(DataRow["仓库ID"].ToString());
            // An unknown warehouse ID shows an empty warehouse name rather than failing the load.
            dgvRow.Cells["仓库"].Value = oLib == null ? "" : oLib.仓库名称;

            // Stored column names differ from grid names here: 卖价 fills 单价, 折前售价 fills 零售价 and
            // 销售金额 fills 金额.
            dgvRow.Cells["单价"].Value = DataRow["卖价"];
            dgvRow.Cells["数量"].Value = DataRow["数量"];
            dgvRow.Cells["零售价"].Value = DataRow["折前售价"];
            dgvRow.Cells["金额"].Value = DataRow["销售金额"];
            dgvRow.Cells["进价"].Value = DataRow["进价"];
            dgvRow.Cells["成本金额"].Value = DataRow["成本金额"];
            dgvRow.Cells["利润"].Value = DataRow["利润"];
            // Unlike the amounts, this flag comes from the current goods record rather than from
            // the stored line.
            dgvRow.Cells["不计算库存"].Value = oGoods.不计算库存;

            dgvRow.Cells["批号"].Value = DataRow["批号"];
            dgvRow.Cells["有效期"].Value = DataRow["有效期"];
            dgvRow.Cells["赠品标志"].Value = DataRow["赠品标志"];

            dgvRow.Cells["帐供应商ID"].Value = DataRow["帐供应商ID"];
            // A freshly loaded row is marked unchanged, so a save rewrites it only if later
            // editing sets the mark.
            dgvRow.Cells["要保存吗"].Value = "";
        }

        /// <summary>
        /// 返回空字符串表示成功
        /// </summary>
        public string Save_PiaoSoldalix_销售出库(o_Piao_Out oPiaoOut, string SaveState)
        {
            // Every write below happens inside this transaction; any exception reaches the catch,
            // which rolls back and returns the message. A SaveState other than 未保存 or 已保存 skips
            // both header branches and still writes the lines.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (SaveState == Enum_State.未保存.ToString())   //新增销售帐无库存检查
                {
                    // Receives the new header ID through the ref argument of biz_Piao_Out.Add.
                    int OutPiaoID = 0;
                    //以下给单据编码赋值
                    oPiaoOut.票号 = Biz_Common.SelectMaxNum("Piao_Out", DateTime.Now);
                    if (!biz_Piao_Out.Add(oPiaoOut, ref OutPiaoID))
                    {
                        throw new Exception($"Sorry!添加销售出库单失败");
                    }
                    // Stored on the header object so the loop below can copy it into each grid row
                    // before the lines are written.
                    oPiaoOut.销售票ID = OutPiaoID;

                    //挂单不减库存
                    if (oPiaoOut.票状态 == FrmState.新增 && !Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售需出库, oPiaoOut.销售票ID)) throw new Exception($"Sorry!同步销售出库状态失败");
                }

                if (SaveState == Enum_State.已保存.ToString())
                {
                    // Example: a ticket never saved still has 销售票ID 0, so this check throws and
                    // the whole save is rolled back.
                    if (oPiaoOut.销售票ID < 1) throw new Exception($"没有销售出库ID，不能从修改状态转为完成。");//完成修改状态下，出库单ID已经加载了
                    o_Piao_Out oPiao = biz_Piao_Out.Query_oByID(oPiaoOut.销售票ID.ToString());
                    if (oPiao == null) throw new Exception($"无法读取出库单的单据信息。");
                    // The stored copy is read again inside the transaction, and the update is
                    // refused once the ticket has been audited.
                    if (oPiao.票状态 == FrmState.审) throw new Exception($"出库单状态不对，不能将[完成修改]的单据更新到数据库。\r\n\r\n");

                    // A false result from Modify becomes an exception so the transaction is rolled
                    // back instead of committed.
                    if (!biz_Piao_Out.Modify(oPiaoOut)) throw new Exception($"更新单据失败。");
                }

                //必须要这样写 销售帐ID可能造成循环
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
                {
                    // Blank rows carry no line and are skipped here and in save_all_soldalix.
                    if (dgvRow.IsNewRow || getCellText(dgvRow.Cells["商品ID"]) == "") continue;

                    // Every non-blank row gets the header ID in the grid, but only rows with a
                    // save state are written by save_all_soldalix.
                    dgvRow.Cells["销售票ID"].Value = oPiaoOut.销售票ID;
                }

                // Lines are written inside the same transaction as the header, so a failing line
                // also undoes a header inserted moments earlier.
                string str_result = save_all_soldalix();
                // save_all_soldalix reports failure as text instead of throwing, so a non-empty
                // result must be turned into an exception here, or the transaction would commit
                // with lines half written.
                if (str_result != "")
                {
                    throw new Exception($"保存明细帐失败。\r\n\r\n因为:{str_result}");
                }
                // Reached only after the header and all lines were written without an exception.
                Frame.Database.base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                // Callers must test the returned string: empty means committed, anything else is
                // the failure text after rollback.
                return ex.Message;
            }
        }

        /// <summary>
        /// Catches its own exceptions and turns them into the returned message, so
        /// Save_PiaoSoldalix_销售出库 sees failure only through a non-empty string.
        /// </summary>
        private string save_all_soldalix()
        {
            string str_result = "";
            try
            {
                // Rows are processed in grid order; the first failing row stops the loop, leaving
                // later rows and the queued deletes unattempted.
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)//全部行
                {
                    if (dgvRow.IsNewRow || getCellText(dgvRow.Cells["商品ID"]) == "") continue;

                    string state = getCellText(dgvRow.Cells["要保存吗"]);
                    if (state == "") continue;

                    // saveRow receives the same mark that selected this branch, so a row marked 修改
                    // is never sent through the insert path.
                    if (state == "修改" && !saveRow(dgvRow, "修改"))
                    {
                        throw new Exception($"因为:保存方式为[修改]的帐 保存失败。");
                    }

                    if (state == "新增" && !saveRow(dgvRow, "新增"))
                    {
                        throw new Exception($"因为:发现保存方式为[新增]但原始单据ID不为0。\r\n那么可能会保存出两张各自独立的原始单据。");
                    }
                }
                // A failed delete only shows a message and does not fail the save. The list is
                // cleared only when no row failed before this point.
                if (deleted_帐.Count > 0)//用于在新增状态保存被过滤掉的帐
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        // str_result is reused to hold the ID being deleted; this does not leak
                        // into the result, because the method returns an empty string after the
                        // loop.
                        str_result = (string)deleted_帐[i];
                        if (!biz_Soldalix_Out.Delete(str_result))
                            MessageBox.Show($"因为:[新增帐时]被移除的帐--保存时 没有成功删除");
                    }
                    // Cleared even when some deletes failed, so those IDs are not retried on a
                    // later save.
                    deleted_帐.Clear();
                }
                return "";
            }
            catch (Exception ex)
            {
                // The message from the first failing row becomes the result, which the caller
                // wraps into its own exception text.
                return ex.Message;
            }
        }
    }
}
