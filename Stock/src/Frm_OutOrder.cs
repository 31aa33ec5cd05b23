/*
 * A Windows Forms window for order tickets, built on FrmBaseFrame, with draft, reviewed and
 * completed tabs; each tab shows its tickets either as ListView icons or as DataGridViewX rows.
 * Loading runs Frm_InOrder_Load first, then loadPacket, which asks the current operator's rights
 * and shows or hides the reverse-review button and four grid tool buttons. Get_选中ID turns the
 * current selection into a ticket ID, reading a ListView or a grid depending on _Global_窗体样式. Two
 * child editors, _FrmOutOrderEdit and _FrmOutLibEdit, sit in private fields; _state_窗口票状态 records
 * which of the State_窗口票状态 modes the open editor is in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using System.Drawing.Imaging;

using Parameters;
using Stock;
using Common;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        #region 控件

        /// <summary>
        /// Holds the form's components; Dispose releases it only when disposing is true and it is
        /// not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        /// <summary>
        /// The tab control whose SelectedPageChanged and TabItemOpen handlers appear in this class.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_订单;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_草稿;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_完成;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// ListView for reviewed tickets; in the icon view Get_选中ID reads the ticket ID from the
        /// Tag of its first selected item.
        /// </summary>
        private System.Windows.Forms.ListView lstv_已审核;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查看已审核;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.ListView lstv_出库单_审核订单;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.ButtonX btn_打开入库单;
        private DevComponents.DotNetBar.PanelEx panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ListView lstv_已完成;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.ButtonX btn_打开已完成;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ListView lstv_出库单_完成订单;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.Panel panel12;
        private DevComponents.DotNetBar.ButtonX btn_查看入库单;
        private DevComponents.DotNetBar.ButtonX btn_删除已审核;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.PanelEx panel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// ListView for draft tickets; like the other ListViews, it is read by Get_选中ID only when
        /// _Global_窗体样式 is 大图标.
        /// </summary>
        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_清空草稿;
        private DevComponents.DotNetBar.ButtonX btn_删除草稿;
        private DevComponents.DotNetBar.ButtonX btn_打开草稿;
        private System.Windows.Forms.Panel panel14;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private DevComponents.DotNetBar.ButtonX btn_新入库票;
        private DevComponents.DotNetBar.ButtonX btn_查询已完成;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval dtp_日期;
        /// <summary>
        /// The only field in this class declared public, so code outside the form can reach this
        /// tab item directly.
        /// </summary>
        public DevComponents.DotNetBar.TabItem tab_已审核;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        private DevComponents.DotNetBar.PanelEx panel_TopBtns;
        private DevComponents.DotNetBar.PanelEx btn_已完成;
        private DevComponents.DotNetBar.PanelEx btn_已审核;
        private DevComponents.DotNetBar.PanelEx btn_草稿;
        private DevComponents.DotNetBar.ButtonX btn_反完成;
        private DevComponents.DotNetBar.ButtonX btn_完成;
        private DevComponents.DotNetBar.ButtonX btn_审核;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.ButtonX btn_删除草稿销售单;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_业务员;
        private System.Windows.Forms.ContextMenuStrip Menu_业务员;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_所有业务员;
        private System.Windows.Forms.ToolStripMenuItem tttToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_汇总;
        private System.Windows.Forms.ToolStripMenuItem 按顾客汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 按商品汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 缺货汇总ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_汇总;
        private DevComponents.DotNetBar.ButtonX btn_已全部转化的订单;
        /// <summary>
        /// Its visibility is set from _isHave_单据反审核权 in loadPacket, so operators without the
        /// reverse-review right never see it.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_生成采购订单;
        private Common.DateInterval dtp_已审核;
        private DevComponents.DotNetBar.ButtonX btn_已审核查询;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_复制销售订单;
        private DevComponents.DotNetBar.ButtonX btn_样式;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_样式;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_样式;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_大图标;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_详细信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单草稿;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单草稿_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单草稿_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单审核;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单审核_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单审核_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单完成;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单完成_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单完成_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_保存布局;
        /// <summary>
        /// The first of four tool buttons whose visibility loadPacket ties to _isHave_表格工具使用权.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_订单草稿;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单审核;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单生成销售单;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单完成;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单对应的销售单;
        /// <summary>
        /// In the list view, Get_选中ID reads the selected row of grids like this one instead of a
        /// ListView.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单草稿;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单完成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单对应的销售单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单生成销售单;
        private DevComponents.DotNetBar.ButtonX btn_浮窗显示;
        /// <summary>
        /// Columns are grouped by a prefix matching their grid; an ID column such as this can be
        /// passed to Get_选中ID as col_ID, and only its Index is used to pick the cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_网上订单状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_网上订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_网上订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_网上订单状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_网上订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_税额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的销售单_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_销售票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_税额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成销售单_时间;
        private DevComponents.DotNetBar.ButtonX btn_刷新;

        private Common.FrmD_浮窗显示票账信息 _FrmD_浮窗显示票账信息;
        private System.Drawing.Point _ClosePoint;
        private System.Drawing.Point _UserMousePostion;
        /// <summary>
        /// Chooses the path in Get_选中ID: 大图标 reads a ListView, and any other value reads a
        /// DataGridView, so a field left at its default also takes the grid path unless the default
        /// is 大图标.
        /// </summary>
        private enum_窗体样式_大图标或列表 _Global_窗体样式;

        #endregion

        #region 初始化窗体




        /// <summary>
        /// Does no work of its own: it only fixes the order of the two setup calls.
        /// </summary>
        private void Frm_OutOrder_Load(object sender, EventArgs e)
        {
            // Runs before loadPacket, so the platform is set up before the permissions are read.
            Frm_InOrder_Load(sender, e);

            loadPacket();

        }

        /// <summary>
        /// Designer-style dispose: the container is released only on an explicit Dispose, while
        /// base.Dispose runs on every path so FrmBaseFrame can free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads two rights once through os_NowOperatorRights.HaveRight(module, action), keeps the
        /// results in the _isHave_ fields and applies them to control visibility; both fields stay
        /// false until this has run.
        /// </summary>
        private void loadPacket()
        {
            //--------------------权限

            _isHave_单据反审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核");

            // Example: if HaveRight returns false for ("表格工具权限", "使用"), the field is false and all
            // four tool buttons set below are hidden.
            _isHave_表格工具使用权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("表格工具权限", "使用");

            //直接权限

            this.btn_反审核.Visible = _isHave_单据反审核权;

            // The tool button of dgv_订单对应的销售单 is not switched here; Frm_InOrder_Load has
            // switched it with the other four.
            this.dgvToolButton_订单草稿.Visible = _isHave_表格工具使用权;
            this.dgvToolButton_订单审核.Visible = _isHave_表格工具使用权;
            this.dgvToolButton_订单生成销售单.Visible = _isHave_表格工具使用权;
            this.dgvToolButton_订单完成.Visible = _isHave_表格工具使用权;
        }


        #endregion

        #region 主操作编辑窗口



        /// <summary>
        /// Takes the editor by ref so the caller's own field, such as _FrmOutLibEdit, is set to
        /// null, not just a local copy; the caller can then test for null to know the editor must
        /// be built again.
        /// </summary>
        private void DisPoseFrm_OutLibEdit(ref Frm_OutLib_Edit frm)
        {
            // Any exception is swallowed. With frm already null, Dispose throws, the assignment
            // below is skipped and frm stays null; if Dispose itself throws on a live form, frm
            // keeps its old reference.
            try
            {
                frm.Dispose();
                // Runs only after Dispose returns without error, so a null here means the form was
                // disposed.
                frm = null;
            }
            catch { }
        }

        //销售单操作窗体
        private Frm_OutOrder_Edit _FrmOutOrderEdit;//订单
        /// <summary>
        /// Release it through DisPoseFrm_OutLibEdit(ref _FrmOutLibEdit) so this field is cleared
        /// along with the form.
        /// </summary>
        private Frm_OutLib_Edit _FrmOutLibEdit;//出库单




        /// <summary>
        /// One set of states drives two editors: Open_订单票 and Open_出库单 use 新增, 修改 and 只读.
        /// </summary>
        private enum State_窗口票状态
        {
            /// <summary>
            /// Zero is the enum default, so _state_窗口票状态 reads 未设置 until it is first assigned.
            /// </summary>
            未设置 = 0,
            /// <summary>
            /// Members without an explicit value count up from the one before: 新增 is 1, 修改 2, 只读 3,
            /// and so on.
            /// </summary>
            新增,
            修改,
            只读,
            草稿,
            新票,
            加载报价单草稿,
            已完成,
            加载报价单已完成,
            反完成,
            已审核,
            反审核,
            空白,
            删除草稿,
            删除已审核,
            复制单据,

            /// <summary>
            /// The blank line above does not restart numbering: 出库单草稿 is 16 and the last member,
            /// 新入库票, is 19. Inserting a member anywhere above shifts every later value, so any
            /// stored integer form of a state would change meaning.
            /// </summary>
            出库单草稿,
            加载综合查询已完成,
            进行中票,
            新入库票,
        };

        /// <summary>
        /// The state the open editor was opened in; Close_订单票 reads it.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;

        /// <summary>
        /// Set only by loadPacket in this class; false before the form has loaded.
        /// </summary>
        private bool _isHave_单据反审核权;
        /// <summary>
        /// Also set only by loadPacket; it decides the visibility of the four grid tool buttons.
        /// </summary>
        private bool _isHave_表格工具使用权;

        private void tab_订单_SelectedPageChanged(object sender, EventArgs e)
        {
            var tab = (DevComponents.DotNetBar.TabControl)sender;
            switch (tab.SelectedTabIndex)
            {
                case 0: break;
                case 1: break;
                case 2: break;
                case 3: break;
            }
        }

        /// <summary>
        /// The order shown in the order editor; Close_订单票 takes it back from the editor.
        /// </summary>
        private Parameters.o_Piao_Out_Order _oPiaoOutOrder;
        /// <summary>
        /// The sales ticket shown in _FrmOutLibEdit.
        /// </summary>
        private Parameters.o_Piao_Out _oPiaoOut;



        #endregion

        #region 主函数

        /// <summary>
        /// The ID of the selected order or sales ticket: the item's Tag in the icon view, the
        /// given column of the selected row in the list view; -1 when nothing is selected.
        /// </summary>
        private int Get_选中ID(ListView lstv, DataGridView dgv, DataGridViewColumn col_ID)
        {
            // The icon view is checked first; every other style falls through to the grid branch
            // below.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // An empty list or an empty selection both give -1, the value callers must test
                // for before using the ID as a ticket key.
                if (lstv.Items.Count < 1 || lstv.SelectedItems.Count < 1)
                    return -1;
                // With several items selected, only SelectedItems[0] counts; in this view the ID
                // comes from the item's Tag, not from any column.
                return Frame.DataType.int_from_obj(lstv.SelectedItems[0].Tag);
            }
            // Same rule as the icon view: no rows or no selected row gives -1.
            if (dgv.RowCount < 1 || dgv.SelectedRows.Count < 1)
                return -1;
            // col_ID must be a column of dgv, because only its Index is used. If col_ID sits at
            // Index 0, the ID comes from Cells[0] of the first selected row; a column from another
            // grid would pick whatever cell of dgv has that index.
            return Frame.DataType.int_from_obj(dgv.SelectedRows[0].Cells[col_ID.Index].Value);
        }

        /// <summary>
        /// Passes null as the EventArgs, so the handler it calls must not read e.
        /// </summary>
        private void tab_订单_TabItemOpen(object sender, EventArgs e)
        {
            // tab_订单_SelectedTabChanged is the form's tab-change handler.
            tab_订单_SelectedTabChanged(sender, null);
        }

        #endregion

        #region 订单草稿-------大图标-------专用属性函数



        #endregion

        #region 订单草稿-------大图标



        #endregion

        #region 订单草稿-------列表



        #endregion

        #region 订单已审核-------大图标-------专用属性函数



        #endregion

        #region 已审核的左表滚轮控制右表-----------------------------------------------------------------


        #endregion

        #region 订单已审核-------大图标



        #endregion

        #region 订单已审核-------列表



        #endregion

        #region 订单供应商已完成-------大图标-------专用属性函数



        #endregion

        #region 订单供应商已完成-------大图标



        #endregion

        #region 订单供应商已完成-------列表




        #endregion

        #region 订单已完成-------大图标-------专用属性函数



        #endregion

        #region 订单已完成-------大图标



        #endregion

        #region 订单已完成-------列表




        #endregion


    }
}
