/*
 * Holds the fields, lifecycle events and designer-created controls of a form for entering a sales
 * ticket, built on Frame.FrmBaseSizeFrame. Both constructors build the controls through
 * InitializeComponent. The second one then writes the given ticket ID and Enum_State into the
 * _state object, so the caller chooses which ticket the form opens and in what mode. The model
 * objects, the data-layer object and the flags are instance state that the form's handlers share.
 * The declared events follow the order named in their region: one-time setup, reset to defaults,
 * showing data from the data layer and entering read-only state, plus a check before saving.
 */
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
using Parameters.My_System;
using Stock.OutLib;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 销售票据录入新版界面
    /// </summary>
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {


        #region ====  各种变量  ===============
        /// <summary>
        /// Sale mode, starting as the plain sales value. The trailing note says it tells credit
        /// from cash. Any comparison against it must use the exact Chinese text.
        /// </summary>
        public string _type_销售方式 = "销售";   //  是 赊 还是 现

        /// <summary>
        /// Carries the ticket ID and the Enum_State the form works in. The parameterized
        /// constructor fills both fields. Without that constructor they keep whatever defaults
        /// State_Piao gives.
        /// </summary>
        public State_Piao _state = new State_Piao();
        /// <summary>
        /// The customer, sales ticket, sales detail, button menu and system models are each created
        /// with their field, so none of them starts out null.
        /// </summary>
        public Mod_顾客 mod_顾客 = new Mod_顾客();
        public Mod_销售票 mod_销售票 = new Mod_销售票();
        public Mod_销售明细 mod_销售明细 = new Mod_销售明细();
        public Mod_按钮菜单 mod_按钮菜单 = new Mod_按钮菜单();
        public Mod_系统 mod_系统 = new Mod_系统();
        /// <summary>
        /// Data-layer object, also created eagerly. ev_从数据层显示数据 is documented as showing data from
        /// this layer without another database read.
        /// </summary>
        public o_数据层 _o数据层 = new o_数据层();

        /// <summary>
        /// Has no initializer, unlike the models above, so it holds its type's default value until
        /// something assigns it.
        /// </summary>
        public BusyState_功能 _myBusyState;
        /// <summary>
        /// Marks that data is being read. It starts false.
        /// </summary>
        public bool _is_正在读取数据;

        /// <summary>
        /// Permission to change the sale price. It starts false, so the right is off until code
        /// sets it.
        /// </summary>
        public bool _isHave_修改销售价权;
        #endregion


        #region ================ Form just UI  ================
        /// <summary>
        /// Builds the controls only and sets no ticket ID or state.
        /// </summary>
        public Frm_OutLib_EditX()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form on one ticket. InitializeComponent runs first, then the ID and state are
        /// written into the existing _state object rather than replacing it, so anything already
        /// holding _state sees the new values.
        /// </summary>
        public Frm_OutLib_EditX(int PiaoID, Enum_State state)
        {
            InitializeComponent();
            _state.PiaoID = PiaoID;
            _state.State = state;
        }
        #endregion























        #region ==========每个页面窗体，都按顺序统一顺序的事件 : 初始化一次，初始化新界面，从数据库读数据，显示数据，查用户权限，进入只读状态 ============

        /// <summary>
        /// 重置整个Form到一开始的状态，只做一次
        /// </summary>
        public event de_初始化_一次就够_EventHandler ev_初始化_一次就够;

        /// <summary>
        /// 重置整个Form到一开始的状态
        /// </summary>
        public event de_初始化_窗口恢复默认状态_EventHandler ev_初始化_窗口恢复默认状态;

        /// <summary>
        /// 从隔壁数据层显示数据，没有读数据操作
        /// </summary>
        public event de_从数据层显示数据_EventHandler ev_从数据层显示数据;

        /// <summary>
        /// 进入状态时，有新状态要求，就报告，队列机制。
        /// </summary>
        public event de_进入只读状态_EventHandler ev_进入只读状态;
        #endregion



        #region =========    保存数据相关的事件
        /// <summary>
        /// 保存前检测界面的错误
        /// 有错联接曾经的Label图标，再取消此界面的操作
        /// </summary>
        public event de_保存前检测界面错误_EventHandler ev_保存前检测界面错误;
        #endregion




        #region  ==========  窗口运行状态
        /// <summary>
        /// 窗口初始化时读是否读数据正常，读不正常就退出
        /// </summary>
        private bool _Is窗口初始化时读数据错误;

        /// <summary>
        /// 票据Grid表格里当前正在编辑的那一行
        /// </summary>
        private int _iCurrentEditRowIndex;


        /// <summary>
        /// 临时显示某个商品的图片
        /// </summary>
        Common.FrmD_商品图片 _FrmD_商品图片;
        #endregion







        #region  ================== UI Design =================
        /// <summary>
        /// Designer-managed container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 此单明细
        /// </summary>
        internal DataGridView dgv_Main;
        /// <summary>
        /// Bottom panel that holds the ticket's action buttons and totals.
        /// </summary>
        internal Panel panel_Bottom;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Ticket-level action buttons. Deleting the ticket and collecting payment sit beside each
        /// other here.
        /// </summary>
        internal ButtonX btn_删除单据;
        internal ButtonX btn_销售收款;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// 此单业务员【业务历史】【业务员】
        /// </summary>
        internal Common.MyComboBox cb_业务员;

        /// <summary>
        /// 顾客
        /// </summary>
        internal LableLine txt_顾客;
        /// <summary>
        /// 顾客资料
        /// </summary>
        internal ButtonX btn_顾客;
        /// <summary>
        /// Customer input box paired with txt_顾客 and btn_顾客 for looking up a customer.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        /// <summary>
        /// Total amount, quantity and item-count displays for the detail rows.
        /// </summary>
        internal LableLine txt_销售金额;
        internal LableLine txt_数量;
        internal LableLine txt_品种;
        /// <summary>
        /// 选择商品
        /// </summary>
        internal ButtonX btn_选择商品;

        internal LableLine txt_票号;
        internal ButtonX btn_打印销售单;

        internal LableLine txt_业务员;

        /// <summary>
        /// 日期
        /// </summary>
        internal DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        /// <summary>
        /// 回收站
        /// </summary>
        internal ButtonX btn_回收站;

        /// <summary>
        /// Recycle-bin context menu with two items, opened from btn_回收站.
        /// </summary>
        internal ContextMenuStrip contextMenuStrip_回收站;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

        internal Common.MyComboBox cb_备注;

        internal LableLine txt_备注;
        internal LableLine txt_日期;

        /// <summary>
        /// Balloon tip attached to the customer area.
        /// </summary>
        internal DevComponents.DotNetBar.BalloonTip balloonTip_顾客;

        /// <summary>
        /// Menu items that mark the current row as a gift or as not a gift.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;

        internal ButtonX btn_商品菜单;

        internal Common.btn_SmallDoc btn_小资料;

        /// <summary>
        /// Numeric box for the document number, labelled by lb_单据号.
        /// </summary>
        internal Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label label9;

        internal LableLine lb_单据号;

        /// <summary>
        /// Grid tool buttons, one for user-defined column widths and one for table settings.
        /// </summary>
        internal dgvToolButton dgvToolButton_用户自定义列宽;
        /// <summary>
        /// Panel and picture boxes that frame the new-ticket area, with lb_PiaoTitle as its
        /// caption.
        /// </summary>
        internal System.Windows.Forms.Panel panel_NewPiao;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Left;

        internal System.Windows.Forms.Panel panel_PicBottom;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftBottom;

        internal System.Windows.Forms.Label lb_PiaoTitle;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;

        internal Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        /// <summary>
        /// Row menu items for serial numbers and for showing the product picture. The picture
        /// appears in the temporary _FrmD_商品图片 window.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        /// <summary>
        /// Price choices offered from the row menu: sale price, reference prices, normal and lowest
        /// price limits, and a price picker.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_售价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考售价;

        internal System.Windows.Forms.ToolStripMenuItem MenuItem_普通限价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_最低限价;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_选择销售价格;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价2;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_参考价3;
        internal DevComponents.DotNetBar.ButtonX btn_调单;
        internal DevComponents.DotNetBar.ButtonX btn_新单;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        /// <summary>
        /// Chooses products by serial number instead of through btn_选择商品.
        /// </summary>
        internal ButtonX btn_用序列号选商品;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Warehouse picker for the ticket, shown alongside txt_仓库.
        /// </summary>
        internal Common.MyComboBox cb_仓库;

        internal LableLine txt_仓库;
        internal ButtonX btn_更多功能;
        internal System.Windows.Forms.ContextMenuStrip contextMenuStrip_更多功能;
        /// <summary>
        /// Entries in the more-functions menu: set one price for all rows, products not yet
        /// purchased for orders, and import from Excel.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem btnI_统一设定价格;
        internal System.Windows.Forms.ToolStripMenuItem btnI_订单未采购商品;
        internal System.Windows.Forms.ToolStripMenuItem btnI_从Excel导入;
        /// <summary>
        /// Move the selected detail row up or down.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_上移;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_下移;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.Panel panel_NewMain;
        internal System.Windows.Forms.Panel panel_PicTop;
        private System.Windows.Forms.Panel panel_PicCaption;
        /// <summary>
        /// Columns of dgv_Main, one per detail field from pinyin code to product remarks. They end
        /// with an empty filler column and a button column that deletes its row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        /// <summary>
        /// Marks products belonging to unfinished sales orders.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem btnI_标识未完成销售订单的商品;
        internal System.Windows.Forms.ToolStripMenuItem MenuItem_特价;
        /// <summary>
        /// Declared public while the neighbouring menu items are internal, so code outside this
        /// assembly can reach this un-approve item.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem btnI_反审核当前单据;
        private System.Windows.Forms.Label label5;
        internal DevComponents.DotNetBar.ButtonX btn_业务员;
        /// <summary>
        /// Save button. ev_保存前检测界面错误 is documented as cancelling the operation when the form has
        /// errors.
        /// </summary>
        internal DevComponents.DotNetBar.ButtonX btn_保存;
        #endregion
    }

}
