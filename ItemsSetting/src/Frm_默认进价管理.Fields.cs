/*
 * Declares the state of a partial Windows Forms class built on FrmBaseFrame: a tab control and
 * panel, a goods tree, a query control, text and combo inputs, buttons, a DataGridViewX, a set of
 * grid column objects and a DataTable field. Dispose releases the shared component container
 * before handing off to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Stays null until something assigns a container, so Dispose must check it before use.
        /// </summary>
        private IContainer components = null;

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_合计售价;
        private Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private Label label1;
        private Frame.TextNumBox txt_品名;
        private Label label5;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整进价;
        private Common.MagicQuery Query_查询;
        /// <summary>
        /// Each column field is typed as a DataGridView column: text columns, plus one check box
        /// column for 选择.
        /// </summary>
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewCheckBoxColumn 选择;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 参考售价;
        private DataGridViewTextBoxColumn 参考价2;
        private DataGridViewTextBoxColumn 参考价3;
        private DataGridViewTextBoxColumn 商品特价;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 是否特价商品;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 是否修改;
        /// <summary>
        /// DataTable reference kept on the form instance. Dispose does not release it directly.
        /// </summary>
        DataTable _dt_售价;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose (disposing true) and only when a
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, even when components is null, so FrmBaseFrame still releases its
            // own resources.
            base.Dispose(disposing);
        }
    }
}
