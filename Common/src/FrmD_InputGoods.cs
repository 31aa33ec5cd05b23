/*
 * Shows a dialog for adding, editing, copying or viewing one goods record. The calling form sets
 * the operation type, the goods object and the category name before showing it. The constructor
 * lays out the price controls from the global price-scheme setting. The Load handler then fills
 * the fields from the goods, hides or disables controls by edition, settings and operator rights,
 * shows the latest purchase price and sets up the multi-unit pages. The operation strings 新增, 修改,
 * 复制 and 查看 decide which fields are copied and whether the window becomes read-only.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 字段

        /// <summary>
        /// 操作类型，由调用窗体给出：新增、修改、复制、查看
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// 商品，由调用窗体给出（修改、复制、查看）；保存后是保存的商品
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 商品分类编号，由调用窗体给出
        /// </summary>
        public string _GoodsTypeNumber;

        /// <summary>
        /// Category display name from the caller; it is written into the category box on load even
        /// when no goods object is given.
        /// </summary>
        public string _GoodsTypeName;

        /// <summary>
        /// Goods ID as text: empty from the constructor, and set only when ShowTexts finds a goods
        /// object, so it stays empty for a new record but holds the source ID when copying.
        /// </summary>
        private string _ID_商品;

        private bool _Is_保存图片 = false;

        /// <summary>
        /// 图片保存方式：新增 (没有存过图片) 或 修改 (改存过的第一张)
        /// </summary>
        private string _Is_新增or修改图片;

        private string _sPicType;

        /// <summary>
        /// 商品原来的不计算库存
        /// </summary>
        private int default不计算库存 = 0;

        /// <summary>
        /// 商品原来是否启用序列号管理
        /// </summary>
        private bool _是否启用序列号管理;

        private o_GoodsBili _oGoodsBili_上级;

        private o_GoodsBili _oGoodsBili_下级;

        private bool _is_正在初始化多单位显示 = false;  //控制变量，用于控制当前是正在初始化显示
        private bool _is_切换过_多单位分页 = false;   //如果没有切换过，保存的时候就不需要更新当前商品单位之间的关系（也不需要更新上级单位和下级单位）

        private int int_递归循环次数;

        #endregion

        #region 构造及窗体事件
        /// <summary>
        /// Defaults are set before InitializeComponent, and setControl runs here, before the caller
        /// has assigned any public field, so the layout depends only on global settings; the
        /// picture mode starts as 新增.
        /// </summary>
        public FrmD_InputGoods()
        {
            _ID_商品 = "";
            _strOperatorType = "";
            _Is_新增or修改图片 = "新增";
            _sPicType = "";

            InitializeComponent();
            setControl();
        }

        /// <summary>
        /// Runs after the caller has set the public fields, so all work that depends on the
        /// operation type or the goods happens here; ShowTexts must fill the fields before set窗口为只读
        /// locks them.
        /// </summary>
        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            // The professional edition has two tab pages disabled.
            if (global_Set.en_版本名称 == en_软件版本.专业版)
            {
                tabControlPanel4.Enabled = false;
                tabControlPanel3.Enabled = false;
            }

            //试用检查
            if (!testSomething._tested)
            {
                // The flag is set before the check, so while it stays set later loads skip the
                // check; _testHenHao is cleared only when the code check fails and isOverMonthSix
                // is true for the current time.
                testSomething._tested = true;
                if (!testSomething.dai_ma_right())
                {
                    db_Soldalix_In in_aa = new db_Soldalix_In();
                    DateTime dt_当前时间 = testSomething.getNow_RRQQ();
                    if (in_aa.isOverMonthSix(dt_当前时间))
                        testSomething._testHenHao = false;
                }
            }

            //多单位商品
            if (global_Set.Is_启用副单位 != "是")
                panel_副单位.Visible = false;

            // With _testHenHao cleared, the name box accepts at most two characters.
            if (!testSomething._testHenHao)
                txt_品名.MaxLength = 2;

            //缓存隐藏操作
            btn_多条码.Visible = global_Set.UseMultiCode == 1;
            // Both unit boxes are cleared, so a new record shows no unit and an existing one shows
            // only the text ShowTexts writes.
            cb_单位.SelectedIndex = -1;
            cb_副单位.SelectedIndex = -1;
            txt_商品分类.Text = _GoodsTypeName;//分类名称

            ShowTexts();

            //商品编码由系统生成
            if (global_Set.is_商品条码生成)
            {
                // When barcodes are generated by the system, the barcode box is read-only and
                // skipped by Tab; this branch also overrides the UseMultiCode visibility set just
                // above, showing or hiding the multi-barcode button in either case.
                txt_条码.TabStop = false;
                txt_条码.ReadOnly = true;
                btn_多条码.Visible = true;
            }
            else
            {
                btn_多条码.Visible = false;
            }

            ShowPicture();

            // Applied after ShowTexts, so the filled values stay visible but cannot be changed.
            if (_strOperatorType == "查看")
            {
                set窗口为只读();
            }

            //最新进价
            if (_strOperatorType != "新增" && biz_Right.os_NowOperatorRights.HaveRight("商品资料", "进价查看权"))
            {
                panel_进价.Visible = true;
                if (_oGoods != null)
                {
                    // The latest purchase is the goods' last purchase entry.
                    o_Soldalix_In out_最新进价 = biz_Soldalix_In.Query_oByCond(string.Concat("商品ID=", _oGoods.商品ID, " order by 入库帐ID desc"));
                    // The query sorts by 入库帐ID descending; when it returns a record, its 进价 is
                    // shown with seven decimals, otherwise the label keeps its text; copies also
                    // show this panel.
                    if (out_最新进价 != null)
                        lb_最新进价.Text = out_最新进价.进价.ToString("N7");
                }
            }

            //无改价权限时价格不可修改
            if (_strOperatorType == "修改" && !biz_Right.os_NowOperatorRights.HaveRight("进销存", "修改销售价"))
            {
                // Only 修改 is restricted here, so new and copied goods keep every price box
                // editable without the right.
                txt_最低限价.Enabled = false;
                txt_普通限价.Enabled = false;
                txt_参考售价3.Enabled = false;
                txt_参考售价2.Enabled = false;
                txt_商品折扣.Enabled = false;
                txt_特价.Enabled = false;
                txt_零售价.Enabled = false;
                txt_参考售价.Enabled = false;
            }

            //多单位商品加载单位控件
            Init_多单位分页显示(_oGoods);
            SetInfo_特价();
        }



        /// <summary>
        /// Focus goes to the name box once the form is visible, with its text selected so typing
        /// replaces it.
        /// </summary>
        private void FrmD_InputGoods_Shown(object sender, EventArgs e)
        {

            txt_品名.SelectAll();
            txt_品名.Focus();
        }
        //设置界面控件
        public void setControl()
        {
            //调整参考售价与商品折扣的显示
            if (global_Set.is_售价方案 == "03FBCE7B2C8EAAC33AFEEC2055E813E0317218")
            {
                // When the price-scheme setting equals the fixed value, the reference price is
                // shown and the discount field and its hint are hidden.
                lb_参考售价.Visible = true;
                txt_参考售价.Visible = true;
                label12.Visible = false;
                txt_商品折扣.Visible = false;
                lab商品折扣提示.Visible = false;
            }
            else
            {
                //隐藏参考售价
                lb_参考售价.Visible = false;
                txt_参考售价.Visible = false;
                txt_参考售价2.Visible = false;
                label10.Visible = false;
                label11.Visible = false;
                txt_参考售价3.Visible = false;
                //显示商品折扣
                lab商品折扣提示.Visible = true;
                label12.Visible = true;
                txt_商品折扣.Visible = true;

                // Hiding the reference-price rows leaves a gap, so the name, default cost, code,
                // normal limit, barcode and minimum price controls each move down by the distance
                // from label7 to label10; with label7 at Y=100 and label10 at Y=130 the offset is
                // 30, putting label7 at 130. The shift is relative, so it must be applied only
                // once.
                int difPoint = label10.Location.Y - label7.Location.Y;
                //名称
                label7.Location = new Point(label7.Location.X, label7.Location.Y + difPoint);
                //默认进价
                txt_默认进价.Location = new Point(txt_默认进价.Location.X, txt_默认进价.Location.Y + difPoint);
                //商品编号
                label6.Location = new Point(label6.Location.X, label6.Location.Y + difPoint);
                //普通限价
                txt_普通限价.Location = new Point(txt_普通限价.Location.X, txt_普通限价.Location.Y + difPoint);
                //条码
                label5.Location = new Point(label5.Location.X, label5.Location.Y + difPoint);
                //最低限价
                txt_最低限价.Location = new Point(txt_最低限价.Location.X, txt_最低限价.Location.Y + difPoint);
            }
        }
        #endregion

        #region 数据绑定

        /// <summary>
        /// Without an operation type, or for 修改 without goods, the main panel is disabled with a
        /// message and nothing is filled; a new record returns after the caption is set. For 复制 the
        /// pinyin code is cleared and the barcode left empty, so the copy does not carry the
        /// source's codes; all other fields are copied, with numbers shown to seven decimals.
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型！";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + "商品信息";

            if (_strOperatorType == "修改" && _oGoods == null)
            {
                lb_Msg.Text = "未找到该商品信息！";
                panel_Main.Enabled = false;
                return;
            }

            if (_oGoods == null)
                return;

            this._ID_商品 = _oGoods.商品ID.ToString();
            //分类
            txt_商品分类.Text = _GoodsTypeName;//分类名称

            //拼音码
            if (_strOperatorType == "复制")
                txt_拼音码.Text = "";
            else
                txt_拼音码.Text = _oGoods.拼音码.ToString();

            //条码
            if (_strOperatorType != "复制")
                txt_条码.Text = _oGoods.条码.ToString();
            //品名
            txt_品名.Text = _oGoods.品名.ToString();
            //规格
            txt_规格.Text = _oGoods.规格.ToString();
            //单位
            cb_单位.Text = _oGoods.单位.ToString();
            //副单位
            cb_副单位.Text = _oGoods.副单位.ToString();
            //零售价
            txt_零售价.Text = _oGoods.零售价.ToString("N7");
            //参考售价
            txt_参考售价.Text = _oGoods.参考售价.ToString("N7");
            //批发价
            txt_特价.Text = _oGoods.特价.ToString("N7");
            //默认进价
            txt_默认进价.Text = _oGoods.默认进价.ToString("N7");
            //普通限价
            txt_普通限价.Text = _oGoods.普通限价.ToString("N7");
            //最低限价
            txt_最低限价.Text = _oGoods.最低限价.ToString("N7");
            //开启薄利
            chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1 ? true : false;
            //预警下限
            txt_预警下限.Text = _oGoods.预警下限.ToString("N7");
            //品牌
            cb_品牌.Text = _oGoods.品牌.ToString();
            //已停用
            chk_已停用.Checked = _oGoods.已停用 == 1 ? true : false;
            //商品备注
            txt_商品备注.Text = _oGoods.商品备注.ToString();
            //副单位比率
            txt_副单位比率.Text = _oGoods.副单位比率.ToString("N7");

            chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1 ? true : false;
            //不计算库存
            chk_不计算库存.Checked = _oGoods.不计算库存 == 1 ? true : false;
            // Keeps the loaded value apart from the checkbox, which the user can change.
            default不计算库存 = _oGoods.不计算库存;

            //参考售价
            txt_参考售价.Text = _oGoods.参考售价.ToString("N7");
            //参考售价3
            txt_参考售价3.Text = _oGoods.参考价3.ToString("N7");
            //参考售价2
            txt_参考售价2.Text = _oGoods.参考价2.ToString("N7");
            //商品折扣
            txt_商品折扣.Text = _oGoods.商品折扣.ToString("N7");

            //积分金额
            txt_积分金额.Text = _oGoods.积分金额.ToString("N7");
            //商品编码
            txt_商家编码.Text = _oGoods.商家编码.ToString();
            //启用序列号
            chk_启用序列号.Checked = _oGoods.启用序列号 == 1 ? true : false;
            // Records the serial-number setting as loaded, before any user edit.
            this._是否启用序列号管理 = chk_启用序列号.Checked;
        }

        //设置窗口只读
        private void set窗口为只读()
        {
            // Hides the save and selection buttons and disables the listed checkboxes, combos and
            // picture buttons one by one, then sets ReadOnly on the controls in the first tab
            // panel through CommonX.
            lb_Caption.Text = "商品信息";
            btn_Ok.Visible = false;

            btn_商品分类.Visible = false;
            btn_多条码.Visible = false;
            btn_小资料.Visible = false;

            btn_删除图片.Enabled = false;
            btn_选择图片.Enabled = false;
            txt_副单位比率.Enabled = false;
            chk_是否特价商品.Enabled = false;
            chk_已停用.Enabled = false;
            cb_副单位.Enabled = false;
            cb_单位.Enabled = false;

            CommonX.SetContainerAllProperty(tabControlPanel1, "ReadOnly", true);
        }

        #endregion


    }
}
