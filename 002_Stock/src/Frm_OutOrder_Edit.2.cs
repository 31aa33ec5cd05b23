using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Parameters;

namespace Stock
{
    using Stock.Properties;
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        public o_Piao_Out_Order _oPiaoOutOrderA { get { return _oPiaoOutOrder; } }
        public Frm_OutOrder_Edit()
        {
            InitializeComponent();
            PublicFunction.SetDataGridViewSt(this.dgv_Main);
        }

        #region "回调函数和方法"
        //直接行内编辑完成保存修改
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out_Order oT = new o_Soldalix_Out_Order();
            // getCellText turns a null cell or value into "", so an empty ID, account or goods
            // cell makes int.Parse throw.
            oT._ID = int.Parse(getCellText(row.Cells[dgvtxtID.Name]));
            oT._账户ID = int.Parse(getCellText(row.Cells[dgvtxt账户ID.Name]));
            oT._商品ID = int.Parse(getCellText(row.Cells[dgvtxt商品ID.Name]));
            oT._单价 = Convert.ToDecimal(row.Cells[dgvtxt单价.Name].Value);
            oT._数量 = Convert.ToDecimal(row.Cells[dgvtxt数量.Name].Value);
            oT._折扣 = Convert.ToDecimal(row.Cells[dgvtxt折扣.Name].Value);
            // A discount above 9999 is replaced by 1 before saving.
            if (oT._折扣 > 9999)
            {
                oT._折扣 = 1;
            }
            if (row.Cells[dgvtxt备注.Name].Value != null)
            {
                oT._备注 = row.Cells[dgvtxt备注.Name].Value.ToString();
            }
            bool bl = false;
            int id = 0;

            if (editType == "新增")
            {
                id = 0;
                bl = Parameters.biz_Soldalix_Out_Order.Add(oT, out id);
                // The returned id is written to the row before the result is checked, so it is set
                // even when Add fails.
                row.Cells[dgvtxtID.Name].Value = id;
                if (bl == false)
                {
                    return false;
                }
            }
            // Any editType other than these two skips both calls and still marks the row saved.
            if (editType == "修改")
            {
                bl = Parameters.biz_Soldalix_Out_Order.Update(oT);
                if (bl == false)
                {
                    return false;
                }
            }
            // The row is marked saved only after the add or update succeeded.
            row.Cells[dgvtxt状态.Name].Value = "已保存";
            return true;
        }
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }
        /// <summary>
        /// 公用方法
        /// </summary>
        /// <param name="oGoods">商品类</param>
        public void Add_一行商品(o_Goods oGoods)
        {
            if (oGoods == null) return;
            // CurrentRow must not be null here; the grid needs a current cell before a goods line
            // is added.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                // Rows.Add() places the new row just above the trailing new-row placeholder, so
                // the added row is at RowCount - 2; moving the current cell there makes every
                // later CurrentRow write land on it.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[dgvtxt商品编码.Name];
            }
            dgv_Main.CurrentRow.Cells[dgvtxt商品ID.Name].Value = oGoods._ID;
            dgv_Main.CurrentRow.Cells[this.dgvtxt商品编码.Name].Value = oGoods._商品编码;
            dgv_Main.CurrentRow.Cells[this.dgvtxt商品名称.Name].Value = oGoods._商品名称;
            dgv_Main.CurrentRow.Cells[this.dgvtxt容重.Name].Value = oGoods._容重;
            dgv_Main.CurrentRow.Cells[this.dgvtxt规格.Name].Value = oGoods._规格;
            dgv_Main.CurrentRow.Cells[this.dgvtxt单位.Name].Value = oGoods._单位;
            dgv_Main.CurrentRow.Cells[this.dgvtxt产地.Name].Value = oGoods._产地;
            dgv_Main.CurrentRow.Cells[this.dgvtxt条码.Name].Value = oGoods._条码;
            dgv_Main.CurrentRow.Cells[this.dgvtxt品牌.Name].Value = oGoods._品牌;
            dgv_Main.CurrentRow.Cells[this.dgvtxt规格.Name].Value = oGoods._规格;
            dgv_Main.CurrentRow.Cells[this.dgvtxt零售价.Name].Value = oGoods.uuu单价.ToString("0.000");
            dgv_Main.CurrentRow.Cells[this.dgvtxt批发价.Name].Value = oGoods._批发价.ToString("0.000");
            dgv_Main.CurrentRow.Cells[this.dgvtxt进价.Name].Value = oGoods._参考进价.ToString("0.000");

            // Load always leaves _oCustomer non-null, falling back to the default or an empty
            // customer, so this read does not fail.
            int i顾客ID = _oCustomer._ID;
            decimal dm = Parameters.biz_Customer_GoodsPrice.GetSalePrice(i顾客ID.ToString(), oGoods._ID.ToString());
            dgv_Main.CurrentRow.Cells[dgvtxt单价.Name].Value = Convert.ToDouble(dm);
            dgv_Main.CurrentRow.Cells[dgvtxt数量.Name].Value = 1;

            // Single quotes in the category name are doubled so the name stays inside the quoted
            // filter literal.
            o_GoodsType _oT = (o_GoodsType)Parameters.biz_GoodsType.SelectModel(" 类型='" + Convert.ToString(oGoods._商品大类).Replace("'", "''") + "'");
            if (_oT != null)
            {
                dgv_Main.CurrentRow.Cells[this.dgvtxt提成.Name].Value = _oT.提成;
            }

            decimal d折扣;
            if (oGoods.uuu单价 == 0)
            {
                d折扣 = 1;
            }
            else
            {
                // The discount is the customer's price over the retail price, e.g. 8.5 / 10 gives
                // 0.85. A zero retail price would divide by zero, so the discount is set to 1
                // instead.
                d折扣 = dm / oGoods.uuu单价;
            }
            dgv_Main.CurrentRow.Cells[dgvtxt折扣.Name].Value = d折扣;

            decimal dbb = new Parameters.db_NowLib().GetNowNum(" 商品ID=" + oGoods._ID.ToString());
            dgv_Main.CurrentRow.Cells[dgvtxt库存.Name].Value = dbb;
        }
        #endregion

        #region "方法"
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            if (_WindowState == "修改" || _WindowState == "显示")
            {
                _oPiaoOutOrder = (o_Piao_Out_Order)Parameters.biz_Piao_Out_Order.SelectModel(_PiaoOutID);
                if (_oPiaoOutOrder == null)
                {
                    System.Windows.Forms.MessageBox.Show("未找到该销售单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }
            // If loading fails, a fresh ticket replaces the null one so the rest of Load can run;
            // the error flag then closes the form once it is shown.
            if (_WindowState == "新增" || _oPiaoOutOrder == null)
            {
                _oPiaoOutOrder = new o_Piao_Out_Order();
                _oPiaoOutOrder._出货方式 = "代客扫描枪出货";
            }
            if (_WindowState == "显示" || !RightManage.RightFun.IsHaveRight(Frame.GC.LoginUser, "销售单", "顾客预收款"))
            {
                this.btn_顾客预收款.Enabled = false;
            }
            if (_oPiaoOutOrder._出货方式 == "代客扫描枪出货")
            {
                dgv_Main.Columns[dgvtxt库位.Name].Visible = false;
                dgv_Main.Columns[dgvtxt批号.Name].Visible = false;
            }

            #region "加载销售状态"
            if (_oPiaoOutOrder._顾客ID > 0)
            {
                _oCustomer = (o_Customer)Parameters.biz_Customer.SelectModel(_oPiaoOutOrder._顾客ID.ToString());
            }

            if (_oCustomer == null)
            {
                o_Customer o = (o_Customer)Parameters.biz_Customer.GetDefaultCustomer();
                if (o != null)
                {
                    _oCustomer = o;
                }
                else
                {
                    _oCustomer = new o_Customer();
                }
            }
            // The customer type is looked up only for a positive type ID; otherwise it stays null.
            if (_oCustomer._顾客类型ID > 0)
            {
                _oCustomerType = (o_CustomerType)Parameters.biz_CustomerType.SelectModel(_oCustomer._顾客类型ID.ToString());
            }
            else
            {
                _oCustomerType = null;
            }
            #endregion

            new Frame.CommFun().InitDataGridView(this.dgv_Main);
            _isHave_修改销售价权 = RightManage.RightFun.IsHaveRight(Frame.GC.LoginUser, "销售单", "修改销售价");
            // Without the price-edit right, the discount column becomes read-only and greyed out.
            if (!_isHave_修改销售价权)
            {
                dgv_Main.Columns[dgvtxt折扣.Name].ReadOnly = !(_isHave_修改销售价权);
                dgv_Main.Columns[dgvtxt折扣.Name].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            string initStr = Init初始化通用外观();

            if (initStr != "")
            {
                System.Windows.Forms.MessageBox.Show(initStr);
                _Is加载票时发生异常 = true;
            }
            if (_WindowState == "显示")
            {
                setControlsReadOnly();
            }
            _IsInitOk = true;
        }

        #endregion

        void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
        {
            this.dgv_Main.Focus();
            if (this._WindowState != "显示")
            {
                this.txt_顾客IME.Focus();
                this.txt_顾客IME.Select();
            }
            if (this._WindowState == "修改")
            {
                this.dgv_Main.Select();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells[dgvtxt商品编码.Name];
            }
            // Errors flagged during Load close the form here, after it has been shown.
            if (this._Is加载票时发生异常)
            {
                this.Close();
            }
        }

    }
}
