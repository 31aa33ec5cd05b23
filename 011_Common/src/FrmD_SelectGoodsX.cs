using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.Editors;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        public string _IniCode = "";

        /// <summary>
        /// 无参顾客ID
        /// </summary>
        public int _int_顾客ID = 0;

        public int _int_仓库ID = 0;

        public o_Goods _oGoods;

        public o_NowLib _oNowLib;

        private string _sNowControl = "";

        private bool _IsHave_低于进价销售权 = false;

        private bool _IsHave_修改销售价权 = false;

        private bool _IsHave_进价利润查看权 = false;

        private DevComponents.DotNetBar.Controls.DataGridViewX _Dgv_当前选中;

        private int _商品ID = 0;

        private DataGridView _dgv_Main;

        private bool _Is_允许刷新Dgv数据 = false;

        private Rule_公共付款 _rule;

        private o_Lib _oLib;

        private KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;

        private int _queryStyle;

        public decimal dec_折扣 = 1m;

        public bool _IS清空商品ID为空 = true;

        private bool is_商品选择窗口启用红色匹配渲染 = true;

        /// <summary>
        /// 1.销售单据批量添加对象
        /// </summary>
        public de_销售批量添加 do_de_销售批量添加;

        private string _strType = "";

        /// <summary>
        /// 商品大图查看
        /// </summary>
        FrmD_商品图片 _FrmD_商品图片;

        private BoiledEventHandler _boiledHandler;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Cond;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_历史价;
        private GoodsTree Tree_Goods;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_仓库;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.Panel panel_Dgv;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panel_显示区域;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_拆分商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_合并商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
        private Frame.MyButton btn_设置;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.Label label6;
        private MyComboBox cb_数量显示类型;
        private ComboItem ci_前100名;
        private ComboItem ci_前1000名;
        private ComboItem ci_全部显示;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_新增商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        public FrmD_SelectGoodsX()
        {
            InitializeComponent();
            // Only the designer-defined columns are shown; bound data adds no extra columns.
            dgv_Goods.AutoGenerateColumns = false;
            dgv_NowLib.AutoGenerateColumns = false;
            // The tree is loaded in the constructor, so it is ready before Shown may move focus to
            // it.
            _Refresh_商品树();
        }

        /// <summary>
        /// Runs only while no handle exists. Any exception from the base creation is swallowed, and
        /// if the handle still is not there afterwards, RecreateHandle is tried once instead of
        /// letting the form fail to open.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try { base.CreateHandle(); }
                catch { }
                finally
                {
                    if (!this.IsHandleCreated)
                    { RecreateHandle(); }
                }
            }
        }

        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            // Set in Load, before Shown runs, because Shown appends to or edits this text
            // depending on the reversal setting.
            this.dgvToolButton_采购查询.Text = "订货单位";
            this.dgvToolButton_采购查询.SetDgv();
        }
        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            Load_窗口控件状态设置();
            // Settings are keyed by the window title, so forms with different Text values keep
            // separate settings. A missing entry gives 0.
            _queryStyle = Frame.IO.XML.Parse(global_Set.Appkey, this.Text, "防止输入产生重复", 0);

            // Any stored value other than the exact text "True" turns the red-match rendering off.
            // A missing entry defaults to on.
            is_商品选择窗口启用红色匹配渲染 = Frame.IO.XML.Parse(Frame.global_Set.Appkey, this.Text, "红色匹配渲染", "True") == "True";

            // Restores the lookup mode saved on the last close, putting the user straight into the
            // category tree.
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                Tree_Goods.Focus();
            }

            // Exact text match, so any other wording of the setting takes the else branch.
            if (Frame.global_Fun.get_排询设置_历史冲正() == "冲正模式 , 启用 / 正单隔离")
            {
                dgv_Goods.Columns[""].Visible = false;
                dgv_Goods.Columns[""].Visible = false;
                dgv_Goods.Columns[""].Visible = false;
                if (this.dgvToolButton_采购查询.Text != "")
                {
                    this.dgvToolButton_采购查询.Text += "";
                }
                this.dgvToolButton_采购查询.Text += "";
            }
            else
            {
                this.dgvToolButton_采购查询.Text = this.dgvToolButton_采购查询.Text.Replace("", "");
            }

            // The 订货单位 column is shown only for the "NomalForm" type and is hidden for every other
            // value.
            if (this._strType == "NomalForm")
            {
                dgv_Goods.Columns["订货单位"].Visible = true;
            }
            else
            {
                dgv_Goods.Columns["订货单位"].Visible = false;
            }
        }

        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Anything other than the tree option being checked is saved as the by-code mode.
            if (this.rb_按分类树.Checked == false)
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            else
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }

            // The picture window is closed with the dialog so it does not stay open on its own,
            // and the reference is cleared.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
        }

        /// <summary>
        /// 设置 窗口功能类型
        /// </summary>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            // Only the first call builds the rule. Later calls with another type are ignored, so
            // the window type cannot be changed once set.
            if (_rule == null)
            {
                _rule = new Rule_公共付款(IniType);
            }
        }

        /// <summary>
        /// 0.仓库ID
        /// </summary>
        /// <param name="int_仓库ID">仓库ID</param>
        public void set_仓库ID(int int_仓库ID)
        {
            // Requires set_窗口功能类型 to have been called first, since _rule is null until then and
            // this line would throw.
            _rule.set_当前仓库(int_仓库ID);

            // The buffered stock object is fetched only for a positive value, keyed by that value
            // as text. Otherwise _oLib keeps whatever it held before.
            if (_rule.get_int_库存量() > 0)
            {
                _oLib = Frame.global_BufferData.get_o_Lib(_rule.get_int_库存量().ToString());
            }
        }

        /// <summary>
        /// 顾客ID
        /// </summary>
        /// <param name="int_顾客ID">顾客ID</param>
        public void set_顾客ID(int int_顾客ID)
        {
            // Like set_仓库ID, this relies on set_窗口功能类型 having created _rule.
            _rule.set_查询数据_条件_公共Str3(int_顾客ID);
        }
    }
}
