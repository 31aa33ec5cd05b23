/*
 * A goods-selection dialog built on Frame.FrmBaseDialog. Construction sets up the goods grids and
 * the goods tree, and showing the form applies stored settings to its controls and columns.
 * Closing saves the chosen selection mode globally and closes any open picture window. Callers
 * must call set_窗口功能类型 first, because it creates the _rule object that set_仓库ID and set_顾客ID pass
 * their IDs to.
 */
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

        /// <summary>
        /// 窗口中当前活动的区域 (_sNowControl)
        /// </summary>
        private const string Tabstop_商品列表 = "商品列表";
        private const string Tabstop_批量备选编码 = "批量备选编码";
        private const string Tabstop_商品树 = "商品树";

        private System.ComponentModel.IContainer components;

        public FrmD_SelectGoodsX()
        {
            InitializeComponent();
            // With automatic column generation off, both grids show only their designer-defined
            // columns, which are looked up by name later.
            dgv_Goods.AutoGenerateColumns = false;
            dgv_NowLib.AutoGenerateColumns = false;
            // The goods tree is filled during construction, before Load or Shown runs.
            _Refresh_商品树();
        }

        /// <summary>
        /// Any exception from base handle creation is swallowed. If no handle exists afterwards,
        /// RecreateHandle is tried once in the finally block.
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
            this.dgvToolButton_采购查询.Text = "订货单位";
            // Binds the toolbar button to the main goods grid so that it works on that grid.
            this.dgvToolButton_采购查询.dgv_Using = dgv_Goods;
        }
        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            Load_窗口控件状态设置();
            // The registry section is this.Text, so these settings are stored per window caption.
            // If nothing is stored, 0 is used.
            _queryStyle = CommonX.LoadReg(this.Text, "Set", "防止输入产生重复", 0);

            // Only the exact stored string "True" turns red match rendering on. Any other stored
            // value turns it off.
            is_商品选择窗口启用红色匹配渲染 = CommonX.LoadReg(this.Text, "Set", "红色匹配渲染", "True") == "True";

            // The closing handler writes this global value, so the mode in use when the dialog
            // last closed decides whether the tree gets focus on the next show.
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
            {
                Tree_Goods.Focus();
            }

            // Only an exact match of the stored string selects the first branch.
            if (CommonX.LoadReg("Set", "排询设置", "历史冲正", "") == "冲正模式 , 启用 / 正单隔离")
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

            // Only "NomalForm" shows the 订货单位 column. Any other value, including the initial empty
            // string, hides it.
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
            // An unchecked tree radio button is saved as code mode, and a checked one as tree
            // mode.
            if (this.rb_按分类树.Checked == false)
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            else
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }

            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                // Clearing the reference means a later close does not try to close the same
                // picture window again.
                _FrmD_商品图片 = null;
            }
        }

        /// <summary>
        /// 设置 窗口功能类型
        /// </summary>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            // _rule is created only on the first call. Later calls with a different IniType leave
            // the existing rule unchanged.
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
            // This needs _rule to exist, so set_窗口功能类型 must be called first. The check below reads
            // the ID back from the rule, not from the parameter.
            _rule.set_仓库ID(int_仓库ID);

            // The warehouse is fetched only for a positive ID. Otherwise _oLib keeps whatever it
            // held before.
            if (_rule.int_仓库ID > 0)
            {
                // The lookup takes the ID as a string, so warehouse 7 is queried as "7".
                _oLib = biz_Lib.Query_oByID(_rule.int_仓库ID.ToString());
            }
        }

        /// <summary>
        /// 顾客ID
        /// </summary>
        /// <param name="int_顾客ID">顾客ID</param>
        public void set_顾客ID(int int_顾客ID)
        {
            // Like set_仓库ID, this dereferences _rule and needs set_窗口功能类型 to have been called
            // first.
            _rule.set_顾客ID(int_顾客ID);
        }
    }
}
