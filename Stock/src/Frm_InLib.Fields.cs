/*
 * Holds the fields of the Frm_InLib stock-in window. These are its working state and the controls
 * it is built from: lists for draft (草稿) and stored (已入库) tickets as both ListViews and
 * DataGridViewX grids, date radio buttons with a date input and step buttons, action buttons, a
 * style context menu, and a panel that holds an editor. The working state covers a busy state, two
 * permission flags, the current ticket object and references to two editor form types. Dispose
 * releases the designer component container before the base form's own disposal.
 */
using System.Data.SqlClient;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using Frame;
using Common;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Drawing;
namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        /// <summary>
        /// The window starts in the 功能_停泊态 member of BusyState_功能.
        /// </summary>
        Parameters.My_System.BusyState_功能 _myBusyState = Parameters.My_System.BusyState_功能.功能_停泊态;
        /// <summary>
        /// Both permission flags start false, so the matching rights count as absent until
        /// something sets them true.
        /// </summary>
        bool _IsHave单据反审核权 = false; 
        bool _isHave_表格工具使用权 = false; 
        /// <summary>
        /// The ticket object exists from construction, so code that reads it before any ticket is
        /// loaded gets default field values rather than a null reference.
        /// </summary>
        o_Piao_In _oPiaoIn=new o_Piao_In();
        /// <summary>
        /// Neither editor form reference is set here, so each stays null until an editor of that
        /// type is created. Code that uses one has to check for null first.
        /// </summary>
        Frm_InLib_Edit _FrmInLibEdit=null;
        Frm_InLib_EditNew _FrmInLibEditNew = null;
        /// <summary>
        /// Holds components registered by the designer, such as the image list and context menu.
        /// Dispose releases them only when this container is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private System.Windows.Forms.Panel panel_A2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel_A1;
        private System.Windows.Forms.Panel panel_A3;
        private System.Windows.Forms.Panel panel_A4;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ListView lstv_已入库;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        /// <summary>
        /// Image list that goes with the ListView views of the ticket lists.
        /// </summary>
        private System.Windows.Forms.ImageList imageListMain;
        /// <summary>
        /// The date input works alongside the 指定日期 radio button and the 指定日期加 and 指定日期减 step
        /// buttons. The 今天 and 昨天 buttons give fixed choices.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_今天;
        private DevComponents.DotNetBar.ButtonX btn_整单退货;
        private DevComponents.DotNetBar.ButtonX btn_新商品入库;
        /// <summary>
        /// Panel meant to hold an editor form inside this window.
        /// </summary>
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.ButtonX btn_复制采购票;
        private DevComponents.DotNetBar.ButtonX btn_指定日期加;
        private DevComponents.DotNetBar.ButtonX btn_指定日期减;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_入库查询;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_草稿;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_已入库;
        private Frame.MyControls.dgvToolButton dgvToolButton_草稿;
        private Frame.MyControls.dgvToolButton dgvToolButton_已入库;
        private DevComponents.DotNetBar.ButtonX btn_样式;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_样式;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_样式;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_大图标;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_详细信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_草稿;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_已入库;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_保存布局;
        /// <summary>
        /// The 草稿_ columns belong to the draft grid. The 已审核_ columns further down belong to the
        /// stored-ticket grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_采购员;
        /// <summary>
        /// The ID columns are part of the grid's column set as well as the visible name columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_仓库ID;
        private DevComponents.DotNetBar.ButtonX btn_从采购订单生成入库单;
        Point _ClosePoint;        
        /// <summary>
        /// A new form begins with no window state (未设置).
        /// </summary>
        State_窗口票状态 _state_窗口票状态 = State_窗口票状态.未设置;
        Point _UserMousePostion;
        
        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until it is assigned.
        /// </summary>
        enum_窗体样式_大图标或列表 _Global_窗体样式;
        /// <summary>
        /// Container components are disposed only when disposing is true. base.Dispose runs in both
        /// cases, so the base form always gets to release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
