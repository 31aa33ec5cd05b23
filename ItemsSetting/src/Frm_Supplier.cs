/*
 * A supplier maintenance window that lists suppliers either in a grid tab or in an icon list tab
 * and opens FrmD_InputSupplier to add, copy or edit a record. Each action first reads the selected
 * supplier's key from whichever tab is showing, then loads the full record through
 * biz_Supplier.Query_oByID. After any save or delete the list is rebuilt with setListViewAndcount,
 * and in the grid tab the edited row is selected again. Deletion is refused while inbound
 * documents or payment records still point at the supplier, and once the supplier row is gone, its
 * appended records are removed one by one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using System.Data.SqlClient;

namespace ItemsSetting
{
    /// <summary>
    /// <Para>功能描述：供应商资料编辑窗口</Para>
    /// </summary>
   
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        #region 窗体加载事件
        /// <summary>
        /// Object word placed into every message box text, so "没有找到对应的" becomes "没有找到对应的供应商！".
        /// </summary>
        private string _strObjectName = "供应商";
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_供应商名称;
        private Frame.TextNumBox txt_供应商名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改期初应付额;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// Each item's Name holds the supplier key, which is what Add, Modification and the delete
        /// handler read in the icon tab.
        /// </summary>
        private System.Windows.Forms.ListView lstv_供应商;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_修改期初预付额;
        private System.Windows.Forms.CheckBox chk_显示停用;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        /// <summary>
        /// The column name 供应商ID is the key that Add, Modification, the delete handler and
        /// CommFun.SelectEditRow look up, so renaming this column breaks all of them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初已付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;

        public Frm_Supplier()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// Startup shows the view saved by the 图形/表格 buttons. Only the value "图形" selects the
        /// icon view; any other value, including the default, falls through to the table view.
        /// </summary>
        private void Frm_Supplier_Load(object sender, System.EventArgs e)
        {
            string SetData_BD_SupplierDisplayMode = "";

            // Turned off so that only the designer-defined columns appear when the grid is bound.
            dgv_Main.AutoGenerateColumns = false;
            InitImageList();

            #region 启动时设置管理
            // Reads the saved startup view under the given section and key, and falls back to "表格"
            // when nothing is stored.
            SetData_BD_SupplierDisplayMode = CommonX.LoadReg("供应商资料界面", "默认型式", "供应商资料", "表格");
            if (SetData_BD_SupplierDisplayMode == "图形")
            {
                btn_图形.Enabled = true;
                btn_表格.Enabled = false;
                tabControl1.SelectedTab = tabItem_图形;
                // Returning here skips the table-view settings below, which would otherwise undo
                // the icon-view choice.
                return;
            }

            btn_图形.Enabled = false;
            btn_表格.Enabled = true;
            tabControl1.SelectedTab = tabItem_表格;
            #endregion
        }
        #endregion

        #region 加载窗体之前触发的事件
        /// <summary>
        /// Shown fires after Load, so the tab chosen at startup is already in place when the list
        /// is first filled.
        /// </summary>
        private void Frm_Supplier_Shown(object sender, System.EventArgs e)
        {
            //数量显示类型
            cb_数量显示类型.SelectedIndex = 0;

            // Runs after the count selector is set, so the first load uses the option at index 0
            // rather than an unselected combo.
            setListViewAndcount();
        }
        #endregion

        #region 初始化图片集合
        private void InitImageList()
        {
            Image img;

            // Set before any image is added, so the supplier icons are held at 32-bit depth.
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

            img = CommonBiz.GetImageResource("Supplier_32");
            // The large and small supplier icons are stored under fixed keys, so items can refer
            // to them by name rather than by index.
            imageListMain.Images.Add("ImageKey1", img);

            img = CommonBiz.GetImageResource("Supplier_24");
            imageListMain.Images.Add("ImageKey2", img);

            img = CommonBiz.GetImageResource("Chart_32");
            btn_图形.Image = img;

            img = CommonBiz.GetImageResource("Management_32");
            btn_表格.Image = img;
        }
        #endregion
        #region 查询按钮
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            setListViewAndcount();
        }
        #endregion

        #region 增加新增按钮事件
        private void btn_新增_Click(object sender, System.EventArgs e)
        {
            Add(false);
        }
        #endregion

        #region 增加复制新增按钮事件
        private void btn_复制新增_Click(object sender, System.EventArgs e)
        {
            Add(true);
        }

        #region 新增函数，增加复制新增按钮
        /// <summary>
        /// Builds the starting record for the input dialog: a plain add passes null with operator
        /// type "New", while a copy-add passes the selected supplier with its balances cleared and
        /// type "CopyNew".
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            o_Supplier oObject = null;
            string pk = "";
            FrmD_InputSupplier frmD;

            if (IsCopyNew)
            {
                // The two tab checks are separate ifs, so only the tab being shown supplies the
                // key; if neither matches, oObject stays null and the not-found message appears.
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (dgv_Main.RowCount < 1)
                        return;
                    if (dgv_Main.SelectedRows.Count < 1)
                        return;
                    // The grid key sits in the 供应商ID column. In the icon view the item's Name
                    // holds the same key.
                    pk = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                    oObject = biz_Supplier.Query_oByID(pk);
                }

                if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_供应商.Items.Count < 1)
                        return;
                    if (lstv_供应商.SelectedItems.Count < 1)
                        return;
                    pk = lstv_供应商.SelectedItems[0].Name;
                    oObject = biz_Supplier.Query_oByID(pk);
                }

                if (oObject == null)
                {
                    MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                    return;
                }

                //复制新增时金额清零
                oObject.应付额 = new decimal(0);
                oObject.期初应付额 = new decimal(0);
                oObject.期初已付额 = new decimal(0);
                oObject.期初欠款额 = new decimal(0);
                oObject.期初优惠额 = new decimal(0);
                oObject.期初预付额 = new decimal(0);
            }

            frmD = new FrmD_InputSupplier();
            //保存数据到提示窗体里
            frmD._oSupplier = oObject;

            if (IsCopyNew)
            {
                frmD._strOperatorType = "CopyNew";
            }
            else
            {
                frmD._strOperatorType = "New";
            }

            // Any result other than Cancel is treated as a save, and the list is reloaded.
            if (frmD.ShowDialog() == DialogResult.Cancel)
                return;

            setListViewAndcount();

            //保存成功后定位到新增的供应商所在行
            if (tabControl1.SelectedTab == tabItem_表格)
                if (frmD._oSupplier != null)
                    CommFun.SelectEditRow(dgv_Main, "供应商ID", frmD._oSupplier.供应商ID.ToString());
        }
        #endregion //Add(bool IsCopyNew)
        #endregion //btn_复制新增_Click(object sender, System.EventArgs e)

        #region 修改按钮
        private void btn_修改_Click(object sender, System.EventArgs e)
        {
            Modification();
        }
        #endregion

        #region 修改函数
        /// <summary>
        /// Same selection logic as the copy path of Add, but the loaded record goes to the dialog
        /// unchanged with type "Modify".
        /// </summary>
        private void Modification()
        {
            o_Supplier oObject = null;
            string pk = "";
            FrmD_InputSupplier frmD;

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                    return;
                if (dgv_Main.SelectedRows.Count < 1)
                    return;
                pk = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                oObject = biz_Supplier.Query_oByID(pk);
            }

            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                    return;
                if (lstv_供应商.SelectedItems.Count < 1)
                    return;
                pk = lstv_供应商.SelectedItems[0].Name;
                oObject = biz_Supplier.Query_oByID(pk);
            }

            if (oObject == null)
            {
                MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                return;
            }

            frmD = new FrmD_InputSupplier();
            frmD._oSupplier = oObject;
            frmD._strOperatorType = "Modify";

            if (frmD.ShowDialog() == DialogResult.Cancel)
                return;

            //保存数据并刷新窗口
            setListViewAndcount();

            if (tabControl1.SelectedTab == tabItem_表格)
                CommFun.SelectEditRow(dgv_Main, "供应商ID", pk);
        }
        #endregion

        #region 删除按钮
        /// <summary>
        /// When the grid holds rows but none is selected, or the icon list has no selected item,
        /// the handler returns before any query is made.
        /// </summary>
        private void btn_删除_Click(object sender, System.EventArgs e)
        {
            o_Supplier oObject = null;
            string pk = "";

            os_Piao_In DelRecPiePrice;
            string os_YingSF_recPrice;
            os_YingSF_rec DelSF_rec;

            //批量操作
            os_SupplierAppend oDelOVO;
            int i;
            int k;

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                    return;
                if (dgv_Main.SelectedRows.Count < 1)
                    return;
                pk = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                    return;
                if (lstv_供应商.SelectedItems.Count < 1)
                    return;
                pk = lstv_供应商.SelectedItems[0].Name;
            }

            // The record is loaded again so the checks below use the stored 供应商ID rather than the
            // raw string; when no record comes back, the handler stops with no message.
            oObject = biz_Supplier.Query_oByID(pk);
            if (oObject == null)
                return;

            //检查是否存在单据
            DelRecPiePrice = biz_Piao_In.Query_osByCond("a.供应商ID=" + oObject.供应商ID.ToString());
            if (DelRecPiePrice != null && DelRecPiePrice.objs != null && DelRecPiePrice.objs.Length > 0)
            {
                MessageBox.Show("该" + _strObjectName + "已有入库单据，不能删除！");
                return;
            }

            //检查是否存在应收应付记录
            os_YingSF_recPrice = "单位ID=" + oObject.供应商ID.ToString() + " and 收款或付款='付款'";
            DelSF_rec = biz_YingSF_rec.Query_osByCond(os_YingSF_recPrice);
            // Here any non-null result stops the delete, whatever the objs array holds.
            if (DelSF_rec != null)
            {
                MessageBox.Show("该" + _strObjectName + "已有付款记录，不能删除！");
                return;
            }

            //显示确认是否删除
            if (MessageBox.Show("确定要删除" + _strObjectName + oObject.名称 + "吗？", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The supplier row is deleted first. On failure the handler stops, so the appended
            // records are still in place.
            if (!biz_Supplier.Delete(pk))
            {
                MessageBox.Show("删除失败！");
                return;
            }

            //删除附加资料
            oDelOVO = biz_SupplierAppend.Query_osByCond("供应商ID=" + oObject.供应商ID.ToString());
            if (oDelOVO != null && oDelOVO.objs != null)
            {
                for (i = 0; i < oDelOVO.objs.Length; i++)
                {
                    k = oDelOVO.objs[i].信息ID;
                    biz_SupplierAppend.Delete(k.ToString());
                }
            }

            //刷新
            setListViewAndcount();
        }
        #endregion
    }
}
