/*
 * Declares the controls of the goods window Frm_Goods and its private state: the goods grid with
 * its text columns, the name, pinyin and barcode search boxes, the action buttons, the category
 * tree, a query control and two context menus with their items. It also holds the component
 * container, which Dispose releases when the form is disposed.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;





namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DataGridViewX dgv_Main;
        private Panel panel1;
        private Label lb_顾客名称;
        private TextNumBox txt_品名;
        private Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private Label label1;
        private TextBoxLine txt_合计;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private dgvToolButton dgvToolButton1;
        private Label label2;
        private TextNumBox txt_条码;
        private ButtonX btn_复制新增;
        private GoodsTree GoodsTypeTree;
        private ButtonX btn_导入数据;
        private Label label3;
        private ContextMenuStrip Menu_功能;
        private ToolStripMenuItem MenuItem_打印价签;
        private ButtonX btn_更多功能;
        private ToolStripMenuItem MenuItemPrint1;
        private ToolStripMenuItem MenuItemPrintDuo;
        private ToolStripMenuItem MenuItem_显示图片;
        private ToolStripMenuItem MenuItemPrintChoice;
        private ToolStripMenuItem menuItem添加到价签打印列表;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 界面所有商品ToolStripMenuItem;
        private ToolStripMenuItem 设定商品分类ToolStripMenuItem;
        private ToolStripMenuItem 批量条码生成ToolStripMenuItem;
        private ToolStripMenuItem 设置积分金额ToolStripMenuItem;
        /// <summary>
        /// cb_数量显示类型 is a MyComboBox, and three ComboItem fields are declared beside it: 前100名,
        /// 前1000名 and 全部显示.
        /// </summary>
        private MyComboBox cb_数量显示类型;
        private ComboItem ci_前100名;
        private ComboItem ci_前1000名;
        private ComboItem ci_全部显示;
        private ButtonX btn_特定商品;
        private ContextMenuStrip Menu_特定商品;
        private ToolStripMenuItem toolStripMenuItem_全部商品;
        private ToolStripMenuItem toolStripMenuItem_特价商品;
        private ToolStripMenuItem toolStripMenuItem_非特价商品;
        private ToolStripMenuItem toolStripMenuItem_停用商品;
        private ToolStripMenuItem toolStripMenuItem_非停用商品;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 重新生成所有商品拼音码ToolStripMenuItem;
        private ToolStripMenuItem 设置预警下限ToolStripMenuItem;
        private MagicQuery Query_商品;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 启用商品ToolStripMenuItem;
        private ToolStripMenuItem 停用商品ToolStripMenuItem;
        private ButtonX btn_编辑分类;
        /// <summary>
        /// One text column per goods field. Their names match columns of goods that
        /// db_TiCheng_Setting also selects by the same names (商品ID, 分类编号, 品名, 拼音码, 条码, 规格, 单位, 品牌,
        /// 商品备注).
        /// </summary>
        private DataGridViewTextBoxColumn 标识;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 积分金额;
        private DataGridViewTextBoxColumn 特价商品;
        private DataGridViewTextBoxColumn 是否不计算库存;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 是否已停用;
        private DataGridViewTextBoxColumn 是否启用序列号;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 商品备注;

        /// <summary>
        /// These state fields start from the C# defaults: the ints at 0 and the bools at false.
        /// _FrmD_商品图片 and _dt_价签 stay null until they are assigned, so any read before that has to
        /// allow for null. _enum_特定商品类型 starts at the enum value 0.
        /// </summary>
        private int _MoveLeftOrRight;
        private int _商品ID;
        private FrmD_商品图片 _FrmD_商品图片;
        private bool isloaded;
        private int _selectionIdx;
        private bool _NoTip;
        private int _拖动原点x;
        private DataTable _dt_价签;
        private enum_特定商品 _enum_特定商品类型;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form holds no component that needs the container, and
            // this check keeps Dispose from throwing then. disposing is false on the finalizer
            // path, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether disposing is true or not, so the Form base always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
} // end of namespace ItemsSetting
