/*
 * Manages customers: it lists them, adds new ones, copies or edits an existing one, and deletes
 * them. Load picks the starting tab from a stored setting, sets up the count selector and the
 * price columns, and only then marks initialization done. Shown fills the tree and the list. Add,
 * copy and edit all go through the FrmD_InputCustomer dialog; after it returns OK the list is
 * rebuilt and, on the grid tab, the customer is reselected by ID. getSelectedCustomerID reads the
 * selection from whichever tab is active. refresh_列表和头像_并合计 loads one data set and redraws only
 * that tab's view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RightManage;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using System.Web;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        public Frm_Customer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of these steps matters. _IsInitOk becomes true only after the tab and the
        /// count index are set, so refreshes those settings might start are skipped; the first real
        /// refresh comes from Shown.
        /// </summary>
        private void Frm_Customer_Load(object sender, EventArgs e)
        {
            dgv_Main.DisabledAlternatingRowColors = false;
            this.Query_销售单.Hide();
            InitImageList();
            string strSql = CommonX.LoadReg("顾客资料界面", "默认型式", "顾客资料", "表格");
            // The view last chosen with the 图形/表格 buttons: "图形" opens on the icon view. Any
            // other value opens on the grid.
            if ((strSql == "图形"))
            {
                this.tabControl1.SelectTab(this.tabItem_图形);
            }
            else
            {
                this.tabControl1.SelectTab(this.tabItem_表格);
            }
            // Picks the first entry in the count selector.
            this.cb_数量显示类型.SelectedIndex = 0;
            this._IsInitOk = true;
            //设置   售出   跟新    的显示
            setControls_售价方案();
        }

        /// <summary>
        /// Switches between the 选定价格 and 顾客类型 columns. For example, with is_售价方案 "1" and is_保存
        /// false, 选定价格 is shown and 顾客类型 is hidden. When is_保存 is true, column visibility is left
        /// as it is, but the 设定顾客类型 menu item is still shown or hidden.
        /// </summary>
        public void setControls_售价方案()
        {
            // "0" means no price scheme: customers then get their prices from the customer type.
            if (global_Set.is_售价方案 != "0")
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["选定价格"].Visible = true;
                    this.dgv_Main.Columns["顾客类型"].Visible = false;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = false;
            }
            else
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["选定价格"].Visible = false;
                    this.dgv_Main.Columns["顾客类型"].Visible = true;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// The tree is refreshed before the list. _IsInitOk is already true by now, so the list
        /// refresh runs.
        /// </summary>
        private void Frm_Customer_Shown(object sender, EventArgs e)
        {
            this.custTree.Refresh_Tree();
            this.refresh_列表和头像_并合计();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            this.Add(true);
        }

        /// <summary>
        /// The record is reloaded by ID instead of being read from the row. The dialog opens in 修改
        /// mode with the customer's category number and name. If the dialog is cancelled, the list
        /// is not refreshed.
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Parameters.o_Customer _oCustomer = null;
            string strObjectName = getSelectedCustomerID();
            if (strObjectName == "")
            {
                return;
            }
            _oCustomer = Parameters.biz_Customer.Query_oByID(strObjectName);
            if (_oCustomer == null)
            {
                MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                return;
            }
            Common.FrmD_InputCustomer frm = new Common.FrmD_InputCustomer();
            frm._oCustomer = _oCustomer;
            frm._strOperatorType = ("修改");
            frm._CustomerTreeNumber = _oCustomer.分类编号;
            // If the category is not found, the dialog gets an empty category text.
            frm._CustomerTreeText = get分类名称(_oCustomer.分类编号);
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.refresh_列表和头像_并合计();
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                // The refresh rebuilds the grid, so the edited row is reselected by its ID. The
                // icon view gets no reselection.
                CommFun.SelectEditRow(dgv_Main, "顾客ID", strObjectName);
            }
        }

        /// <summary>
        /// Steps run in this order: load the customer, check whether it is used, ask the user to
        /// confirm, delete it, then delete its appended details. If the customer delete fails, the
        /// details stay and the list is not refreshed.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            Parameters.o_Customer _oCustomer = null;
            string strNumber = getSelectedCustomerID();
            if (strNumber == "")
            {
                return;
            }
            _oCustomer = Parameters.biz_Customer.Query_oByID(strNumber);
            if (_oCustomer == null)
            {
                //如果获得的对象为null
                return;
            }
            // A customer that bills already use blocks the delete before the user is even asked
            // to confirm.
            if (Parameters.biz_Customer.QueryCustomer_Used(strNumber))
            {
                MessageBox.Show(_strObjectName + _oCustomer.顾客名称 + "已有业务单据，不能删除！");
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("确定要删除" + _strObjectName + _oCustomer.顾客名称 + "吗？", "", MessageBoxButtons.OKCancel))
            {
                return;
            }
            if (!new Parameters.db_Customer().Delete(strNumber))
            {
                MessageBox.Show("删除被中断!此顾客异常现存！");
                return;
            }
            // A missing set means there are no details to remove.
            Parameters.os_CustomerAppend osSC = Parameters.biz_CustomerAppend.Query_osByCond("顾客ID=" + _oCustomer.顾客ID.ToString());
            if (osSC != null && osSC.objs != null)
            {
                for (int i = 0; i < osSC.objs.Length; i++)
                {
                    //删除此顾客的联系人明细
                    Parameters.biz_CustomerAppend.Delete(osSC.objs[i].信息ID.ToString());
                }
            }
            this.refresh_列表和头像_并合计();
        }

        /// <summary>
        /// Copy mode loads the selected customer, zeroes its amounts and passes it to the dialog.
        /// New mode passes null and takes the category from the tree node. The reselection
        /// afterwards uses frm._oCustomer, so it happens only if that is not null once the dialog
        /// closes.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Customer _oCustomer = null;
            string strObjectName = "";
            Common.FrmD_InputCustomer frm = new Common.FrmD_InputCustomer();
            if (IsCopyNew)
            {
                strObjectName = getSelectedCustomerID();
                if (strObjectName == "")
                {
                    return;
                }
                _oCustomer = Parameters.biz_Customer.Query_oByID(strObjectName);
                if (_oCustomer == null)
                {
                    MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                    return;
                }
                // These amounts are zeroed so the copied customer starts with no balances, points
                // or sales. Only its other fields carry over into the new record.
                _oCustomer.积分 = 0;
                _oCustomer.应收额 = 0;
                _oCustomer.预收款 = 0;
                _oCustomer.储值金额 = 0;
                _oCustomer.期初应收额 = 0;
                _oCustomer.期初已收额 = 0;
                _oCustomer.期初欠款额 = 0;
                _oCustomer.期初优惠额 = 0;
                _oCustomer.期初预收额 = 0;
                _oCustomer.累计积分 = 0;
                _oCustomer.累计消费金额 = 0;
                frm._CustomerTreeNumber = _oCustomer.分类编号;
                frm._CustomerTreeText = get分类名称(_oCustomer.分类编号);
                frm._strOperatorType = ("复制");
            }
            else
            {
                // Nodes at level 0 give no category, so the dialog opens with its category unset.
                if (this.custTree.SelectedNode != null && this.custTree.SelectedNode.Level > 0)
                {
                    frm._CustomerTreeNumber = ((Parameters.o_CustomerTree)this.custTree.SelectedNode.Tag).分类编号;
                    frm._CustomerTreeText = ((Parameters.o_CustomerTree)this.custTree.SelectedNode.Tag).名称;
                }
                frm._strOperatorType = ("新增");
            }
            frm._oCustomer = _oCustomer;
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.refresh_列表和头像_并合计();
            if (this.tabControl1.SelectedTab == this.tabItem_表格 && frm._oCustomer != null)
            {
                CommFun.SelectEditRow(dgv_Main, "顾客ID", frm._oCustomer.顾客ID.ToString());
            }
        }

        /// <summary>
        /// The ID of the customer selected in the view on the selected tab; "" when none is.
        /// </summary>
        private string getSelectedCustomerID()
        {
            if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return "";
                }
                return this.lstv_顾客.SelectedItems[0].Name;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return "";
            }
            return Convert.ToString(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value);
        }

        /// <summary>
        /// The name of the customer category with this 分类编号; "" when there is none.
        /// </summary>
        private string get分类名称(string str_分类编号)
        {
            if (string.IsNullOrEmpty(str_分类编号))
            {
                return "";
            }
            Parameters.o_CustomerTree oCustomerTree = Parameters.biz_CustomerTree.Query_oByCond("分类编号='" + str_分类编号.Replace("'", "''") + "'");
            return oCustomerTree == null ? "" : oCustomerTree.名称;
        }

        /// <summary>
        /// 更新顾客列表和头像并举合集
        /// </summary>
        public void refresh_列表和头像_并合计()
        {
            if (_IsInitOk == true)
            {
                System.Data.DataSet ds = getCustomerDataSet();
                if (this.tabControl1.SelectedTab == this.tabItem_图形)
                {
                    refresh_列表和头像(ds);
                }
                else
                {
                    Refresh_dgv_并计算合计(ds);
                }
            }
        }
    }
}
