using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Parameters;
using Common;
namespace Stock
{
    /// <summary>
    /// 采购进货
    /// </summary>
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 私有字段
        /// <summary>
        /// Holds the designer-created components so that Dispose can release them together. It
        /// remains null until something is added to it.
        /// </summary>
        private IContainer components = null;
        private Panel panel_Bottom;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ArrayList deleted_帐;//处理删除票
        #endregion

        #region 公共字段
        public string _PiaoType;//「进货票」
        public string _WindowState;
        public string _PiaoInOrderID;
        private Parameters.o_Piao_In_Order _oPiaoInOrder;
        private Parameters.o_Supplier _oSupplier;
        private bool _isDel;
        private bool _Is_InitOk;
        private bool _Is加载票时发生异常;
        /// <summary>
        /// Keeping this index valid means resetting it whenever rows are removed or the grid is
        /// reloaded, or it may point past the last row.
        /// </summary>
        private int _iCurrentEditRowIndex;//当前编辑行索引
        /// <summary>
        /// These DataGridViewRow objects can only be added back to a grid once they have been
        /// removed from their current one.
        /// </summary>
        private List<DataGridViewRow> lst_回收项;
        #endregion

        #region 释放资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, that is, on an explicit
            // Dispose call and not from a finalizer. The null check covers a form whose designer
            // code never created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own resources here. It must run even when components is
            // null, so it stays outside the if block.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private Panel panel2;
        private Panel ImgPanel_Center;
        private Panel panel_PicTop;
        private Panel panel10;
        private Panel ImgPanel_Left2;
        private Panel ImgPanel_Left1;
        private Panel panel7;
        private Panel ImgPanel_Right2;
        private Panel ImgPanel_Right1;
        private Panel panel14;
        private Panel ImgPanel_Bottom;
        private Panel ImgPanel_LeftBottom;
        private Panel ImgPanel_RightBottom;
        private Panel panel13;
        private Panel ImgPanel_Top;
        private Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private Panel ImgPanel_LeftTop;
        private Panel ImgPanel_RightTop;
        #endregion

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Label lb_经办人;
        private Frame.MyControls.LableLine txt_供应商;
        private Label lb_供应商;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private Label label2;
        private MyComboBox cb_仓库;
        private MyComboBox cb_经办人;
        private Frame.MyControls.LableLine txt_经办人;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_金额;
        private Label label6;
        private Label label7;
        private Frame.MyControls.LableLine txt_数量;
        private Label lb_金额;
        private Frame.MyControls.LableLine txt_品种;
        private Label label3;
        private MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private btn_SmallDoc btn_小资料;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private Frame.MyControls.LableLine txt_交货日期;
        private Label label5;
        private DataGridView dgv_Main;
        private Frame.TextNumBox txt_单据号;
        private Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_供应商预付款;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 订单帐ID;
        private DataGridViewTextBoxColumn 订单票ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 入库数量;
        private DataGridViewTextBoxColumn 未入库数量;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// A DataGridViewButtonColumn draws a button in each row. Its clicks arrive through the
        /// grid's CellContentClick event rather than a separate Click handler.
        /// </summary>
        private DataGridViewButtonColumn btn_删除行;
        private DataGridViewTextBoxColumn 要保存吗;
    }
}
