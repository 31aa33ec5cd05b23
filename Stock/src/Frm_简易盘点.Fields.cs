/*
 * Declares the fields of the 简易盘点 form, a partial class built on FrmBaseFrame: its grid, tree,
 * tabs, buttons, filters and grid columns, plus the state it works on at runtime, which is the
 * current 仓库, the opened 单据 and the current 盘点 object. Dispose releases the designer's component
 * container and then hands off to the base form.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Stock
{
    /// <summary>
    /// 简易盘点
    /// </summary>
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// Container for designer-created components; it stays null when none were added, which is
        /// why Dispose checks it.
        /// </summary>
        private IContainer components = null;

        private TabStrip tab_Libs;
        private TabItem tabItem2;
        private TabItem tabItem1;
        private PanelEx panelEx1;
        /// <summary>
        /// Unlike the other controls, the main grid is public, so code outside this class can reach
        /// it.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private GoodsTree tree_Goods;
        private PanelEx panelEx2;
        private CheckBox chk_只显示差异行;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_盘点进度;
        private ButtonX btn_打印;
        private ButtonX btn_修正库存;
        private Label lb_进度条百分比;
        private Label lb_合计;
        private TextBoxLine txt_合计;
        private SplitContainer splitContainer1;
        private LabelX lb_保存提示;
        private Label lb_alt_s;
        private Label lb_当前仓库名称;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_查找条件;
        private ButtonX btn_查询;
        private ButtonX btn_盘点机导入;
        private CheckBox chk_只显示库存不为0的;
        /// <summary>
        /// These typed column fields back the columns of dgv_Main, one field per column.
        /// </summary>
        private DataGridViewTextBoxColumn 盘点明细ID;
        private DataGridViewTextBoxColumn 盘点批ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 盘点数量;
        private DataGridViewTextBoxColumn 差异数量;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 修改标志;
        private DataGridViewTextBoxColumn 副单位比率;
        private DataGridViewTextBoxColumn 商家编码;
        private ButtonX btn_显示图片;
        private MyComboBox cb_商品停用;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;

        /// <summary>
        /// Kept as text rather than a FormWindowState value; it starts as "Normal".
        /// </summary>
        public string _WindowState = "Normal";  
        public string _oPanJallabexID = ""; // 此窗口要打开单据的ID  
        /// <summary>
        /// Both flags start at 0 and are public, so callers can set them before the form loads.
        /// </summary>
        public int _区分批号 = 0;
        public int _区分供应商 = 0;

        private o_Lib _oCurrentLib = null;  // 当前仓库  
        private o_PanJallabex _oCurrentPanJallabex = null; //此窗口要打开单据对象的引用  
        private o_PanJallabexPi _oCurrentPanJallabexPi = null; // 当前操作的盘点对象  

        /// <summary>
        /// Starts false, so the form is not marked as initialised until its setup has finished.
        /// </summary>
        private bool IsInitOk = false;
        private bool IsNeedSave = true; // 是否需要提交保存 控件值改变等会触发值改变事件事件标志  
        private bool _IsHave_单据审核权 = false;

        private FrmD_商品图片 _FrmD_商品图片 = null; // 商品图片    

        /// <summary>
        /// NoInlining tells the JIT never to inline this override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not during finalization,
            // and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base form frees its own resources on both paths.
            base.Dispose(disposing);
        }
    }
}
