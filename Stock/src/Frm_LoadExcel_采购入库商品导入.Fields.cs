/*
 * Declares the shared state for a Windows Forms import screen and releases its designer
 * components. The DevComponents buttons, worksheet combo box, path text box, two-tab control and
 * text-column grid live beside the import data: a DataSet and DataTable, three match counters, a
 * match-mode string, the public _oSoldalixIns array and _PiaoType, and a progress-form reference.
 * The only logic here is Dispose, and the other partial parts read and write these fields.
 */
namespace Stock
{
    using Common;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;

    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the non-control components the designer creates; Dispose releases it, and it stays
        /// null if none were ever added.
        /// </summary>
        private IContainer components;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX6;
        private PanelEx panelEx1;
        private DataGridViewX dgv_Main;
        private ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private ButtonX btn_开始匹配;
        private ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private LabelX labelX1;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 匹配;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Public, so code outside the form can reach this array directly rather than through a
        /// property.
        /// </summary>
        public o_Soldalix_In[] _oSoldalixIns;
        private DataSet _ds;
        private DataTable _dt;
        /// <summary>
        /// The int counters start at 0 for each form instance, and nothing here resets them.
        /// </summary>
        private int _int_无匹配数;
        private int _int_多匹配数;
        private int _int_匹配数;
        private string _str_匹配方式s;
        public string _PiaoType;
        private Frm_进度条 _frm_进度条;

        /// <summary>
        /// NoInlining keeps the JIT from inlining this override into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, so managed objects are left
            // alone; the null check covers a form with no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form still releases its own handle and resources.
            base.Dispose(disposing);
        }
    }
}
