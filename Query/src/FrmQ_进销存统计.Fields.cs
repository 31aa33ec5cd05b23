/*
 * Holds the controls and state of a partial stock statistics form built on FrmBaseFrame: three tab
 * pages with date ranges, goods trees, a warehouse selector, item grids and a report viewer.
 * Dispose releases the designer's component container and then always hands off to the base form's
 * disposal.
 */
using System.Windows.Forms;

using Common;
using Frame;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// Designer container for non-visual components; it can stay null, which is why Dispose
        /// checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询_采购明细;
        private dgvToolButton dgvToolButton1;
        private DataGridViewEx dgv_商品;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Chart style picker whose choices are the three ComboItem fields below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem8;
        /// <summary>
        /// Paired with rb_数 to choose whether figures are shown as amounts or quantities.
        /// </summary>
        private RadioButton rb_金额;
        private RadioButton rb_数;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.PanelEx pl_报表;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private Label label7;
        private TextBoxLine txt_合计;
        private GoodsTree Tree_Goods_明细;
        private GoodsTree Tree_Goods;
        private SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private Panel panel1;
        private RadioButton rb_分类类统计;
        private RadioButton rb_商品统计;
        private Splitter splitter1;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商品品名;
        private DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.LabelX labelX3;
        private MyComboBox cb_仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextNumBox txt_编码;
        private DataGridViewTextBoxColumn 商品ID_明细;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        /// <summary>
        /// Period columns mostly come in quantity and amount pairs, running from opening stock
        /// through purchases, sales, splits and transfers to closing stock; sales add a cost
        /// column.
        /// </summary>
        private DataGridViewTextBoxColumn 期初库存;
        private DataGridViewTextBoxColumn 期初金额;
        private DataGridViewTextBoxColumn 进货数量;
        private DataGridViewTextBoxColumn 进货金额;
        private DataGridViewTextBoxColumn 销售数量;
        private DataGridViewTextBoxColumn 销售金额;
        private DataGridViewTextBoxColumn 销售成本;
        private DataGridViewTextBoxColumn 拆分数量;
        private DataGridViewTextBoxColumn 拆分金额;
        private DataGridViewTextBoxColumn 调库数量;
        private DataGridViewTextBoxColumn 调库金额;
        private DataGridViewTextBoxColumn 库存数;
        private DataGridViewTextBoxColumn 库存金额;

        /// <summary>
        /// Starts false, so no refresh is flagged until other code sets it.
        /// </summary>
        private bool _是否刷新数据 = false;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from a
            // finalizer, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always frees its own resources.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Starts null, so any code that uses the report must assign it first.
        /// </summary>
        grproLib.GridppReport gReport =null;

        /// <summary>
        /// Defaults to false, so this permission is off until other code sets it.
        /// </summary>
        private bool _IsHave_进价利润查看权 = false;
    }
}
