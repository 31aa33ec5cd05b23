/*
 * Loads the goods edit dialog and saves what it holds. On load, a system parameter is read, then
 * the switch on _strOperatorType either binds the pick lists with defaults for a new item
 * ("Input") or binds them and copies the stored values of _oGoods, its picture and its stopped
 * flag into the controls ("Modify"). On OK, the unit pick lists are checked and the upper and
 * lower unit records are built. A merchant code may be generated, and a new o_Goods is built from
 * the controls with empty numeric boxes turned into "0". The goods are then added or edited,
 * _oGoods is replaced by the saved values and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using grdesLib;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        private IContainer components;
        private Label lb_Msg;
        private TextNumBox txt_品名;
        private Label lb_品名;
        private Label lb_分类;
        private Label lb_拼音码;
        private TextNumBox txt_拼音码;
        private Label lb_条码;
        private TextNumBox txt_条码;
        private Label lb_规格;
        private TextNumBox txt_规格;
        private Label lb_单位;
        private Label lb_零售价;
        private TextNumBox txt_零售价;
        private Label lb_参考售价;
        private TextNumBox txt_参考售价;
        private Label lb_特价;
        private TextNumBox txt_特价;
        private Label lb_预警下限;
        private TextNumBox txt_预警下限;
        private Label lb_品牌;
        private Label lb_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private CheckBox chk_已停用;
        private CheckBox chk_是否特价商品;
        private MyComboBox cb_单位;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private MyComboBox cb_副单位;
        private Label lb_副单位;
        private TextNumBox txt_副单位比率;
        private Panel panel_副单位;
        private Label label3;
        private Label lb_主单位;
        private Label label1;
        private Panel panel_进价;
        private Label lb_最新进价;
        private Label label4;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        private TextNumBox txt_普通限价;
        private Label label6;
        private TextNumBox txt_最低限价;
        private Label label5;
        private TextNumBox txt_默认进价;
        private Label label7;
        private Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private PictureBox pic_商品;
        private Label label2;
        private Label label8;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private CheckBox chk_不计算库存;
        private TextNumBox txt_参考售价2;
        private Label label10;
        private TextNumBox txt_参考售价3;
        private Label label11;
        private Label label12;
        private TextNumBox txt_商品折扣;
        private Label lab商品折扣提示;
        private LinkLabel lb_关于售价;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label lb_品名_当前商品;
        private Label label19;
        private Label label18;
        private Label label17;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private Label label24;
        private Label label21;
        private Label label23;
        private Label label22;
        private Label label20;
        private Label label15;
        private Label lb_换算说明_上级商品;
        private TextNumBox txt_换算比例_上级商品;
        private Label txt_单位2_当前商品;
        private TextNumBox txt_换算比例_下级商品;
        private Label lb_单位2_下级商品;
        private Label lb_换算说明_下级商品;
        private TextNumBox txt_规格_上级商品;
        private TextNumBox txt_售价_上级商品;
        private TextNumBox txt_售价_下级商品;
        private TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        private Label label16;
        private Label label26;
        private Label label25;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private Label lb_关于多单位的说明;
        private TextNumBox txt_商品备注;
        private TextNumBox txt_积分金额;
        private Label label13;
        private Label label14;
        private TextNumBox txt_商家编码;
        private Label label27;
        public CheckBox chk_设置上级商品;
        public CheckBox chk_设置下级商品;
        private CheckBox chk_启用序列号;

        /// <summary>
        /// 本地变量：操作类型，由调用窗体给出：Input:新增;;Modify:修改
        /// </summary>
        public string _strOperatorType;


        //交互数据
        /// <summary>
        /// 本地变量：o_Goods值参,由调用窗体给出
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 本地变量：商品分类，由调用窗体给出下拉分类的编号
        /// </summary>
        public string _GoodsTypeNumber;

        public string _GoodsTypeName;

        /// <summary>
        /// Goods ID, copied from _oGoods in the Modify branch of load; it is passed to both
        /// o_GoodsBili records and to 更新商品 on OK.
        /// </summary>
        private string _ID_商品;

        private bool _Is_保存图片 = false;

        private string _Is_新增or修改图片;

        /// <summary>
        /// Extension of the goods picture. It starts as ".jpg" and load replaces it only when the
        /// stored extension is exactly ".jpg", ".bmp" or ".png"; any other stored value keeps the
        /// current one.
        /// </summary>
        private string _sPicType = ".jpg";




        /// <summary>
        /// 默认不计算库存
        /// </summary>
        private int default不计算库存 = 0;

        /// <summary>
        /// 是否启用序列号管理
        /// </summary>
        private bool _是否启用序列号管理;

        /// <summary>
        /// Upper-unit record; it is rebuilt from the upper-unit controls on every OK click and
        /// passed to the insert or update call.
        /// </summary>
        private o_GoodsBili _oGoodsBili_上级;

        /// <summary>
        /// Lower-unit record, rebuilt on every OK click from the lower-unit controls in the same
        /// way as the upper one.
        /// </summary>
        private o_GoodsBili _oGoodsBili_下级;

        private bool _is_正在初始化多单位显示 = false;  //控制变量，用于控制当前是正在初始化显示
        private bool _is_切换过_多单位分页=false;   //如果没有切换过，保存的时候就不需要更新当前商品单位之间的关系（也不需要更新上级单位和下级单位）

        private int int_递归循环次数;
        
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            //获取参数配置表中的:“库存零库存是否提示报警”参数
            DataSet dsTemp = Lib_PublicParameter.Get参数配置_已启用(v_是或否.是, v_参数配置种类.A_系统参数, "inv_DefalutNoCheckInv");
            // TryParse leaves its out value at 0 on failure, so a stored "1" gives 1, while an
            // empty or non-numeric value gives 0. The first row of the first table is read with no
            // row check.
            default不计算库存 = int.TryParse(dsTemp.Tables[0].Rows[0]["值"].ToString(), out default不计算库存) ? default不计算库存 : 0;
            dsTemp.Clear();


            try
            {
                #region 执行对象初始化操作

                #region 执行界面初始化

                //设置窗体名称
                this.Text = "商品编辑窗口";
                // Tags the discount box as numeric before either branch runs, so it applies to
                // both Input and Modify.
                this.txt_商品折扣.Tag = "Number";
                //判断操作类型
                switch (_strOperatorType)
                {
                    // New goods: every unit list and the brand list start on their first item, the
                    // note starts as "无", and the category comes from the caller's _GoodsTypeName.
                    case "Input":
                        {
                            //Tab页新增状态初始化
                            Lib_UIAction.InitWindow_ByTabControl_State(this.tabControl1, this.lb_Msg, v_窗口状态.录入新增);

                            #region 单位表绑定
                            //主单位绑定
                            Lib_Combox.SetComboBoxItem(cb_单位, "base_Company", "公司名称", "ID");
                            cb_单位.SelectedIndex = 0;

                            //副单位绑定
                            Lib_Combox.SetComboBoxItem(cb_副单位, "base_Company", "公司名称", "ID");
                            cb_副单位.SelectedIndex = 0;


                            //上级单位绑定
                            Lib_Combox.SetComboBoxItem(cb_单位_上级商品, "base_Company", "公司名称", "ID");
                            cb_单位_上级商品.SelectedIndex = 0;

                            //下级单位绑定
                            Lib_Combox.SetComboBoxItem(cb_单位_下级商品, "base_Company", "公司名称", "ID");
                            cb_单位_下级商品.SelectedIndex = 0;

                            #endregion

                            //品牌绑定
                            Lib_Combox.SetComboBoxItem(cb_品牌, "base_Brand", "品牌名称", "品牌ID");
                            cb_品牌.SelectedIndex = 0;

                            //商品备注
                            txt_商品备注.Text = "无";

                            //获取分类名称
                            txt_商品分类.Text = _GoodsTypeName;
                            break;
                        }
                    #region 修改数据
                    // Editing: the lists are bound without a default selection, and each one is
                    // then pointed at the stored value.
                    case "Modify":
                        {
                            //Tab页修改状态初始化
                            Lib_UIAction.InitWindow_ByTabControl_State(this.tabControl1, this.lb_Msg, v_窗口状态.修改);

                            _ID_商品 = _oGoods._ID_商品;
                            bool _is_停用;
                            #region 执行数据初始化操作操作
                            //主单位绑定
                            Lib_Combox.SetComboBoxItem(cb_单位, "base_Company", "公司名称", "ID");

            //副单位绑定ID_公司
                            Lib_Combox.SetComboBoxItem(cb_副单位, "base_Company", "公司名称", "ID");

                            //上级单位绑定
                            Lib_Combox.SetComboBoxItem(cb_单位_上级商品, "base_Company", "公司名称", "ID");

                            //下级单位绑定
                            Lib_Combox.SetComboBoxItem(cb_单位_下级商品, "base_Company", "公司名称", "ID");


                            //主单位与编号
                            cb_单位.Text = _oGoods._公司名称;
                            // If the stored unit ID cannot be converted to an int, the catch sets
                            // the selection to -1 instead of letting the load fail.
                            try { cb_单位.SelectedValue = Convert.ToInt32(_oGoods._ID_公司); }
                            catch { cb_单位.SelectedValue = -1; }

                            //副单位与编号

                            cb_副单位.Text = _oGoods._第二单位;
                            // Same fallback as the main unit, applied to the stored secondary unit
                            // ID.
                            try { cb_副单位.SelectedValue = Convert.ToInt32(_oGoods._ID_副公司); }
                            catch { cb_副单位.SelectedValue = -1; }

                            #endregion

                            #region 品牌

                            //品牌绑定
                            Lib_Combox.SetComboBoxItem(cb_品牌, "base_Brand", "品牌名称", "品牌ID");

                            //选中当前的品牌
                            if (_oGoods._品牌id != "0" && _oGoods._品牌id != "")
                                cb_品牌.SelectedValue = int.Parse(_oGoods._品牌id);
                            else
                                cb_品牌.SelectedIndex = -1;
                            #endregion


                            //商品图片
                            DataSet ds图片 = Lib_Picture.Get商品图片(_oGoods._ID_商品);
                            // The picture is optional: with a null result or no rows, the picture
                            // box stays empty and _sPicType keeps its default.
                            if (ds图片 != null)
                            {
                                if (ds图片.Tables[0].Rows.Count > 0)
                                {
                                    Image dsImage;
                                    DataRow dr = ds图片.Tables[0].Rows[0];
                                    // Only the first picture row is used; the image is resolved
                                    // from the stored file path in that row.
                                    Lib_Picture.Get图片通过文件路径(dr, out dsImage);
                                    pic_商品.Image = dsImage;
                                    //添加类别
                                    switch (dr["图片扩展类型"].ToString())
                                    {
                                        case ".jpg":
                                            {
                                                _sPicType = ".jpg";
                                                break;
                                            }
                                       case".bmp":
                                            {
                                                _sPicType = ".bmp";
                                                break;
                                            }
                                       case ".png" :
                                            {
                                                _sPicType = ".png";
                                                break;
                                            }
                                    }
                                }


                                
                            }


                            //获取分类名称
                            txt_商品分类.Text = (from l in Lib_Public.Get商品类别() where l.类别编号 == _oGoods._类别编号 select l.类别名称).FirstOrDefault();

                            //将窗体上的控件赋值
                            lb_最新进价.Text = _oGoods._最新进价 + "";
                            txt_品名.Text = _oGoods._商品名称;
                            txt_拼音码.Text = _oGoods._拼音码;
                            txt_商家编码.Text = _oGoods._商家编码;
                            if (!string.IsNullOrEmpty(_oGoods._商品备注))
                                txt_商品备注.Text = _oGoods._商品备注;
                            else
                                txt_商品备注.Text = "无";

                            txt_条码.Text = _oGoods._条码;
                            txt_副单位比率.Text = _oGoods._第二单位比率 + "";
                            txt_规格.Text = _oGoods._规格;
                            cb_单位.Text = _oGoods._公司名称;
                            txt_零售价.Text = _oGoods._零售价 + "";
                            txt_参考售价.Text = _oGoods._参考售价 + "";
                            txt_参考售价2.Text = _oGoods._参考售价2 + "";
                            txt_参考售价3.Text = _oGoods._参考售价3 + "";

                            txt_特价.Text = _oGoods._特价 + "";
                            txt_默认进价.Text = _oGoods._默认进价 +"";
                            txt_积分金额.Text = _oGoods._积分金额 + "";

                            txt_预警下限.Text = _oGoods._库存预警下限 + "";
                            txt_普通限价.Text = _oGoods._普通会员限价 + "";
                            txt_最低限价.Text = _oGoods._最低销售价 + "";

                            // A null discount is shown as "1", the same value the OK handler
                            // stores when the box is empty.
                            txt_商品折扣.Text = _oGoods._商品折扣 == null ? "1" : _oGoods._商品折扣.ToString();
                            chk_不计算库存.Checked = _oGoods._不计算库存 == 1 ? true : false;


                            //已停用
                            q_Goods bll = new q_Goods();
                            // The stopped state is read by a separate query on the goods ID, not
                            // from _oGoods.
                            _is_停用 = bll.Is已停用商品(_oGoods._ID_商品);
                          
                            chk_已停用.Checked = _is_停用;
                            //特价商品
                            bool is_特价商品;
                            // Accepts "是" and also "True", because the OK handler stores the
                            // checkbox as Checked.ToString(), which is "True" or "False".
                            if (_oGoods._是否特价商品 == "是" || _oGoods._是否特价商品 == true.ToString())
                            {
                                is_特价商品 = true;
                            }
                            else
                            {
                                is_特价商品 = false;

                            }
                            chk_是否特价商品.Checked = is_特价商品;


                            #region 副单位
                            // A missing or non-positive secondary ratio hides the secondary-unit
                            // controls. Otherwise the conversion text is built from the main unit,
                            // the purchase ratio and the second unit; for example, 箱 with ratio 12
                            // and 瓶 shows "1箱=12瓶".
                            if (string.IsNullOrEmpty(_oGoods._第二单位比率.ToString()) || _oGoods._第二单位比率 <= 0)
                            {
                                lb_副单位.Visible = false;
                                cb_副单位.Visible = false;
                                txt_副单位比率.Visible = false;
                                lb_最新进价.Text = "最新进价";
                                label3.Visible = false;

                            }

                            else
                            {
                                panel_副单位.Visible = true;
                                cb_副单位.Text = _oGoods._第二单位;
                                label3.Text = "1" + _oGoods._公司名称 + "=" + _oGoods._进货比率 + _oGoods._第二单位;
                                label3.Visible = true;
                            }
                            #endregion


                            // Fills the current-goods labels on the multi-unit tab from the same
                            // stored values before ReloadCurrentGoods is called.
                            lb_品名_当前商品.Text = _oGoods._商品名称;
                            lb_规格_当前商品.Text = _oGoods._规格;
                            lb_单位_当前商品.Text = _oGoods._公司名称;
                            lb_售价_当前商品.Text = _oGoods._零售价.ToString();

                            ReloadCurrentGoods(_oGoods);


                            break;

                        }
                    #endregion
                }


                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Any load failure is shown in the status label, written to the error log and
                // shown in a message box; the dialog stays open with whatever was filled before
                // the exception.
                SetMsg_Show("获取信息出错");
                Lib_ErrorLog.Write错误日志("FrmD_InputGoods", ex, "执行商品编辑窗口_窗口加载");
                RMMsgBox.Show("获取信息出错" + ex.Message, v_提示类型.Exception);
            }
        }

        /// <summary>
        /// 新增或修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_确定_Click(object sender, EventArgs e)
        {
            o_Goods o_商品值;

            // Runs before any control value is read in this handler.
            Lib_ControlAction.Lost_Focus(this.Controls);

            try
            {
                #region   主单位副单位获取操作

                #region 主单位副单位获取操作
                //获取参数配置表中的:警告信息提示：库存零库存是否提示报警
                DataSet dsTemp_q = Lib_PublicParameter.Get参数配置_已启用(v_是或否.是, v_参数配置种类.A_系统参数, "inv_DefalutNoCheckInv");
                // The parameter is read again here, with the same rule as on load: non-numeric
                // gives 0.
                default不计算库存 = int.TryParse(dsTemp_q.Tables[0].Rows[0]["值"].ToString(), out default不计算库存) ? default不计算库存 : 0;
                dsTemp_q.Clear();

                //获取当前单位的ID
                long lgl_ID_Unit;
                // A null SelectedValue makes ToString throw; the outer catch then handles it as
                // "执行失败" rather than showing this message.
                if (!long.TryParse(cb_单位.SelectedValue.ToString(), out lgl_ID_Unit))
                {
                    SetMsg_Show("主单位不合法!请重新选择主单位");
                    RMMsgBox.Show("主单位不合法!请重新选择主单位", v_提示类型.Exception);
                    cb_单位.Focus();
                    return;
                }

                //获取当前副单位的ID
                long lgl_ID_Unit2;
                //判单内容是否合法
                if (!long.TryParse(Convert.ToString(cb_副单位.SelectedValue), out lgl_ID_Unit2) && cb_副单位.Text != "")
                {
                    SetMsg_Show("副单位不合法!请重新选择副单位");
                    RMMsgBox.Show("副单位信息不合法!请重新选择副单位", v_提示类型.Exception);
                    cb_副单位.Focus();
                    return;
                }


                long lgl_ID_Unit_上级;
                //判单内容是否合法
                if (!long.TryParse(cb_单位_上级商品.SelectedValue.ToString(), out lgl_ID_Unit_上级))
                {
                    SetMsg_Show("上级商品的单位不合法!请修改单位");
                    RMMsgBox.Show("上级商品的单位不合法!请修改单位", v_提示类型.Exception);
                    cb_单位_下级商品.Focus();
                    return;
                }

                long lgl_ID_Unit_下级;
                //判单内容是否合法
                if (!long.TryParse(cb_单位_下级商品.SelectedValue.ToString(), out lgl_ID_Unit_下级))
                {
                    SetMsg_Show("下级商品的单位不合法!请修改单位");
                    RMMsgBox.Show("下级商品的单位不合法!请修改单位", v_提示类型.Exception);
                    cb_单位_下级商品.Focus();
                    return;
                }
                #endregion


                //进货比率
                decimal dec进货比率 = 0;
                string str进货比率 = "";
                // The ratio text is built the same way as the load label: main unit 箱, ratio 12
                // and secondary unit 瓶 give "1箱=12瓶". An empty ratio box gives null.
                if (txt_副单位比率.Text == "")
                {
                    str进货比率 = null;
                }
                else
                {
                    str进货比率 = "1" + cb_单位.Text + "=" + txt_副单位比率.Text + cb_副单位.Text;
                   decimal.TryParse(txt_副单位比率.Text, out dec进货比率);
                }

                //其它单位设置             
                string str换算关系1 = "1" + cb_单位.Text + "  = " + txt_换算比例_上级商品.Text + "  " + cb_单位_上级商品.Text;
                string str换算关系2 = "1" + cb_单位.Text + "  = " + txt_换算比例_下级商品.Text + "  " + cb_单位_下级商品.Text;

                #endregion

                #region 商品单位设置


                // The two unit records take the price, ratio, spec and chosen item straight from
                // the text boxes, without numeric checks at this step.
                _oGoodsBili_上级 = new o_GoodsBili(_ID_商品, lgl_ID_Unit_上级.ToString(), txt_售价_上级商品.Text, txt_换算比例_上级商品.Text, str换算关系1, cb_选择上级商品.Text, txt_规格_上级商品.Text);
                _oGoodsBili_下级 = new o_GoodsBili(_ID_商品, lgl_ID_Unit_下级.ToString(), txt_售价_下级商品.Text, txt_换算比例_下级商品.Text, str换算关系2, cb_选择下级商品.Text, txt_规格_下级商品.Text);

                #endregion


                // When the stored setting says "是", a merchant code is generated with the length
                // in Int1, or 10 when Int1 is empty. It overwrites whatever was typed in the box.
                DataSet ds商家编码 = o_Goods.Is设置商品条码(v_设置打印条码方式.按固定长度自动生成条形码);
                if (ds商家编码.Tables[0].Rows[0]["值"].ToString() == "是")
                {
                    if (ds商家编码.Tables[0].Rows[0]["Int1"].ToString() != "")
                    {
                        txt_商家编码.Text = Lib_Public.Get商家编码(int.Parse(ds商家编码.Tables[0].Rows[0]["Int1"].ToString()));
                    }   
                    else
                    {
                        txt_商家编码.Text = Lib_Public.Get商家编码(10);
                    }
                    // An empty generated code stops the save before anything is written, and the
                    // dialog stays open.
                    if (txt_商家编码.Text == "")
                    {
                        SetMsg_Show("条码服务器未配置或未设置服务器返回默认值");
                        RMMsgBox.Show("设置打印条码：条码服务器未配置或未设置服务器返回默认值");
                        return;
                    }
                }


                #region 保存的对象实体属性值


                // Built from the current control values. Empty numeric boxes become "0", a note of
                // "无" is stored as null, and a secondary unit ID of 0 or an empty ratio box
                // becomes null.
                o_商品值 = new o_Goods(_oGoods._ID_商品,
                    txt_条码.Text,
                    txt_品名.Text,
                    cb_单位.SelectedValue.ToString(),                 
                    txt_商品分类.Tag.ToString(),

                    txt_预警下限.Text == "" ? "0" : txt_预警下限.Text,
                    txt_拼音码.Text,
                    txt_特价.Text == "" ? "0" : txt_特价.Text,
                    txt_零售价.Text == "" ? "0" : txt_零售价.Text,

                    txt_参考售价.Text == "" ? "0" : txt_参考售价.Text,
                    txt_规格.Text,
                    Convert.ToString(cb_品牌.SelectedValue) == "" ? "0" : Convert.ToString(cb_品牌.SelectedValue),
                    chk_不计算库存.Checked ? "1" : "0",

                    chk_是否特价商品.Checked.ToString(),                  
                    txt_商品备注.Text=="无"?null:txt_商品备注.Text,
                    "",

                    lgl_ID_Unit2 == 0 ? null : lgl_ID_Unit2.ToString(),
                    txt_副单位比率.Text == "" ? null : str进货比率,
                    txt_商家编码.Text,

                    //普通会员限价
                    txt_普通限价.Text == "" ? "0" : txt_普通限价.Text,
                   
                    
                    //最低销售价
                    txt_最低限价.Text == "" ? "0" : txt_最低限价.Text,
                    
                    //默认进价
                    txt_默认进价.Text == "" ? "0" : txt_默认进价.Text,

                    txt_参考售价2.Text == "" ? "0" : txt_参考售价2.Text,
                    txt_参考售价3.Text == "" ? "0" : txt_参考售价3.Text,

                    v_状态.停用,
                  txt_积分金额.Text==""?"0":txt_积分金额.Text
                    );

              //  商品折扣

                if (txt_商品折扣.Text == "")
                {
                    // An empty discount box is stored as 1. Text that does not parse as a double
                    // makes double.Parse throw, and the outer catch reports it.
                    o_商品值._商品折扣 = 1;
                }
                else
                {
                    o_商品值._商品折扣 = double.Parse(txt_商品折扣.Text);
                }
                #endregion
                

         
                // Runs before either save path, for both Input and Modify.
                Add修改图片(o_商品值._ID_商品);


                Tuple<string,bool> t_result;
                DataSet ds_RowId = new DataSet();
                switch (_strOperatorType)
                {
                    // The base record is written first with Add, then 插入商品 writes the linked upper
                    // and lower units. Item2 chooses between the returned message and ErrMsg.
                    case "Input":
                        {
                            o_商品值.添加修改(o_Goods.AddOrEdit.Add, CommonRecord.ReadOnly, out ds_RowId);
                            t_result= o_商品值.插入商品( _oGoodsBili_下级,  _oGoodsBili_上级);
                            if (t_result.Item2)
                            {
                                RMMsgBox.Show(t_result.Item1);
                            }
                            else
                            {
                                RMMsgBox.Show(o_商品值.ErrMsg);

                            }
                           
           
                            // After saving, _oGoods holds the values just saved, so it reflects
                            // them once the dialog closes.
                            _oGoods = o_商品值;
                            Lib_UserLog.Write更改记录("新增商品，商品编码为：" + o_商品值._商品编码);
                            break;
                        }
                    case "Modify":
                        {
                            // The base record is always edited. The unit relations are updated
                            // only when the flag is set, so a Modify without it shows no result
                            // message.
                            o_商品值.添加修改(o_Goods.AddOrEdit.Edit, CommonRecord.ReadOnly, out ds_RowId);

                            if (_is_切换过_多单位分页)
                            {
                                t_result = o_商品值.更新商品(_ID_商品, _oGoodsBili_下级, _oGoodsBili_上级);
                                if (t_result.Item2)
                                {
                                    RMMsgBox.Show(t_result.Item1);
                                }
                                else
                                {
                                    RMMsgBox.Show(o_商品值.ErrMsg);

                                }

                            }
                            
                            _oGoods = o_商品值;
                            Lib_UserLog.Write更改记录("修改商品信息，修改的商品编码为：" + _oGoods._商品编码 + "，修改为：" + o_商品值._商品编码);
                            break;
                        }

                }
                
                // Reached after either branch, whatever message was shown. An exception skips it
                // and leaves the dialog open.
                this.Close();
            }
            #region 错误信息反应
            catch (Exception ex)
            {
                // Errors from validation parsing, building the goods, the picture step or saving
                // all end here and show the exception text. Unlike load, nothing is written to the
                // error log.
                SetMsg_Show("执行失败," + ex.Message);
                RMMsgBox.Show("执行失败," + ex.Message, v_提示类型.Exception);
            }
            #endregion

        }
    }
}
