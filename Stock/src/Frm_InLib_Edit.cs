/*
 * Declares the state and lifetime code of a WinForms window, derived from Frame.FrmBaseSizeFrame,
 * for editing an existing inbound-stock document. The constructor only builds the designer
 * controls, and Dispose releases the designer's component container before handing off to the base
 * form. Most fields are designer-created controls: header fields for number, date, supplier,
 * buyer, warehouse and remark, a goods grid whose columns hold one document line each, and buttons
 * for save, audit, print, delete and recycle. The other fields hold the loaded document and
 * supplier objects, permission flags, a busy state, the current edit row and rows removed from the
 * grid.
 */
#region usings
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using My_System = Parameters.My_System;
using RightManage;
#endregion

namespace Stock
{
    /// <summary>
    /// 入库单--修改[零售：进货单修改]
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region 全局变量

        /// <summary>
        /// Defaults to "入库", so the form uses the stock-in wording unless a caller sets "进货" before
        /// showing it.
        /// </summary>
        public string _PiaoType = "入库";//"入库"/"进货" 标记

        /// <summary>
        /// 如果窗体是单例窗口,那么此变量表示单实例的状态,提供给其他窗口判断
        /// </summary>
        public string _WindowState = "";
        /// <summary>
        /// Key of the document being edited; being public and never set by the constructor, it
        /// stays null unless code outside the form assigns it.
        /// </summary>
        public string _PiaoInID;
        /// <summary>
        /// Created empty with the form, so it is never null; ArrayList stores entries as object, so
        /// readers must cast each entry back to its real type.
        /// </summary>
        System.Collections.ArrayList deleted_帐 = new System.Collections.ArrayList();

        
        #endregion

        /// <summary>
        /// Document object for the bill in edit; the constructor does not assign it, so it stays
        /// null until loading code sets it.
        /// </summary>
        Parameters.o_Piao_In _oPiaoIn;
        /// <summary>
        /// Supplier object tied to the document; like _oPiaoIn, it is null until assigned.
        /// </summary>
        Parameters.o_Supplier _oSupplier;


        /// <summary>
        /// Public and false by default, so other windows can read whether this flag was raised
        /// after the form was created.
        /// </summary>
        public bool _is_进行了直接开新单操作 = false;


        #region →Form初始化

        /// <summary>
        /// ★★构造器
        /// </summary>
        public Frm_InLib_Edit()
        {
            // InitializeComponent creates, configures and lays out every control field declared
            // below; none of them exist before this call returns, so no code may touch a control
            // earlier.
            InitializeComponent();
        }



        #endregion

        #region ==方法

        /// <summary>
        /// 释放所有资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, when disposing is true, and
            // only if the designer created a container; during finalization, managed objects must
            // not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the underlying Form still frees its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer container for non-visual components such as context menus and balloon tips; it
        /// may be null, which is why Dispose tests it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        /// <summary>
        /// Goods grid for the document lines; the DataGridViewTextBoxColumn fields further down are
        /// its columns, each a text cell, except btn_删除行, which shows a button in each row.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private System.Windows.Forms.Label lb_采购员;
        private Frame.MyControls.LableLine lb_单据号;
        private Frame.MyControls.LableLine txt_供应商;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_采购员;
        private Frame.MyControls.LableLine txt_采购员;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_新单;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        internal DevComponents.DotNetBar.ButtonX btn_更多功能;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_更多功能;
        private System.Windows.Forms.ToolStripMenuItem btnI_反审核当前单据;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// Clicks on this column's buttons reach the grid's cell-click events, not a Button Click
        /// handler, so row deletion is driven from the grid's events.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        #endregion

        Boolean _isDel = false;//for F2用来判断是否是删除了所有行!以免在改变样式时出错!
        /// <summary>
        /// These three permission flags all start false, so until code sets them the form acts as
        /// if the user lacks cost and profit viewing, date editing and audit rights.
        /// </summary>
        bool _IsHave_进价利润查看权 = false;
        bool _IsHave_日期修改权 = false;
        bool _IsHave_单据审核权 = false;

        /// <summary>
        /// The constructor leaves this false, so handlers that check it can tell that
        /// initialization has not finished yet.
        /// </summary>
        bool _Is_InitOk = false;

        /// <summary>
        /// Begins in the 空闲中 member of My_System.BusyState_功能, the state the form is in right after
        /// construction.
        /// </summary>
        Parameters.My_System.BusyState_功能 _myBusyState = My_System.BusyState_功能.空闲中;





        /// <summary>
        /// 加载完票时还可判断是否还需要继续往下追加商品
        /// </summary>
        bool _Is加载票时发生异常 = false;


        #region 变量2 


        /// <summary>
        /// An int field defaults to 0, which is also a valid row index, so a value of 0 alone does
        /// not show that no row is being edited.
        /// </summary>
        private int _iCurrentEditRowIndex;
        /// <summary>
        /// Rows removed from the grid, kept so the recycle button can restore them.
        /// </summary>
        List<DataGridViewRow> lst_回收项 = new List<DataGridViewRow>();

        /// <summary>
        /// Picture dialog for goods; the constructor does not create it, so it is null until code
        /// assigns an instance.
        /// </summary>
        Common.FrmD_商品图片 _FrmD_商品图片; 

        #endregion

    }
} 
