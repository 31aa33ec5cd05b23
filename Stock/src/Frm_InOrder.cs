/*
 * Declares part of the Frm_InOrder window, a Windows Forms form derived from FrmBaseFrame. The
 * constructor only runs InitializeComponent. The Dispose override frees the components container
 * before passing control to the base class. The remaining members are fields. Some hold window
 * state: three bool flags, a floating-window form, two editor forms, a window-state value, two
 * ticket objects, two points and a view-style enum. The rest are controls: tab controls, list
 * views, DataGridViewX grids and their text columns, buttons, panels, date-interval pickers and a
 * style context menu. The code shown gives none of them an initializer, so each starts at its type
 * default.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        
        #region 变量及服务对象窗口状态

        /// <summary>
        /// Like the next two flags, this has no initializer, so it reads false until some code
        /// assigns it.
        /// </summary>
        private bool _isHave_单据反审核权;
        private bool _IsHave_进价利润查看权;
        private bool _isHave_表格工具使用权;
       
        /// <summary>
        /// Holds a separate form of type Common.FrmD_浮窗显示票账信息; as a reference field it is null
        /// until assigned, so a reader must handle the null case.
        /// </summary>
        private Common.FrmD_浮窗显示票账信息 _FrmD_浮窗显示票账信息;   

        /// <summary>
        /// Declared without an access modifier, which makes this field and the next private by C#
        /// default. Both are null until an editor form is assigned.
        /// </summary>
        Frm_InOrder_Edit _FrmInOrderEdit;
        Frm_InLib_Edit _FrmInLibEdit;


        /// <summary>
        /// Has no initializer, so it holds the default value of State_窗口票状态 until assigned.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;

        /// <summary>
        /// With _oPiaoIn below, this holds a ticket object that is null until assigned. Code
        /// reading either field must check for null first.
        /// </summary>
        private o_Piao_In_Order _oPiaoInOrder;
        private o_Piao_In _oPiaoIn;
        #endregion//声明变量

        #region 构造函数

        /// <summary>
        /// The form takes no arguments; all setup runs through InitializeComponent.
        /// </summary>
        public Frm_InOrder()
        {
            // Kept as the constructor's only statement. The control fields below have no
            // initializers and stay null until assigned, so no constructor code may read them
            // ahead of this call.
            InitializeComponent();
        }

        #endregion//构造函数

        #region 自定义函数


        #region 非窗体加载时的控制函数


        /// <summary>
        /// 編輯窗口关闭时显示的位置
        /// </summary>
        private Point _ClosePoint;

        /// <summary>
        /// A Point field with no initializer reads as (0,0), the same as Point.Empty, until it is
        /// assigned.
        /// </summary>
        private Point _UserMousePostion;


        /// <summary>
        /// Has no initializer, so it holds the zero value of enum_窗体样式_大图标或列表 until assigned.
        /// </summary>
        private enum_窗体样式_大图标或列表 _Global_窗体样式;

 
        #endregion//非窗体加载时的控制函数
        #endregion//自定义函数



        #region 窗体事件

        #region 消息框属性框

        /// <summary>
        /// Overrides the Form dispose hook. Dispose() calls it with disposing true, and the
        /// finalizer path calls it with false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. When disposing is false, the call comes from the finalizer
            // and other managed objects must not be touched. When components is null, no container
            // was ever created, and calling Dispose on it would throw NullReferenceException.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // Runs on both paths, disposing or not, so the base Form can always release its own
            // resources, such as the window handle.
            base.Dispose(disposing);
        }

        #endregion//消息框属性框
        #endregion //窗体事件

        #region 控件

        /// <summary>
        /// The container read by Dispose. If it is never assigned, it stays null and the Dispose
        /// override skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DotNetBar TabControl, not the Windows Forms one; the tab pages here are
        /// TabControlPanel and TabItem objects from the same library.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panel_TopBtns;
        private DevComponents.DotNetBar.ButtonX btn_审核;
        /// <summary>
        /// A second DotNetBar tab control. The tab items tab_草稿, tab_完成 and tab_已审核 are declared
        /// nearby.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_订单;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_草稿;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_完成;
        /// <summary>
        /// A TableLayoutPanel places child controls in rows and cells, not by absolute position.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Headers columnHeader1 through columnHeader35 come in five runs of seven, and five
        /// ListView fields are declared alongside them.
        /// </summary>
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
        /// <summary>
        /// A plain Windows Forms ListView. Its rows are ListViewItem objects, not data-bound
        /// records.
        /// </summary>
        private System.Windows.Forms.ListView lstv_入库单_审核订单;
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
        /// <summary>
        /// Another of the five ListView fields; the others are lstv_入库单_审核订单, lstv_入库单_完成订单,
        /// lstv_草稿 and lstv_已审核.
        /// </summary>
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
        private System.Windows.Forms.ListView lstv_入库单_完成订单;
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
        /// A ListView whose seven header fields, columnHeader1 to columnHeader7, are declared right
        /// after it.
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
        /// <summary>
        /// A Common.DateInterval control; dtp_已审核 further down has the same type.
        /// </summary>
        private Common.DateInterval dtp_日期;
        /// <summary>
        /// The only public control field, so code outside Frm_InOrder can reach this tab item
        /// directly.
        /// </summary>
        public DevComponents.DotNetBar.TabItem tab_已审核;
        private System.Windows.Forms.ImageList imageListMain;
        /// <summary>
        /// A plain Panel, a container that can host other controls, including a Form with TopLevel
        /// set to false.
        /// </summary>
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        /// <summary>
        /// Typed as Frame.MyControls.LableLine, not a text box, despite the txt_ prefix. The name
        /// is spelled as declared.
        /// </summary>
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        /// <summary>
        /// Typed as PanelEx, not ButtonX, despite the btn_ prefix, like btn_已完成 and btn_已审核. Only
        /// PanelEx members are available on these three.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx btn_草稿;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.PanelEx btn_已完成;
        private DevComponents.DotNetBar.PanelEx btn_已审核;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_完成;
        private DevComponents.DotNetBar.ButtonX btn_反完成;
        private DevComponents.DotNetBar.ButtonX btn_删除草稿入库单;
        private DevComponents.DotNetBar.ButtonX btn_已全部转化的订单;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        /// <summary>
        /// A TextBoxX, the DotNetBar text box. Its Text is an empty string rather than null when
        /// nothing has been typed.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_已审核订单查询;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_已审核;
        private DevComponents.DotNetBar.ButtonX btn_样式;
        /// <summary>
        /// Holds MenuItem_样式 and the item groups below. MenuItem_大图标 and MenuItem_详细信息 are paired
        /// with MenuItem_样式. The other five groups each have a parent item plus a 隐藏列 item and a
        /// 保存布局 item.
        /// </summary>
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
        /// There are five dgvToolButton fields, and their suffixes match the five menu groups in
        /// the context menu above.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_订单草稿;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单审核;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单生成销售单;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单完成;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单对应的销售单;
        /// <summary>
        /// There are five DataGridViewX grids; the column fields below use the same five names as
        /// prefixes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单完成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单对应的入库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单生成入库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单草稿;
        /// <summary>
        /// Three column sets each have fourteen text columns: 订单完成_, 订单审核_ and 订单草稿_. They share
        /// the same field names, but 订单草稿_ lists 供应商名称 before 品种数 and 订单金额.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_状态;
        /// <summary>
        /// The 订单生成入库单_ and 订单对应的入库单_ sets each have sixteen text columns with the same names in
        /// the same order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_税额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_票状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_税额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_票状态;
        /// <summary>
        /// Another DotNetBar ButtonX, declared after the grid columns.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_浮窗显示;
        /// <summary>
        /// The fifth ListView field, declared last. Its name differs from lstv_入库单_审核订单 declared
        /// earlier.
        /// </summary>
        private System.Windows.Forms.ListView lstv_已审核;

        #endregion//控件
    }
}
