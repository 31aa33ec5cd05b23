/*
 * Declares the controls, grid columns and a boolean flag of a partial form class derived from
 * Frame.FrmBaseFrame, and overrides Dispose so the form's component container is released along
 * with the base form's resources.
 */
namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Boolean flag that starts as false, since no initializer is given here.
        /// </summary>
        private bool _IsInitOk;
        private ButtonX bt_复制新增;
        private ButtonX bt_修改;
        private ButtonX bt_新增;
        private ButtonX btn_表格;
        private ButtonX btn_图形;
        /// <summary>
        /// Component container released in Dispose(bool); it may be null, which is why that call is
        /// guarded.
        /// </summary>
        private IContainer components;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 出生日期;
        private DataGridViewCheckBoxColumn 采购管理权;
        private DataGridViewTextBoxColumn 提成比例;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ImageList imageListMain;
        private Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DataGridViewX dgv_Main;
        private PanelEx panel_按钮栏;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private DataGridViewTextBoxColumn 员工ID;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 职务;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 住址;
        private DataGridViewTextBoxColumn 性别;
        private DataGridViewTextBoxColumn 身份证号;
        private RadioButton rb_All;
        private RadioButton rb_库管员;
        private RadioButton rb_业务员;
        private RadioButton rb_采购员;
        /// <summary>
        /// Fully qualified because both imported namespaces, DevComponents.DotNetBar and
        /// System.Windows.Forms, define a TabControl type, so the short name would be ambiguous.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_表格;
        private TabItem tabItem_图形;
        private Frame.TextBoxLine txt_合计;
        private ListView lstv_员工;
        private DataGridViewCheckBoxColumn 库存管理权;
        private DataGridViewCheckBoxColumn 销售管理权;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose (disposing is true), not
            // on the finalizer path, and only if the container was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths so the base form always releases its own resources, whether or
            // not the branch above ran.
            base.Dispose(disposing);
        }
    }
}
