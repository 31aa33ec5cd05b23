using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RightManage;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using DataBase;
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

        private void FrmQ_Customer_Load(object sender, EventArgs e)
        {
            dgv_Main.DisabledAlternatingRowColors = false;
            // The column is removed, not just hidden, so later lookups of it by name on this grid
            // find nothing when this check fails.
            if (!JIL.maga.Is度量衡())
            {
                dgv_Main.Columns.Remove("dgvtxt_合计销售数量");
            }
            this.Query_销售单.Hide();
            InitImageList();
            string strSql = (string)MySql_DBA.GetValue("parameters", "销售单", "reg_id", "Edition");
            // Edition "版本B" opens on the icon view. Any other value opens on the grid.
            if ((strSql == "版本B"))
            {
                this.tabControl1.SelectTab(this.tabItem_图形);
            }
            else
            {
                this.tabControl1.SelectTab(this.tabItem_表格);
            }
            // Index 0 needs the combo box to hold at least one item before load.
            this.cb_数量显示类型.SelectedIndex = 0;
            // The refresh does nothing until this flag is set. The first real load happens in the
            // Shown handler, after the tree is built.
            this._IsInitOk = true;
            //设置   售出   跟新    的显示
            setControls_售价方案();
        }

        public void setControls_售价方案()
        {
            if (JIL.maga.Get售价方案() == "dgvgCbx_售价方案")
            {
                // While the grid is in save mode, column visibility is left untouched. The menu
                // item's visibility is always updated.
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["dgvgCbx_售价方案"].Visible = true;
                    this.dgv_Main.Columns["dgvcbx_顾客类型"].Visible = false;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = false;
            }
            else
            {
                if (!this.dgvToolButton1.is_保存)
                {
                    this.dgv_Main.Columns["dgvgCbx_售价方案"].Visible = false;
                    this.dgv_Main.Columns["dgvcbx_顾客类型"].Visible = true;
                }
                this.设定顾客类型ToolStripMenuItem.Visible = true;
            }
        }

        private void Frm_Customer_Shown(object sender, EventArgs e)
        {
            this.custTree.SetTree();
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

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Parameters.o_Customer _oCustomer = null;
            string strObjectName = "";
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                strObjectName = dgv_Main.SelectedRows[0].Cells[_strObjectName + "编号"].Value.ToString();
            }
            if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                strObjectName = this.lstv_顾客.SelectedItems[0].Tag.ToString();
            }
            _oCustomer = (Parameters.o_Customer)Function.Get物件ByName(strObjectName);
            if ((object)_oCustomer == null)
            {
                MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                return;
            }
            Common.FrmD_InputCustomer frm = new Common.FrmD_InputCustomer();
            frm._oCustomer = _oCustomer;
            frm._strOperatorType = ("Modify");
            frm._CustomerTreeNumber = _oCustomer.oCustomerTree;
            // The category object is looked up as "CustomerTree_" + category number + "Total". If
            // none is found, the dialog gets an empty category text.
            Parameters.o_CustomerTree oCustomerTree = (Parameters.o_CustomerTree)JIL.maga.Get物件ByName("CustomerTree_" + _oCustomer.oCustomerTree + "Total");
            frm._CustomerTreeText = oCustomerTree == null ? "" : oCustomerTree.Text;
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.refresh_列表和头像_并合计();
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                // The refresh rebuilds the grid, so the edited row is reselected by its number.
                // The icon view gets no reselection.
                Function.SelectDgvRow(dgv_Main, "dgvtxtNumber", strObjectName);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            Parameters.o_Customer _oCustomer = null;
            string strNumber = "";
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (this.dgv_Main.Rows.Count < 1)
                {
                    return;
                }
                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                strNumber = dgv_Main.SelectedRows[0].Cells[_strObjectName + "编号"].Value.ToString();
            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                strNumber = this.lstv_顾客.SelectedItems[0].Tag.ToString();
            }
            _oCustomer = (Parameters.o_Customer)Function.Get物件ByName(strNumber);
            if ((object)_oCustomer == null)
            {
                //如果获得的对象为null
                return;
            }
            // A non-empty deletion hint blocks the delete before the user is even asked to
            // confirm.
            string sz = _oCustomer.Get删除提示();
            if (sz != "")
            {
                MessageBox.Show(sz);
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("确定要删除" + _strObjectName + _oCustomer._Name + "吗？", "", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // The customer is deleted before its contact details. If this delete fails, the
            // details are kept and nothing else changes.
            if (!Function.delObjectByName(strNumber))
            {
                MessageBox.Show("删除被中断!此顾客异常现存！");
                return;
            }
            // The contact detail set is keyed by "Customers" plus the customer number. A missing
            // set means there are no details to remove.
            Parameters.os_CustomerAppend osSC = (Parameters.os_CustomerAppend)JIL.maga.GetObjectSet("Customers" + strNumber);
            if (osSC != null)
            {
                for (int i = 0; i < osSC.objs.Length; i++)
                {
                    int dcAppend = osSC.objs[i]._dcNumber;
                    //删除此顾客的联系人明细
                    Function.delObjectByNumber(dcAppend.ToString());
                }
            }
            this.refresh_列表和头像_并合计();
        }

        private void Add(bool IsCopyNew)
        {
            Parameters.o_Customer _oCustomer = null;
            string strObjectName = "";
            Common.FrmD_InputCustomer frm = new Common.FrmD_InputCustomer();
            if (IsCopyNew)
            {
                if (this.tabControl1.SelectedTab == this.tabItem_表格)
                {
                    if (this.dgv_Main.Rows.Count < 1)
                    {
                        return;
                    }
                    if (this.dgv_Main.SelectedRows.Count < 1)
                    {
                        return;
                    }
                    strObjectName = dgv_Main.SelectedRows[0].Cells[_strObjectName + "编号"].Value.ToString();
                    _oCustomer = (Parameters.o_Customer)Function.Get物件ByName(strObjectName);
                }
                if (this.tabControl1.SelectedTab == this.tabItem_图形)
                {
                    if (this.lstv_顾客.Items.Count < 1)
                    {
                        return;
                    }
                    if (this.lstv_顾客.SelectedItems.Count < 1)
                    {
                        return;
                    }
                    strObjectName = this.lstv_顾客.SelectedItems[0].Tag.ToString();
                    _oCustomer = (Parameters.o_Customer)Function.Get物件ByName(strObjectName);
                }
                if ((object)_oCustomer == null)
                {
                    MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                    return;
                }
                // These totals are zeroed so the copied customer starts with no stock, transfers,
                // sales or receipts. Only its other fields carry over into the new record.
                _oCustomer.dcin库存 = 0;
                _oCustomer.dc合计金额转入 = 0;
                _oCustomer.dc合计金额转出 = 0;
                _oCustomer.dc合计本位币转出 = 0;
                _oCustomer.dc合计本位币转入 = 0;
                _oCustomer.dc合计销售数量 = 0;
                _oCustomer.dc合计销售额 = 0;
                _oCustomer.dc合计销售本位币 = 0;
                _oCustomer.dc合计收款 = 0;
                _oCustomer.dc合计收款本位币 = 0;
                frm._CustomerTreeNumber = _oCustomer.oCustomerTree;
                Parameters.o_CustomerTree oCustomerTree = (Parameters.o_CustomerTree)JIL.maga.Get物件ByName("CustomerTree_" + _oCustomer.oCustomerTree + "Total");
                frm._CustomerTreeText = oCustomerTree == null ? "" : oCustomerTree.Text;
                frm._strOperatorType = ("CopyNew");
            }
            else
            {
                // The root node (level 0) is not a category, so a new customer is pre-filled with
                // a category only when a deeper node is selected.
                if (this.custTree.SelectedNode != null && this.custTree.SelectedNode.Level > 0)
                {
                    frm._CustomerTreeNumber = ((Parameters.o_CustomerTree)this.custTree.SelectedNode.Tag).Number;
                    frm._CustomerTreeText = this.custTree.GetNodeText(this.custTree.SelectedNode);
                }
                frm._strOperatorType = ("New");
            }
            // For a plain new customer this is null, and the dialog creates the record itself.
            frm._oCustomer = _oCustomer;
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.refresh_列表和头像_并合计();
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                // This relies on the dialog leaving a non-null customer with its number set
                // whenever it closes without Cancel.
                Function.SelectDgvRow(dgv_Main, "dgvtxtNumber", frm._oCustomer.Number.ToString());
            }
        }

        /// <summary>
        /// 更新顾客列表和头像并举合集
        /// </summary>
        public void refresh_列表和头像_并合计()
        {
            // Before load finishes, this skips the data fetch entirely. Only the view on the
            // selected tab is rebuilt; the other one is left as it was.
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
