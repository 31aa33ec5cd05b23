/*
 * Declares the form's controls and state as fields, and releases the form's resources when it is
 * disposed. The controls include buttons, a worksheet combo box, a file-path text box, a two-page
 * tab control and a `DataGridViewX` with text columns. Two public fields hold the
 * `o_Soldalix_InNew` array and an `Enum_库存初始化方式` value for other code to read or set. The
 * goods-type dialog and progress-bar form references start as null until assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using Stock;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
	{
        /// <summary>
        /// Container for components that need disposal; it is the only field that `Dispose`
        /// releases directly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Label lb_提示;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_选择分类;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        /// <summary>
        /// Text box column fields, one per column named below; they hold no data themselves.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.CheckBox chk_启用商品分类管理;
        /// <summary>
        /// Has no initializer, so it stays null until assigned; code reading it must allow for
        /// that.
        /// </summary>
        public o_Soldalix_InNew[] _oSoldalixInNews;
        /// <summary>
        /// Until assigned it holds the enum's zero value, which may not be a named member.
        /// </summary>
        public Enum_库存初始化方式 _enum_库存初始化方式;
        private Common.FrmD_SelectGoodsType _FrmD_SelectType;
        private Frm_进度条 _frm_进度条;
        
		
		/// <summary>
		/// `NoInlining` stops the JIT from inlining this method; the disposal steps are unaffected.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
protected override void Dispose( bool disposing )
		{
			// `disposing` is false on the finalizer path, where other managed objects must not be
			// touched; `components` may be null if the container was never created.
			if ( disposing && components != null )
			{
				components.Dispose( );
			}
			// Runs on both paths so the base frame and Form can release their own resources.
			base.Dispose( disposing );
		}

    }
}
