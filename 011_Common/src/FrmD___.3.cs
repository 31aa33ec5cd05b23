using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Frame.Tools;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// Holds the designer-created components that need disposal. It is released in Dispose
        /// below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.LableLine txt_合并后数量;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_单位_上级商品;
        private System.Windows.Forms.Label lb_合并后数量说明;
        private Frame.TextNumBox txt_拆分比例;
        private Frame.TextNumBox txt_合并数量;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private System.Windows.Forms.Label lb_合并数量;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private DevComponents.DotNetBar.PanelEx panel_设置转换规则;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Label lb_说明_选择上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
        private System.Windows.Forms.Label lb_当前商品_单位;
        private System.Windows.Forms.CheckBox chk_指定批次;

        public o_Goods _oGoods_当前商品;//商品-仓库-数量

        public o_Lib _oLib;
        public o_NowLib nowLib;

        Parameters.o_GoodsBili _oGoodsBili;
        o_Goods _oGoods_上级商品;
        bool _IsHave_进价利润查看权;

        /// <summary>
        /// This follows the standard dispose pattern. Owned components are released only when
        /// disposing is true, because on the finalizer path they may already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when no designer component needed a container, so this check
            // prevents a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether disposing is true or false, so the base dialog always releases its
            // own resources.
            base.Dispose(disposing);
        }
    }
}
