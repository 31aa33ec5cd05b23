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
        public o_Piao_In _oPiaoInA { get { return _oPiaoIn; } }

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
            new CommFun().init_Dgv(this.dgv_Main);
            #endregion

            #region 初始化单据数据
            // If the bill cannot be found, the message is shown and execution falls through to the
            // block below, which replaces it with a new blank purchase bill.
            if (_WindowState == "修改" || _WindowState == "浏览")
            {
                this._oPiaoIn = (o_Piao_In)get_单据2(_PiaoInID);
                if (this._oPiaoIn == null)
                {
                    MessageBox.Show("单据不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            if (_WindowState == "新增" || this._oPiaoIn == null)
            {
                this._oPiaoIn = new o_Piao_In();
                this._oPiaoIn._oPiaoInType = "采购入库";
            }
            #endregion

            Init_DanWei_Data();

            #region 启动部分界面控件权限
            if (Sys.软件版本 != "专业版")
            {
                this.dgv_Main.Columns["col_进价"].Visible = this.dgv_Main.Columns["col_合计进价利润"].Visible = false;
            }

            this._IsHave_进价利润查看权 = Frame.SysUserRightManage.get_此菜单下此权查看权(Sys.user_Login, "进销存管理-库存及进出存管理", "进价利润查看权");
            this._IsHave_日期修改权 = Frame.SysUserRightManage.get_此菜单下此权查看权(Sys.user_Login, "进销存管理-库存及进出存管理", "单据日期修改权");
            this._IsHave_单据审核权 = Frame.SysUserRightManage.get_此菜单下此权查看权(Sys.user_Login, "进销存管理-库存及进出存管理", "单据审核权");

            if (!this._IsHave_单据审核权)
            {
                this.btn_审核入库.Enabled = false;
            }
            #endregion

            #region 初始化供应商
            if (this._enum_库存初始化方式 == Enum_库存初始化方式.非初始化入库)
            {
                if (_oPiaoIn._Supplier > 0)
                {
                    this._oSupplier = (o_Supplier)get_供应商(_oPiaoIn._Supplier.ToString());
                }

                // After this block _oSupplier is never null in non-initialisation mode: it falls
                // back to the default supplier, then to an empty one. Init初始化通用外观 reads its name
                // whenever the supplier box is visible.
                if (_oSupplier == null)
                {
                    o_Supplier oSupplier = (o_Supplier)get_默认供应商();
                    if (oSupplier != null)
                    {
                        _oSupplier = oSupplier;
                    }
                    else
                    {
                        _oSupplier = new o_Supplier();
                    }
                }
                SetSupplierInfo();
            }
            else
            {
                this.lb_PiaoTitle.Text = this._enum_库存初始化方式.ToString();
                this.lb_供应商.Visible = this.txt_供应商IME.Visible = this.btn_供应商.Visible = this.txt_供应商.Visible = false;
                this.lb_采购员.Visible = this.cb_采购员.Visible = this.txt_采购员.Visible = false;
            }
            #endregion

            if (!Frame.fenverel_Code._testOk)
            {
                this.dgv_Main.Columns["col_金额"].ReadOnly = this.dgv_Main.Columns["col_合计价"].ReadOnly = true;
            }

            if (!testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            #region 判断是否为 浏览状态
            // Set before the grid is filled. The delete column is removed only after the
            // appearance setup has run.
            if (_WindowState == "浏览")
            {
                this.dgv_Main.ReadOnly = true;
            }

            #region 初始化通用外观
            Init初始化通用外观();
            #endregion

            if (_WindowState == "浏览")
            {
                setControlsReadOnly();
                this.dgv_Main.Columns.Remove("col_删除");
            }
            #endregion
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            this.dgv_Main.Select();
            this.txt_供应商IME.Select();
            this.txt_供应商IME.Focus();
            if (_WindowState == "修改")
            {
                this.dgv_Main.Focus();
                if (this.dgv_Main.Rows.Count > 0)
                {
                    // AllowUserToAddRows is off, so the last row is a real data row. The count
                    // check avoids indexing -1 on an empty grid.
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["col_编码"];
                }
            }
        }

        private void Init初始化通用外观()
        {
            if (this.txt_供应商.Visible)
            {
                this.txt_供应商.Text = _oSupplier._oSupplierName;
            }

            this.btn_回收站.Image = Frame.Sys.get_图片("回收站");
            this.btn_回收站.Tooltip = "回收站";
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            // Turned off before the rows are loaded so that Rows.Count holds only bill lines.
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;

            // Rows must be loaded before the totals are recomputed.
            Read_Soldalix_To_Dgv(_oPiaoIn._oPiaoInID);
            set_刷新合计();

            this.dgv_Main.Columns["col_数量"].CellTemplate.Style.Format = 库存参数.get_数量格式;
            this.dgv_Main.Columns["col_单价"].CellTemplate.Style.Format = 库存参数.get_数量格式;
            this.dgv_Main.Columns["col_金额"].CellTemplate.Style.Format = 库存参数.get_数量格式;
            this.dgv_Main.Columns["col_合计价"].CellTemplate.Style.Format = 库存参数.get_数量格式;

            this.cb_备注.Init_Items("入库备注");

            // An empty or unknown window state matches neither branch, so no date, number or
            // warehouse default is set.
            if (_WindowState == "修改" || _WindowState == "浏览")
            {
                refresh_票显示();
            }
            else if (_WindowState == "新增")
            {
                this.dtp_日期.Value = DateTime.Now;
                this.txt_票号.Text = "新增单据" + 库存参数.get_票号后缀;

                // A default warehouse ID of 0 means none, so it is applied only when non-zero and
                // enabled.
                if (库存参数.get_默认仓库ID != 0 && 库存参数.get_使用默认仓库)
                {
                    this.cb_仓库.SelectedValue = 库存参数.get_默认仓库ID;
                }
                this.txt_仓库.Text = Common.MyComboBox.get_Cmb_Content(this.cb_仓库);
                this.txt_采购员.Text = Common.MyComboBox.get_Cmb_Content(this.cb_采购员);
                this.cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            // The text is reset before column names are appended with "|", so calling this again
            // does not repeat them.
            this.dgvToolButton_表格设置.ButtonText = "表格设置";
            this.dgv_Main.Columns["col_批号"].Visible = false;
            this.dgvToolButton_表格设置.ButtonText += "|col_批号";

            if (!库存参数.get_库_扩展列_是T_否F)
            {
                this.dgv_Main.Columns["col_有效期"].Visible = false;
                this.dgvToolButton_表格设置.ButtonText += "|col_有效期";
            }

            // The 标准版 edition is not 专业版, so col_进价 was already hidden at load.
            if (Sys.软件版本 == "标准版")
            {
                this.dgvToolButton_表格设置.ButtonText += "|col_进价";
            }

            this.txt_重复检测.Text = Frame.CommFun.get_重复检测码();
        }

        /// <summary>
        /// Re-reads the bill from the database by its ID. If the read returns null, the current
        /// object and the fields are left unchanged.
        /// </summary>
        private void refresh_票显示()
        {
            if (_oPiaoIn == null)
            {
                return;
            }

            int id = _oPiaoIn._oPiaoInID;
            //从数据库中得到的票
            Parameters.o_Piao_In oPiaoIn = (o_Piao_In)get_单据2(id.ToString());
            if (oPiaoIn == null)
            {
                return;
            }
            _oPiaoIn = oPiaoIn;

            txt_票号.Text = get_票号显示_入库单(_oPiaoIn);
            this.dtp_日期.Value = get_采购日期(_oPiaoIn);
            this.txt_采购员.Text = this.cb_采购员.Text = (string)_oPiaoIn._oPiaoInUser;
            txt_单据号.Text = _oPiaoIn._oPiaoInH;

            // A warehouse ID of 0 or less means none, so the selection is cleared. txt_仓库 keeps
            // its previous text.
            if (_oPiaoIn._oBiao_ZhuID <= 0)
            {
                this.cb_仓库.SelectedIndex = -1;
            }
            else
            {
                this.cb_仓库.SelectedValue = _oPiaoIn._oBiao_ZhuID;
                this.txt_仓库.Text = Common.MyComboBox.get_Cmb_Content(this.cb_仓库);
            }

            cb_备注.Text = _oPiaoIn._oPiaoInComment;
            txt_备注.Text = _oPiaoIn._oPiaoInComment;
        }
    }
}
