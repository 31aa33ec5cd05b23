/*
 * Lists opening-stock inbound tickets in two tile lists, one per initialization method (方式A on the
 * left, 方式B on the right), each split into an unaudited and an audited group, and lets the user
 * create, open, delete or un-audit them. Opening or creating a ticket embeds an editor form
 * (Frm_InLib_EditNew for 方式A, Frm_InLib_INI_B for 方式B) inside panel_编辑窗口容器, marks an edited ticket
 * busy, and disables the list buttons. When that panel turns hidden, its VisibleChanged handler
 * runs Close_库存初始化票, which releases the busy mark, refreshes the lists unless the ticket was
 * read-only, and re-enables the buttons. _state_窗口票状态 and the two editor references carry state
 * from opening to closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Parameters;

using Frame;
using My_System = Parameters.My_System;

namespace Stock
{
    public partial class Frm_InLib_INI : FrmBaseFrame
    {
        /// <summary>
        /// Read once in Load from the current operator's rights; only do_反审核一张票 checks it.
        /// </summary>
        private bool _IsHave单据反审核权;
        /// <summary>
        /// 未设置 is the idle value between editors, and Open_库存初始化票 refuses to open anything with it.
        /// </summary>
        private enum State_窗口票状态 { 未设置, 新增票, 修改票, 只读票 }
        /// <summary>
        /// Passed as the first argument to every 忙状态控制 test, set and cancel call this form makes.
        /// </summary>
        private My_System.BusyState_功能 _myBusyState = My_System.BusyState_功能.初始化;
        /// <summary>
        /// Holds the embedded editor while it is open; Close_库存初始化票 sets it back to null, and
        /// FormClosing uses it to decide whether an editor must be closed first.
        /// </summary>
        private Frm_InLib_EditNew _FrmInLibEditNew;
        private Frm_InLib_INI_B _Frm_INI_B;
        /// <summary>
        /// Set when a ticket is opened and read when it closes, so a read-only view skips the list
        /// refresh.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;

        public Frm_InLib_INI()
        {
            InitializeComponent();
            this.SetAll_双缓存();

            // Replaces the designer's 951 by 517 client size with a 200 by 50 window placed at (1,
            // 100).
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }

        private void Frm_InLib_INI_Load(object sender, EventArgs e)
        {
            #region lstv初始化
            // Raised from the designer's 8-bit depth to 32-bit before any image is added, since
            // changing ColorDepth resets an ImageList's images.
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

            Image image = CommonBiz.GetImageResource("ENUM_票状态.未审核");
            // The image keys equal 票状态 values because Add_初始化票 uses the ticket status as the
            // tile's ImageKey; the second image is stored under the audited status key.
            this.imageListMain.Images.Add("ENUM_票状态.未审核", image);

            image = CommonBiz.GetImageResource("ComputerSmall");
            this.imageListMain.Images.Add("ENUM_票状态.审核", image);
            #endregion

            this._IsHave单据反审核权 = biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核");

            // Both lists load first; a FunctionName equal to one of the two values below then lets
            // one panel span both table columns and hides the other, while any other FunctionName
            // keeps both panels side by side.
            this.refresh_List(this.lstv_方式A);
            this.refresh_List(this.lstv_方式B);

            if (this.FunctionName == "北京本地库初始化")
            {
                this.refresh_List(this.lstv_方式A);
                this.tabPanel_框架.SetColumn(this.panel_left, 0);  //放在左侧
                this.tabPanel_框架.SetColumnSpan(this.panel_left, 2);
                this.panel_right.Visible = false;
            }

            if (this.FunctionName == "湖南本地库初始化")
            {
                this.refresh_List(this.lstv_方式B);
                this.tabPanel_框架.SetColumn(this.panel_right, 0);  //放在左侧
                this.tabPanel_框架.SetColumnSpan(this.panel_right, 2);
                this.panel_left.Visible = false;
            }
        }

        #region refresh_List 刷新lstv
        /// <summary>
        /// Rebuilds a list from a WHERE fragment whose pieces each start with " and ": the ticket
        /// type comes from whether the control name contains 方式B, the warehouse limit is added only
        /// when LimitLibID is non-zero and chain mode is on, and only rows with 有效标记 = 1 are kept.
        /// For lstv_方式B with LimitLibID 3 in chain mode the fragment becomes " and 票类型 = (int)方式B
        /// and 仓库ID = 3 and 有效标记 = 1 ".
        /// </summary>
        private void refresh_List(ListView lstv)
        {
            //先清除
            lstv.Items.Clear();

            string sql_where = " and 票类型 = " + ((int)Enum_库存初始化方式.方式A).ToString();
            if (lstv.Name.Contains("方式B"))
            {
                sql_where = " and 票类型 = " + ((int)Enum_库存初始化方式.方式B).ToString();
            }

            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                sql_where += " and 仓库ID = " + global_Set.LimitLibID.ToString();
            }

            sql_where += " and 有效标记 = 1 ";

            os_Piao_In o_PiaoIn = biz_Piao_In.Query_osByCond(sql_where);

            // A null result leaves the list empty, since it was cleared above.
            if (null == o_PiaoIn)
            {
                return;
            }

            for (int i = 0; i < o_PiaoIn.objs.Length; i++)
            {
                Add_初始化票(o_PiaoIn.objs[i], lstv);
            }
        }

        /// <summary>
        /// Builds a five-line tile: warehouse name (or a notice when the ID lookup returns null), a
        /// blank, the ticket number, a blank, and item count with amount. With 品种数 12 and 入库金额
        /// 1234.5 the last line is "（12种）1234.50金额", the 金额 characters being copied literally by
        /// the custom format.
        /// </summary>
        private void Add_初始化票(o_Piao_In oPiaoIn, ListView lstv)
        {
            string szLib = "";
            int int_仓库ID = oPiaoIn.仓库ID;
            o_Lib o_lib = Parameters.biz_Lib.Query_oByID(int_仓库ID.ToString());
            szLib = (null != o_lib ? "仓库：" + o_lib.仓库名称 : "仓库id不正确");

            string[] itemName = new string[5];
            itemName[0] = szLib;
            itemName[1] = "";
            itemName[2] = "票号：" + oPiaoIn.票号;
            itemName[3] = "";
            itemName[4] = "（" + oPiaoIn.品种数.ToString() + "种）" + oPiaoIn.入库金额.ToString("0.00金额");

            ListViewItem listViewItem = new ListViewItem(itemName);

            // The whole record rides on the tile; the delete, open and un-audit handlers read
            // 入库票ID and 票状态 from it.
            listViewItem.Tag = oPiaoIn;
            listViewItem.ImageKey = oPiaoIn.票状态;

            // Any status other than exactly the unaudited string falls into the second group.
            listViewItem.Group = (oPiaoIn.票状态 == "ENUM_票状态.未审核" ? lstv.Groups[0] : lstv.Groups[1]);//根据审核状态置入分组中

            lstv.Items.Add(listViewItem);
        }
        #endregion

        #region 删除
        private void btn_删除_Click(object sender, EventArgs e)
        {
            this.btn_删除票(this.lstv_方式A);
        }
        private void btn_删除2_Click(object sender, EventArgs e)
        {
            this.btn_删除票(this.lstv_方式B);
        }

        /// <summary>
        /// Refuses unless exactly one tile is selected and its cached status is unaudited, then
        /// asks for confirmation and re-reads the ticket so one audited since the list was loaded
        /// is still refused. A null re-read does not stop the deletion; a ticket marked busy does.
        /// </summary>
        private void btn_删除票(ListView lstv)
        {
            //1、有无选中行
            if (lstv.Items.Count < 1)
            {
                return;
            }
            //只能选中一个
            if (lstv.SelectedItems.Count != 1)
            {
                MessageBox.Show("  对不起！屏蔽批量处理功能");
                return;
            }

            ListViewItem item = lstv.SelectedItems[0];
            if (item.Tag == null)
            {
                MessageBox.Show("  对不起！错误的入库票ID", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (((o_Piao_In)item.Tag).票状态 != "ENUM_票状态.未审核")
            {
                MessageBox.Show("  对不起！已审核的票不能删除", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //2、选择处理
            if (MessageBox.Show("  离开后，不可挽回.", "请选择", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            int int_入库票ID = ((o_Piao_In)item.Tag).入库票ID;
            o_Piao_In o_piaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (null != o_piaoIn && o_piaoIn.票状态 != "ENUM_票状态.未审核")
            {
                MessageBox.Show("  对不起！已审核的票不能删除", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (My_System.忙状态控制.TestBusy_票(_myBusyState, int_入库票ID))
            {
                MessageBox.Show("  对不起！该票正在处理中，不能删除", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //3、删除。
            string szError = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(int_入库票ID.ToString());
            // An empty string means success; on failure the list is left as it was.
            if ("" != szError)
            {
                MessageBox.Show(szError, "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //4、刷新
            this.refresh_List(lstv);
        }

        #endregion

        #region 修改 ->双击打开


        private void btn_打开_Click(object sender, EventArgs e)
        {
            this.Open_一张票(this.lstv_方式A,Parameters.Enum_库存初始化方式.方式A);
        }

        private void btn_打开2_Click(object sender, EventArgs e)
        {
            this.Open_一张票(this.lstv_方式B,Parameters.Enum_库存初始化方式.方式B);
        }
        private void lstv_方式A_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Open_一张票(this.lstv_方式A, Parameters.Enum_库存初始化方式.方式A);
        }
        private void lstv_方式B_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Open_一张票(this.lstv_方式B,Parameters.Enum_库存初始化方式.方式B);
        }
        private void lstv_方式A_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Open_一张票(this.lstv_方式A, Parameters.Enum_库存初始化方式.方式A);
            }
        }
        private void lstv_方式B_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Open_一张票(this.lstv_方式B,Parameters.Enum_库存初始化方式.方式B);
            }

        }


        /// <summary>
        /// Re-reads the ticket by ID instead of trusting the Tag, so its current status decides the
        /// mode: unaudited opens for editing after a busy test, the audited string opens read-only,
        /// and any other status does nothing. If the record is gone the list is reloaded.
        /// </summary>
        private void Open_一张票(ListView lstv, Enum_库存初始化方式 enum_库库存初始化方式)
        {
            //1、先检查是否有选中票
            if (lstv.Items.Count < 1)
            {
                return;
            }
            if (lstv.SelectedItems.Count < 1)
            {
                return;
            }

            o_Piao_In o_piaoIn = (o_Piao_In)lstv.SelectedItems[0].Tag;
            int int_入库票ID = o_piaoIn.入库票ID;
            o_piaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (null == o_piaoIn)
            {
                MessageBox.Show("  对不起！未获取到该票");
                this.refresh_List(lstv);
                return;
            }

            if (o_piaoIn.票状态 == "ENUM_票状态.未审核")
            {
                //检查是否被锁定
                int int_票号 = 0;
                // The ref argument receives the ticket number that is shown in the refusal
                // message.
                if (My_System.忙状态控制.TestBusy_票(_myBusyState, o_piaoIn.入库票ID, ref int_票号))
                {
                    MessageBox.Show("正在处理【" + int_票号.ToString() + "】，不能编辑！");
                    return;
                }

                // Stored before opening because Close_库存初始化票 reads it when the editor goes away.
                _state_窗口票状态 = State_窗口票状态.修改票;
                this.Open_库存初始化票(State_窗口票状态.修改票, o_piaoIn, enum_库库存初始化方式);
            }
            else if (o_piaoIn.票状态 == "ENUM_票状态.审核")
            {
                this._state_窗口票状态 = State_窗口票状态.只读票;
                this.Open_库存初始化票(State_窗口票状态.只读票, o_piaoIn, enum_库库存初始化方式);
            }
        }
        #endregion

        #region 新票

        /// <summary>
        /// When db_Goods reports that no opening-stock or new-goods ticket exists yet, FrmD_商品重复规则
        /// is shown modally first; its result is ignored and a new 方式A ticket opens either way with
        /// no ticket ID.
        /// </summary>
        private void btn_新票_Click(object sender, EventArgs e)
        {
            if (!new db_Goods().is_已存在_库存初始化单或新商品入库单())
            {
                FrmD_商品重复规则 CheckFrm = new FrmD_商品重复规则();
                CheckFrm.ShowDialog();
            }

            _state_窗口票状态 = State_窗口票状态.新增票;
            this.Open_库存初始化票(State_窗口票状态.新增票, null, Enum_库存初始化方式.方式A);

            this.lstv_方式A.Focus();
        }

        private void btn_新票2_Click(object sender, EventArgs e)
        {       
            _state_窗口票状态 = State_窗口票状态.新增票;
            this.Open_库存初始化票(State_窗口票状态.新增票, null, Enum_库存初始化方式.方式B);

            this.lstv_方式B.Focus();
        }

        #endregion

        #region 共用

        /// <summary>
        /// A new 方式B ticket is created before any editor opens, through the chooser dialog's
        /// _int_入库票ID when goods types exist, or directly through New_入库单_库存初始化方式B after the user
        /// confirms; it is then switched to 修改票 so it is locked like any edit. A new 方式A ticket
        /// creates nothing here and takes no busy mark.
        /// </summary>
        private void Open_库存初始化票(State_窗口票状态 state_窗口票状态, o_Piao_In tmp_PiaoIn, Enum_库存初始化方式 enum_库库存初始化方式)
        {
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                MessageBox.Show("  对不起！窗口票状态未设置");
                return;
            }

            string str_WindowState = "";

            if (state_窗口票状态 == State_窗口票状态.新增票)
            {
                str_WindowState = "新增票";

                if (enum_库库存初始化方式 == Enum_库存初始化方式.方式B)
                {
                    int 新票ID = 0;

                    os_GoodsType o_GoodsType = Parameters.biz_GoodsType.QueryAll();
                    if (o_GoodsType != null)
                    {
                        FrmD_InLib_INI_ChooseGoods chooseGoodsFrm = new FrmD_InLib_INI_ChooseGoods();
                        if (chooseGoodsFrm.ShowDialog() != DialogResult.OK)  //如果取消了置入 商品菜单窗口的操作的话，直接返回
                        {
                            return;
                        }

                        新票ID = chooseGoodsFrm._int_入库票ID;
                    }
                    else
                    {
                        if (MessageBox.Show("没有品种信息，是否继续新建期初初始票？", "期初初始，七星日配系统", MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            return;
                        }

                        string szError = Parameters.CaiGou.采购入库.New_入库单_库存初始化方式B("库存初始化", ref 新票ID);
                        // A non-empty string is an error, and no editor is opened.
                        if (szError != "")
                        {
                            MessageBox.Show(szError);
                            return;
                        }
                    }

                    tmp_PiaoIn = biz_Piao_In.Query_oByID(新票ID.ToString());
                    if (tmp_PiaoIn == null)
                    {
                        MessageBox.Show("  对不起！打开新票失败，入库票ID：" + 新票ID);
                        return;
                    }

                    str_WindowState = "修改票";
                    state_窗口票状态 = State_窗口票状态.修改票;
                }
            }

            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                if (tmp_PiaoIn == null)
                {
                    return;
                }

                // A false return means the ticket could not be marked busy, so no editor is
                // opened.
                if (My_System.忙状态控制.SetBusy_票(_myBusyState, tmp_PiaoIn.入库票ID) == false)
                {
                    MessageBox.Show("  对不起！该票已被锁定，不能打开");
                    return;
                }

                str_WindowState = "修改票";
            }
            else if (state_窗口票状态 == State_窗口票状态.只读票)
            {
                if (tmp_PiaoIn == null)
                {
                    return;
                }

                str_WindowState = "只读票";
            }

            #region 更换窗口显示
            // The panel is undocked, shrunk to 1 by 1 and emptied before being shown, and docked
            // to Fill only after the new editor has been added and the buttons disabled.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Controls.Clear();
            // Becoming visible fires VisibleChanged, but that handler acts only when the panel
            // turns hidden.
            this.panel_编辑窗口容器.Visible = true;

            if (enum_库库存初始化方式 == Enum_库存初始化方式.方式A)
            {
                this._FrmInLibEditNew = new Frm_InLib_EditNew();
                // A Form must stop being top-level before it can be added to another control's
                // Controls.
                this._FrmInLibEditNew.TopLevel = false;
                this._FrmInLibEditNew._PiaoType = "期初初始票";
                this._FrmInLibEditNew._WindowState = str_WindowState;
                this._FrmInLibEditNew._PiaoInID = tmp_PiaoIn != null ? tmp_PiaoIn.入库票ID.ToString() : "";
                this._FrmInLibEditNew._enum_库存初始化方式 = enum_库库存初始化方式;
                this._FrmInLibEditNew.Show();
                this.panel_编辑窗口容器.Controls.Add(this._FrmInLibEditNew);
                this._FrmInLibEditNew.Dock = DockStyle.Fill;
            }
            else if (enum_库库存初始化方式 == Enum_库存初始化方式.方式B)
            {
                this._Frm_INI_B = new Frm_InLib_INI_B();
                this._Frm_INI_B.TopLevel = false;
                this._Frm_INI_B._WindowState = str_WindowState;
                this._Frm_INI_B._PiaoInID = tmp_PiaoIn != null ? tmp_PiaoIn.入库票ID.ToString() : "";
                this._Frm_INI_B.Show();
                this.panel_编辑窗口容器.Controls.Add(this._Frm_INI_B);
                this._Frm_INI_B.Dock = DockStyle.Fill;
            }

            // Also hides panel_Top, so the form's top bar is unavailable while an editor is open.
            this.setButtonsEnabled(false);
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;

            this.Cursor = System.Windows.Forms.Cursors.Default;
            #endregion

            this.panel_编辑窗口容器.Focus();
        }

        /// <summary>
        /// CancelBusy_票 runs for every mode, including read-only and new 方式A tickets that took no
        /// busy mark; if it fails, the method returns with buttons still disabled and the state and
        /// editor references unchanged.
        /// </summary>
        private void Close_库存初始化票()
        {
            if (!My_System.忙状态控制.CancelBusy_票(_myBusyState))
            {
                MessageBox.Show("  对不起！单据处理异常，请重新登录！");
                return;
            }

            // A read-only view cannot change any ticket, so only other modes reload both lists.
            if (this._state_窗口票状态 != State_窗口票状态.只读票)
            {
                this.refresh_List(this.lstv_方式A);
                this.refresh_List(this.lstv_方式B);
            }

            this.setButtonsEnabled(true);

            this._state_窗口票状态 = State_窗口票状态.未设置;
            this._FrmInLibEditNew = null;
            this._Frm_INI_B = null;
        }
        #endregion

        /// <summary>
        /// With an editor panel showing, both editors are asked to close, and this close is
        /// cancelled while an editor reference remains and the panel is still visible. If closing
        /// an editor hides the panel, VisibleChanged has already run Close_库存初始化票, which nulls both
        /// references, and the close goes ahead.
        /// </summary>
        private void Frm_InLib_INI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.panel_编辑窗口容器.Visible == false)
            {
                return;
            }

            if (_FrmInLibEditNew != null)
            {
                _FrmInLibEditNew.Close();
            }

            if (_Frm_INI_B != null)
            {
                _Frm_INI_B.Close();
            }

            if ((_Frm_INI_B != null || _FrmInLibEditNew != null) && this.panel_编辑窗口容器.Visible)
            {
                e.Cancel = true;
            }
        }

        #region 处理关闭，而留下对象问题

        /// <summary>
        /// The only caller of Close_库存初始化票, triggered when the editor panel turns hidden.
        /// </summary>
        private void panel_入库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panel_编辑窗口容器.Visible == false)
            {
                this.Close_库存初始化票();
            }
        }
        #endregion

        #region 权限不足控制

        private void setButtonsEnabled(bool isEnabled)
        {
            // Only the new, open and delete buttons of both sides are toggled; the un-audit
            // buttons keep their state.
            this.btn_新票.Enabled = this.btn_打开.Enabled = this.btn_删除.Enabled
                = this.btn_新票2.Enabled = this.btn_打开2.Enabled = this.btn_删除2.Enabled
                = isEnabled;
            this.panel_Top.Visible = isEnabled;
        }
        #endregion

        private void btn_反审核B_Click(object sender, EventArgs e)
        {
            this.do_反审核一张票(this.lstv_方式B);
        }

        private void btn_反审核A_Click(object sender, EventArgs e)
        {
            this.do_反审核一张票(this.lstv_方式A);
        }

        /// <summary>
        /// Checks selection, then the un-audit right, then asks for confirmation, then re-reads the
        /// ticket and requires exactly the audited status before calling UnAuditing_采购入库_采购退货. An
        /// empty error string means success and reloads this list only.
        /// </summary>
        private void do_反审核一张票(ListView lstv)
        {
            //检查并取得票据
            if (lstv.Items.Count < 1)
            {
                return;
            }
            if (lstv.SelectedItems.Count < 1)
            {
                return;
            }

            //检查权限
            if (this._IsHave单据反审核权 == false)
            {
                MessageBox.Show("您还没有反审核的权限，请确认单据是否已经生成、审核，或在单据编辑画面上点反审核按钮执行反审核。助理级别的业务员授权，请点主界面打开菜单或超级连接执行。");
                return;
            }

            if (MessageBox.Show("确定要反审核该票吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            o_Piao_In o_piaoIn = (o_Piao_In)lstv.SelectedItems[0].Tag;
            int int_入库票ID = o_piaoIn.入库票ID;
            // A missing record reloads the list so its stale tile disappears.
            o_piaoIn = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (null == o_piaoIn)
            {
                MessageBox.Show("  对不起！未获取到该票");
                this.refresh_List(lstv);
                return;
            }

            if (o_piaoIn.票状态 != "ENUM_票状态.审核")
            {
                MessageBox.Show("操作错，该票尚未审核。票状态：" + o_piaoIn.票状态);
                return;
            }

            //操作
            string szError = Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货(o_piaoIn.入库票ID.ToString());
            if (szError != "")
            {
                MessageBox.Show(szError + "\r\n反审核失败！");
                return;
            }

            //refresh刷新
            this.refresh_List(lstv);
        }
    }
}
