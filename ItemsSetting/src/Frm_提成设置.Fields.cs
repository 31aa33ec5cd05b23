/*
 * Holds the control and state fields of a WinForms commission-settings form, plus its Dispose
 * override. The form is split by tabs into a goods grid and a salesperson (业务员) grid. The goods
 * side has filter boxes (品名, 拼音码, 条码), a goods type tree, a select-all check and a batch-setting
 * button. The salesperson side has a name filter and its own query button. Each side has a total
 * box and its own save button.
 */
using Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Designer-style container for non-control components; it can stay null, which is why
        /// Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Common.MagicQuery btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label2;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_商品;
        private DevComponents.DotNetBar.TabItem tab_折扣分类;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.CheckBox chk_仅显示设置商品;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_业务员;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_业务员;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_业务员合计;
        private DevComponents.DotNetBar.ButtonX btn_保存业务员提成;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_姓名;
        private DevComponents.DotNetBar.ButtonX btn_查询业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 员工ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 职务;
        private System.Windows.Forms.DataGridViewTextBoxColumn 提成比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标记_业务员;
        /// <summary>
        /// Check_All control, kept next to the batch-commission button and the checkbox column 选择.
        /// </summary>
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量设置提成;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        /// <summary>
        /// Two commission columns are declared: 百分比提成 and 单品提成.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 百分比提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单品提成;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标记;
        /// <summary>
        /// Both flags start as false, the default for bool fields.
        /// </summary>
        private bool bl_是否修改;
        private bool bl_修改业务员提成;

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not from a finalizer, so managed
            // components are released only then; the null check covers a form whose container was
            // never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths so the base form always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
