/*
 * Lists purchase orders in the '已完成' state that have no rows in db_Soldalix_In_Order, and lets the
 * user move selected ones back to '已审核'. On load, an optional supplier set in _oSupplier becomes
 * the filter: Load_lst_转化完成订单 queries and filters the orders into lst_oPiao_In_Order, then
 * Refresh_Data writes each one into grid cells by hand and fills the totals line. The reverse
 * button works from the grid's selected rows and rebuilds the totals from the remaining cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using RightManage;
using My_System = Parameters.My_System;
namespace Stock
{
    /// <summary>
    /// 已全部转化的采购订单界面
    /// </summary>
    public partial class FrmD_已全部转化的采购订单 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 主构造函数
        /// </summary>
        public FrmD_已全部转化的采购订单()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public o_Supplier _oSupplier;

        #region 事件区

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmD_已全部转化的采购订单_Load(object sender, EventArgs e)
        {
            // Columns are not generated from data because Refresh_Data fills every cell itself.
            dgv_已全部转化订单.AutoGenerateColumns = false;
            // The supplier goes into txt_供应商.Tag, and both the query filter and the supplier-name
            // column read it from there.
            if (_oSupplier != null)
            {
                lb_供应商.Visible = true;
                txt_供应商.Visible = true;
                txt_供应商.Text = _oSupplier.名称;
                txt_供应商.Tag = _oSupplier;
            }
            try
            {
                // Any exception while loading is shown as a message, leaving the grid as far as it
                // was filled.
                Refresh_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Filled by Load_lst_转化完成订单; Refresh_Data relies on its entries being in the same order as
        /// the grid rows.
        /// </summary>
        private List<o_Piao_In_Order> lst_oPiao_In_Order = new List<o_Piao_In_Order>();//订单信息
        /// <summary>
        /// 窗体载入时加载订单列表
        /// </summary>
        /// <returns></returns>
        public bool Load_lst_转化完成订单()
        {
            // With supplier 7, LimitLibID 3 and chain mode, the condition becomes " State ='已完成'
            // and Supplier_ID=7 and stockid=3 order by Supplier_ID".
            string str_objs;
            os_Piao_In_Order oPiao;
            o_Piao_In_Order oTemp;
            str_objs = "";
            str_objs += " State ='已完成'";
            if (txt_供应商.Tag != null)
            {
                str_objs += " and Supplier_ID=" + ((o_Supplier)txt_供应商.Tag).供应商ID;
            }
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                str_objs += " and stockid=" + Frame.global_Set.LimitLibID.ToString();
            }
            str_objs += " order by Supplier_ID";
            oPiao = biz_Piao_In_Order.Query_osByCond(str_objs);//获取入库订单
            // False only when the query itself returns null; an empty result still returns true.
            if (oPiao == null)
            {
                return false;
            }
            for (int i = 0; i < oPiao.objs.Length; i++)
            {
                //判断该条订单是不是已转化完
                DataSet ds = new db_Soldalix_In_Order().SelectBy_InPiaoID(oPiao.objs[i].订单票ID.ToString(), "");
                // An order is kept only when this lookup finds nothing: a null set, a null first
                // table or zero rows.
                if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
                {
                    oTemp = oPiao.objs[i];
                    lst_oPiao_In_Order.Add(oTemp);
                }
            }

            return true;
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Refresh_Data()
        {
            o_Piao_In_Order oPiao_in;
            o_Supplier oSupplier;
            if (Load_lst_转化完成订单() == false)
            {
                dgv_已全部转化订单.DataSource = null;
                return;
            }

            // Rows[i] is the row added in the same pass only when the grid starts with no rows.
            for (int i = 0; i < lst_oPiao_In_Order.Count; i++)
            {
                dgv_已全部转化订单.Rows.Add(new DataGridViewRow());
                oPiao_in = lst_oPiao_In_Order[i];
                dgv_已全部转化订单.Rows[i].Cells["订单票ID"].Value = oPiao_in.订单票ID.ToString();
                dgv_已全部转化订单.Rows[i].Cells["票号"].Value = oPiao_in.票号;
                // With no supplier filter, each order's supplier is fetched by its ID; otherwise
                // the supplier in the Tag is reused.
                if (txt_供应商.Text.Trim() == "")
                {
                    oSupplier = biz_Supplier.Query_oByID(oPiao_in.供应商ID.ToString());
                }
                else
                {
                    oSupplier = (o_Supplier)txt_供应商.Tag;
                }
                dgv_已全部转化订单.Rows[i].Cells["供应商名称"].Value = oSupplier.名称;
                dgv_已全部转化订单.Rows[i].Cells["品种数"].Value = oPiao_in.品种数.ToString();
                dgv_已全部转化订单.Rows[i].Cells["订单金额"].Value = oPiao_in.订单金额.ToString();
                dgv_已全部转化订单.Rows[i].Cells["经办人"].Value = oPiao_in.经办人;
                dgv_已全部转化订单.Rows[i].Cells["操作员"].Value = oPiao_in.操作员;
                dgv_已全部转化订单.Rows[i].Cells["录入日期"].Value = oPiao_in.录入日期;
                // A delivery date with year 1980 or earlier leaves the cell empty.
                if (oPiao_in.交货日期.Year > 1980)
                {
                    dgv_已全部转化订单.Rows[i].Cells["交货日期"].Value = oPiao_in.交货日期;
                }
                dgv_已全部转化订单.Rows[i].Cells["备注"].Value = oPiao_in.备注;
                
            }

            decimal dec = 0;
            int icout = 0;
            for (int i = 0; i < lst_oPiao_In_Order.Count; i++)
            {
                dec += lst_oPiao_In_Order[i].订单金额;
                icout += lst_oPiao_In_Order[i].品种数;
            }

            // For orders of 100.50 with 3 varieties and 200 with 2, this shows 2 orders, 5.00
            // varieties and 300.50.
            txt_明细合计.Text = "∑共：" + lst_oPiao_In_Order.Count.ToString() + "张,       " + icout.ToString("N2") + " 个品种        " + dec.ToString("N2");
        }
        /// <summary>
        /// 反核销事件
        /// </summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            int countpinzhong = 0;
            decimal money = 0;
            int ic = dgv_已全部转化订单.SelectedRows.Count;
            if (ic < 1)
            {
                MessageBox.Show("请先选择要反核销的订单！");
                return;
            }

            if (MessageBox.Show("您确定要进行 " + ic.ToString() + " 张订单的【反核销】操作吗？", "",
                                                                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Walking down from the last selected position means removing the current row leaves
            // the positions still to visit in place.
            ic = dgv_已全部转化订单.SelectedRows.Count;
            for (int i = ic; i > 0; i--)
            {
                string str_PiaoID = dgv_已全部转化订单.SelectedRows[i - 1].Cells[订单票ID.Name].Value.ToString();
                o_Piao_In_Order oPiao_InTemp = biz_Piao_In_Order.Query_oByID(str_PiaoID);
                // Any stop below returns at once: orders already handled stay reversed and out of
                // the grid, and the totals are not rebuilt.
                if (oPiao_InTemp == null)
                {
                    MessageBox.Show("未找到该订单！");
                    return;
                }
                // A reversed order is back in the 已审核 state.
                if (oPiao_InTemp.状态 == "已审核")
                {
                    MessageBox.Show("该订单已【反核销】，当前状态：" + oPiao_InTemp.状态);
                    return;
                }
                int busyWorkID = 0;
                // True means another workstation holds the order for editing; its number comes
                // back through busyWorkID.
                if (My_System.忙状态控制.TestBusy_票(My_System.BusyState_功能.修改, oPiao_InTemp.订单票ID, ref busyWorkID))
                {
                    MessageBox.Show("该订单正被 " + busyWorkID + " 号工作站操作，请稍后再试！");
                    return;
                }
                oPiao_InTemp.状态 = "已审核";
                if (biz_Piao_In_Order.Modify(oPiao_InTemp, "反核销") == false)
                {
                    MessageBox.Show("反核销失败！");
                    return;
                }

                dgv_已全部转化订单.Rows.RemoveAt(dgv_已全部转化订单.SelectedRows[i - 1].Index);
            }

            // An empty grid clears the totals instead of showing zeros.
            if (dgv_已全部转化订单.Rows.Count < 1)
            {
                txt_明细合计.Text = "";
                return;
            }
            for (int i = 0; i < dgv_已全部转化订单.Rows.Count; i++)
            {
                // These cells hold the ToString text written by Refresh_Data, so they are parsed
                // back into numbers.
                countpinzhong += int.Parse(dgv_已全部转化订单.Rows[i].Cells[品种数.Name].Value.ToString());
                money += decimal.Parse(dgv_已全部转化订单.Rows[i].Cells[订单金额.Name].Value.ToString());
            }
            txt_明细合计.Text = "∑共：" + dgv_已全部转化订单.Rows.Count.ToString() + "张,       " + countpinzhong.ToString("N2") + " 个品种        " + money.ToString("N2");
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void btn_全选_Click(object sender, EventArgs e)
        {
            // Marks every row as selected, so the reverse button then acts on all listed orders.
            if (dgv_已全部转化订单.Rows.Count == 0)
            {
                return;
            }
            for (int i = 0; i < dgv_已全部转化订单.Rows.Count; i++)
            {
                dgv_已全部转化订单.Rows[i].Selected = true;
            }
        }
        #endregion

    }
}
