/*
 * Edits one sales order ticket and its goods lines in the grid dgv_Main. Load runs first: in "修改"
 * or "只读" mode it fetches the ticket by _PiaoOutID, and otherwise it builds a new draft. It then
 * resolves the customer and the customer type, applies the operator's rights and the layout, and
 * sets _Is加载票时发生异常 on any failure, which Shown acts on by closing the form. Add_一行商品 fills the
 * current line from a goods object and prices it from the _oCustomer that Load set, so Load must
 * run before it. saveRow later writes a line through add or update.
 */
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
        /// <summary>
        /// Read-only access to the ticket that Load fetched or created.
        /// </summary>
        public o_Piao_Out_Order _oPiaoOutOrderA { get { return _oPiaoOutOrder; } }
        public Frm_OutOrder_Edit()
        {
            InitializeComponent();
        }

        #region "回调函数和方法"
        //直接行内编辑完成保存修改
        private bool saveRow(DataGridViewRow row, string editType)
        {
            // Builds the line record from the row's cells; the ID cells go through getCellText so
            // a missing cell or value converts instead of throwing.
            o_Soldalix_Out_Order oT = new o_Soldalix_Out_Order();
            // An empty line ID (a line not saved yet) reads as 0.
            oT.订单帐ID = Frame.DataType.int_from_obj(getCellText(row.Cells[订单帐ID.Name]));
            oT.订单票ID = Frame.DataType.int_from_obj(getCellText(row.Cells[订单票ID.Name]));
            oT.商品ID = Frame.DataType.int_from_obj(getCellText(row.Cells[商品ID.Name]));
            oT.售价 = Frame.DataType.decimal_from_obj(row.Cells[售价.Name].Value);
            oT.数量 = Frame.DataType.decimal_from_obj(row.Cells[数量.Name].Value);
            oT.折扣 = Frame.DataType.decimal_from_obj(row.Cells[折扣.Name].Value);
            // A discount above 9999 is stored as 1, so 12000 becomes 1.
            if (oT.折扣 > 9999)
            {
                oT.折扣 = 1;
            }
            // With an empty note cell the record keeps its own default note.
            if (row.Cells[备注.Name].Value != null)
            {
                oT.帐备注 = row.Cells[备注.Name].Value.ToString();
            }
            bool bl = false;
            int id = 0;

            // Only "新增" and "修改" reach the database; any other editType skips both branches and
            // still marks the row saved and returns true.
            if (editType == "新增")
            {
                id = 0;
                bl = Parameters.biz_Soldalix_Out_Order.Add(oT, out id);
                // The returned id is written into the row before the result is checked.
                row.Cells[订单帐ID.Name].Value = id;
                if (bl == false)
                {
                    return false;
                }
            }
            if (editType == "修改")
            {
                bl = new Parameters.db_Soldalix_Out_Order().Update(oT);
                if (bl == false)
                {
                    return false;
                }
            }
            // The row is marked saved (unchanged) only after the add or update succeeded.
            row.Cells[要保存吗.Name].Value = "空白";
            return true;
        }
        /// <summary>
        /// Gives "" for a null cell or a null value, and the cell's text otherwise.
        /// </summary>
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
            // On the grid's placeholder new row a real row is added and made current; it sits at
            // RowCount - 2 because the placeholder stays last, e.g. 3 rows plus the placeholder
            // become 5, and the added row is index 3.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[商家编码.Name];
            }
            dgv_Main.CurrentRow.Cells[商品ID.Name].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells[this.商家编码.Name].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells[this.品名.Name].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells[this.拼音码.Name].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells[this.规格.Name].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells[this.单位.Name].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells[this.商品备注.Name].Value = oGoods.商品备注;
            dgv_Main.CurrentRow.Cells[this.条码.Name].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells[this.品牌.Name].Value = oGoods.品牌;
            // The three price columns are stored as text with three decimals.
            dgv_Main.CurrentRow.Cells[this.零售价.Name].Value = oGoods.零售价.ToString("0.000");
            dgv_Main.CurrentRow.Cells[this.普通限价.Name].Value = oGoods.普通限价.ToString("0.000");
            dgv_Main.CurrentRow.Cells[this.最低限价.Name].Value = oGoods.最低限价.ToString("0.000");

            // Load always leaves _oCustomer non-null, falling back to the default or an empty
            // customer, so this read does not fail. The price is the member price of the
            // customer's type.
            int i顾客类型ID = _oCustomer.顾客类型ID;
            decimal dm = Parameters.biz_Goods.f_获得会员价(i顾客类型ID.ToString(), oGoods.商品ID.ToString());
            dgv_Main.CurrentRow.Cells[售价.Name].Value = dm;
            // With a quantity of 1, the amount equals the member price.
            dgv_Main.CurrentRow.Cells[数量.Name].Value = 1;
            dgv_Main.CurrentRow.Cells[金额.Name].Value = dm;

            // The category name is filled only when the goods' 分类1ID resolves to a type.
            o_GoodsType _oT = Parameters.biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            if (_oT != null)
            {
                dgv_Main.CurrentRow.Cells[this.分类.Name].Value = _oT.名称;
            }

            // The discount is member price over retail price, so 8 over 10 gives 0.8; a retail
            // price of 0 gives 1 instead of dividing by zero.
            decimal d折扣;
            if (oGoods.零售价 == 0)
            {
                d折扣 = 1;
            }
            else
            {
                d折扣 = dm / oGoods.零售价;
            }
            dgv_Main.CurrentRow.Cells[折扣.Name].Value = d折扣;

            // Current stock of the goods, shown beside the line.
            decimal dbb = new Parameters.db_NowLib().SelectByID_库存数量(oGoods.商品ID.ToString());
            dgv_Main.CurrentRow.Cells[库存数量.Name].Value = dbb;
            // An empty marker: a new line, inserted on the next save.
            dgv_Main.CurrentRow.Cells[要保存吗.Name].Value = "";
        }
        #endregion

        #region "方法"
        private void Frm_OutOrder_Edit_Load(object sender, EventArgs e)
        {
            if (_WindowState == "修改" || _WindowState == "只读")
            {
                _oPiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByID(_PiaoOutID);
                if (_oPiaoOutOrder == null)
                {
                    System.Windows.Forms.MessageBox.Show("未找到该销售订单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }
            // A ticket that failed to load is also replaced by a new draft, so later steps have an
            // object; the error flag stays set and Shown closes the form.
            if (_WindowState == "新增" || _oPiaoOutOrder == null)
            {
                _oPiaoOutOrder = new o_Piao_Out_Order();
                _oPiaoOutOrder.票号 = Parameters.Biz_Common.SelectMaxNum("Piao_Out_Order", DateTime.Now);
                _oPiaoOutOrder.录入日期 = DateTime.Now;
                _oPiaoOutOrder.交货日期 = DateTime.Now.Date;
                _oPiaoOutOrder.操作员 = Frame.global_Set.sNowOperatorName;
                _oPiaoOutOrder.状态 = 状态_草稿;
            }
            // The advance-payment button is off in read-only mode or without the 顾客预收款 right.
            if (_WindowState == "只读" || !Parameters.biz_Right.os_NowOperatorRights.HaveRight("销售单", "顾客预收款"))
            {
                this.btn_顾客预收款.Enabled = false;
            }

            #region "加载销售状态"
            // The customer is looked up only for a positive 顾客ID; otherwise the default customer
            // or an empty one is used.
            if (_oPiaoOutOrder.顾客ID > 0)
            {
                _oCustomer = Parameters.biz_Customer.Query_oByID(_oPiaoOutOrder.顾客ID.ToString());
            }

            if (_oCustomer == null)
            {
                o_Customer o = Parameters.biz_Customer.GetDefaultCustomer();
                if (o != null)
                {
                    _oCustomer = o;
                }
                else
                {
                    _oCustomer = new o_Customer();
                }
            }
            // Without a positive type id, _oCustomerType is cleared rather than kept from before.
            if (_oCustomer.顾客类型ID > 0)
            {
                _oCustomerType = Parameters.biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
            }
            else
            {
                _oCustomerType = null;
            }
            #endregion

            new Frame.CommFun().dgv_添加行号(this.dgv_Main);
            _isHave_修改销售价权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进销存", "修改销售价");
            // Without the 修改销售价 right the discount column is locked and greyed.
            if (!_isHave_修改销售价权)
            {
                dgv_Main.Columns[折扣.Name].ReadOnly = !(_isHave_修改销售价权);
                dgv_Main.Columns[折扣.Name].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // A non-empty result is an error message; it is shown and marks the load as failed.
            string initStr = Init初始化通用外观();

            if (initStr != "")
            {
                System.Windows.Forms.MessageBox.Show(initStr);
                _Is加载票时发生异常 = true;
            }
            if (_WindowState == "只读")
            {
                setControlsReadOnly();
            }
            // Set once Load reaches its end, even when an error was flagged above.
            _IsInitOk = true;
        }

        #endregion

        /// <summary>
        /// The grid takes focus first, then the customer box when the form is editable. In "修改"
        /// mode the current cell moves to the 商家编码 column of the last row. The close check comes
        /// last, so a form whose load failed closes as soon as it is shown.
        /// </summary>
        void Frm_OutOrder_Edit_Shown(object sender, EventArgs e)
        {
            this.dgv_Main.Focus();
            if (this._WindowState != "只读")
            {
                this.txt_顾客IME.Focus();
                this.txt_顾客IME.Select();
            }
            if (this._WindowState == "修改")
            {
                this.dgv_Main.Select();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells[商家编码.Name];
            }
            if (this._Is加载票时发生异常)
            {
                this.Close();
            }
        }

    }
}
