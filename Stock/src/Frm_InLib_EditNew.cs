/*
 * Sets up a stock-in receipt form for three modes, new, edit and read-only, chosen by the string
 * in _WindowState. On load it gets the receipt: it queries an existing one by _PiaoInID, or makes
 * a new draft. It then applies edition and operator-right limits to columns and buttons and picks
 * a supplier. Init初始化通用外观 fills the grid and header, and refresh_票显示 reloads the header from the
 * database. Read-only mode locks the grid before that setup and the other controls after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns whatever receipt object is current, which Load and refresh_票显示 may each replace.
        /// </summary>
        public o_Piao_In _oPiaoInA { get { return _oPiaoIn; } }

        /// <summary>
        /// Load reads _WindowState and _PiaoInID, so they must be set before the form loads; the
        /// empty defaults match none of the mode strings Load checks.
        /// </summary>
        public Frm_InLib_EditNew()
        {
            deleted_帐 = new System.Collections.ArrayList();
            _PiaoType = ""; // 单据类别
            _WindowState = "";
            _PiaoInID = "";
            _enum_库存初始化方式 = Enum_库存初始化方式.非初始化入库;
            InitializeComponent();
            // 回收项
            lst_回收项 = new List<DataGridViewRow>();
        }

        private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
        {
            #region 控件通用处理 和 网格初始化
            // 通用处理控件
            new CommFun().dgv_添加行号(this.dgv_Main);
            #endregion

            #region 初始化单据数据
            // If the receipt is not found, the message shows and control falls through to the next
            // block, which creates a fresh draft while _WindowState keeps its edit or read-only
            // value.
            if (_WindowState == "窗口修改" || _WindowState == "窗口只读")
            {
                this._oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                if (this._oPiaoIn == null)
                {
                    MessageBox.Show("单据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            if (_WindowState == "窗口新增" || this._oPiaoIn == null)
            {
                this._oPiaoIn = new o_Piao_In();
                this._oPiaoIn.入库方式 = "普通采购入库";
                // A new-goods receipt (新商品标志 1) stays a draft until it is audited.
                this._oPiaoIn.新商品标志 = 1;
                this._oPiaoIn.票状态 = "票待审核";
            }
            #endregion

            Init_DanWei_Data();

            #region 启动部分界面控件权限
            // Any edition other than the professional one hides both purchase price columns.
            if (global_Set.en_版本名称 != en_软件版本.专业版)
            {
                this.dgv_Main.Columns[进价.Name].Visible = this.dgv_Main.Columns[默认进价.Name].Visible = false;
            }

            // The rights are read once here, before Init初始化通用外观 runs, because that method sets the
            // date picker's Enabled from _IsHave_日期修改权.
            this._IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("进销存管理-库存及进出存管理", "进价利润查看权");
            this._IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("进销存管理-库存及进出存管理", "单据日期修改权");
            this._IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("进销存管理-库存及进出存管理", "单据审核权");

            if (!this._IsHave_单据审核权)
            {
                this.btn_审核入库.Enabled = false;
            }
            #endregion

            #region 初始化供应商
            // The supplier is the receipt's own when 供应商ID is above 0 and the query finds it, else
            // the default supplier, else an empty o_Supplier, so the name line below never reads
            // null; for example, 供应商ID 0 skips the query and goes to the default.
            if (this._enum_库存初始化方式 == Enum_库存初始化方式.非初始化入库)
            {
                if (_oPiaoIn.供应商ID > 0)
                {
                    this._oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
                }

                if (_oSupplier == null)
                {
                    o_Supplier oSupplier = biz_Supplier.GetDefaultSupplier();
                    if (oSupplier != null)
                    {
                        _oSupplier = oSupplier;
                    }
                    else
                    {
                        _oSupplier = new o_Supplier();
                    }
                }
                this.txt_供应商.Text = _oSupplier.名称;
            }
            else
            {
                // Initialization receipts show the mode name as the title and hide supplier and
                // buyer controls, leaving _oSupplier unset; Init初始化通用外观 only reads it when txt_供应商
                // is visible.
                this.lb_PiaoTitle.Text = this._enum_库存初始化方式.ToString();
                this.lb_供应商.Visible = this.txt_供应商IME.Visible = this.btn_供应商.Visible = this.txt_供应商.Visible = false;
                this.lb_采购员.Visible = this.cb_采购员.Visible = this.txt_采购员.Visible = false;
            }
            #endregion

            if (!Frame.fenverel_Code._testOk)
            {
                // When Frame.fenverel_Code._testOk is false, the amount and retail price columns
                // cannot be edited.
                this.dgv_Main.Columns[金额.Name].ReadOnly = this.dgv_Main.Columns[零售价.Name].ReadOnly = true;
            }

            if (!testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            #region 判断是否为 浏览状态
            if (_WindowState == "窗口只读")
            {
                // Read-only is applied in two steps: the grid is locked before Init初始化通用外观 fills
                // it.
                this.dgv_Main.ReadOnly = true;
            }

            #region 初始化通用外观
            Init初始化通用外观();
            #endregion

            if (_WindowState == "窗口只读")
            {
                setControlsReadOnly();
                // Removing the delete-button column after setup means the grid is filled and
                // formatted while that column still exists.
                this.dgv_Main.Columns.Remove(btn_删除行.Name);
            }
            #endregion
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            // The supplier IME box ends up with focus. In edit mode focus returns to the grid at
            // the 条码 cell of the last row, for example row index 2 of 3 rows; an empty grid keeps
            // no current cell.
            this.dgv_Main.Select();
            this.txt_供应商IME.Select();
            this.txt_供应商IME.Focus();
            if (_WindowState == "窗口修改")
            {
                this.dgv_Main.Focus();
                if (this.dgv_Main.Rows.Count > 0)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells[条码.Name];
                }
            }
        }

        private void Init初始化通用外观()
        {
            if (this.txt_供应商.Visible)
            {
                this.txt_供应商.Text = _oSupplier == null ? "" : _oSupplier.名称;
            }

            this.btn_回收站.Image = CommonBiz.GetImageResource("回收站");
            this.btn_回收站.Tooltip = "回收站";
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;

            Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
            set_刷新合计();

            // "0.####" keeps up to four decimals and drops trailing zeros, so 2.5000 shows as 2.5;
            // amounts and retail prices always show two decimals.
            this.dgv_Main.Columns[数量.Name].DefaultCellStyle.Format = "0.####";
            this.dgv_Main.Columns[进价.Name].DefaultCellStyle.Format = "0.####";
            this.dgv_Main.Columns[金额.Name].DefaultCellStyle.Format = "0.00";
            this.dgv_Main.Columns[零售价.Name].DefaultCellStyle.Format = "0.00";

            this.cb_备注.option = "入库备注";

            if (_WindowState == "窗口修改" || _WindowState == "窗口只读")
            {
                // Existing receipts take their header from the database; new ones get today's date
                // and a placeholder receipt number.
                refresh_票显示();
            }
            else if (_WindowState == "窗口新增")
            {
                this.dtp_日期.Value = DateTime.Now;
                this.txt_票号.Text = "新增单据";

                // In chain mode the warehouse is the one the chain fixes, when it fixes one.
                if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                {
                    this.cb_仓库.SelectedValue = global_Set.LimitLibID;
                }
                // Copies the combo box text after the warehouse selection so the text box shows
                // the same warehouse.
                this.txt_仓库.Text = this.cb_仓库.Text;
                this.txt_采购员.Text = this.cb_采购员.Text;
                this.cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            // The batch number column is always hidden; the expiry column shows only when expiry
            // dates are enabled.
            this.dgv_Main.Columns[批号.Name].Visible = false;

            if (!global_Set.Is_启用有效期)
            {
                this.dgv_Main.Columns[有效期.Name].Visible = false;
            }

            this.txt_重复检测.Text = global_Set.str_商品重复检测;
        }

        private void refresh_票显示()
        {
            if (_oPiaoIn == null)
            {
                return;
            }

            // Re-queries by the current receipt ID and replaces _oPiaoIn, so _oPiaoInA then
            // returns the fresh object. If there is no receipt or the query finds none, it returns
            // and the display is left unchanged.
            int id = _oPiaoIn.入库票ID;
            //从数据库中得到的票
            Parameters.o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(id.ToString());
            if (oPiaoIn == null)
            {
                return;
            }
            _oPiaoIn = oPiaoIn;

            txt_票号.Text = _oPiaoIn.票号;
            this.dtp_日期.Value = _oPiaoIn.日期;
            this.txt_采购员.Text = this.cb_采购员.Text = _oPiaoIn.采购员;
            txt_单据号.Text = _oPiaoIn.单据号;

            // A warehouse ID of 0 or less clears the selection but leaves txt_仓库 unchanged.
            if (_oPiaoIn.仓库ID <= 0)
            {
                this.cb_仓库.SelectedIndex = -1;
            }
            else
            {
                this.cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                this.txt_仓库.Text = this.cb_仓库.Text;
            }

            cb_备注.Text = _oPiaoIn.备注;
            txt_备注.Text = _oPiaoIn.备注;
        }
    }
}
