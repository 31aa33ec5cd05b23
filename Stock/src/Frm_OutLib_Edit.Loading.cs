/*
 * Resets or loads a sales-out ticket for editing. A fresh ticket gets the default customer; a
 * saved one is loaded with its customer, customer type and grid rows. The current customer and
 * type live in shared fields. The customer button replaces them and reprices every grid row
 * through ReCompute_Dgv_Main before totals refresh. The Shown handler closes the form when a flag
 * set during loading reports an exception.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
	public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
	{
		/// <summary>
		/// Resets the form to a new ticket. The ticket number appends a Guid in "N" format (32 hex
		/// digits, no hyphens), so each reset yields a distinct number. Without a default customer
		/// an empty one is used and the user is warned. Otherwise the salesperson follows the
		/// customer's default. If nothing ends up selected, the first salesperson is picked when
		/// the list is not empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void do_加载_上_窗口恢复默认状态()
		{
			this._oPiaoOut = new o_Piao_Out();
			this._oPiaoOut.票状态 = FrmState.新增;
			this.refresh_仓库显示();
			this.dtp_日期.Value = DateTime.Now;
			this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd HH:mm:ss");
			this.txt_票号.Text = "销售票" + Guid.NewGuid().ToString("N");
			this.cb_备注.Text = "";
			this.txt_备注.Text = "";
			this.txt_单据号.Text = "";
			this.txt_顾客.Text = "";
			this.txt_顾客IME.Text = "";
			this._oCustomer = biz_Customer.GetDefaultCustomer();
			if (this._oCustomer == null)
			{
				this._oCustomer = new o_Customer();
				this._oCustomerType = null;
				MessageBox.Show("没有设置默认顾客");
			}
			else
			{
				if (this._oCustomer.顾客类型ID > 0)
				{
					this._oCustomerType = biz_CustomerType.Query_oByID(this._oCustomer.顾客类型ID.ToString());
				}
				this.txt_顾客.Text = this._oCustomer.顾客名称 + Get_顾客_折扣(this._oCustomer, this._oCustomerType);
				if (this.cb_业务员.Items.Count > 0)
				{
					this.cb_业务员.SelectedValue = this._oCustomer.默认业务员ID;
				}
			}
			if (this.cb_业务员.SelectedIndex < 0)
			{
				if (this.cb_业务员.Items.Count > 0)
				{
					this.cb_业务员.SelectedIndex = 0;
				}
			}
			this.txt_业务员.Text = this.cb_业务员.Text;
			this.dgv_Main.Rows.Clear();
			this.txt_品种.Text = (this.txt_数量.Text = (this.txt_销售金额.Text = ""));
			this._lst_回收项.Clear();
			this.btn_回收站.Text = "回收站：";
			this.btn_回收站.Tooltip = "回收站";
			this.set_销售单可编辑();
			this.btn_销售收款.Visible = this._IsHave_单据审核权;
			this.ReSet_btn_选择商品_position();
			this.SetFirstFocus();
		}

		/// <summary>
		/// Returns an empty string on success, otherwise a message. Results found so far stay in
		/// the ref parameters. When the ticket's customer ID is 0 or below, oCustomer keeps the
		/// caller's value, so a null there gives the missing-customer message. Totals and gift-row
		/// colouring run only after Read_Soldalix_To_Dgv succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string do_加载销售票和顾客(int int_销售票ID, ref o_Piao_Out oPiaoOut, ref o_Customer oCustomer, ref o_CustomerType oCustomerType)
		{
			string result;
			oPiaoOut = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
			if (oPiaoOut == null)
			{
				result = "数据库里没有ID为" + int_销售票ID.ToString();
			}
			else
			{
				if (oPiaoOut.顾客ID > 0)
				{
					oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
				}
				if (oCustomer == null)
				{
					result = "数据库里没有销售票" + oPiaoOut.顾客ID.ToString();
				}
				else
				{
					// Cleared so a customer without a positive type ID never keeps an earlier
					// type.
					oCustomerType = null;
					if (oCustomer.顾客类型ID > 0)
					{
						oCustomerType = biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
					}
					this.refresh_销售票和顾客(oPiaoOut, oCustomer, oCustomerType);
					if (this.Read_Soldalix_To_Dgv(int_销售票ID))
					{
						this.set_刷新合计();
						this.setRedColorRow_赠品();
						result = "";
					}
					else
					{
						result = "信任";
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Closes the form as soon as it is shown if loading the ticket raised an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Frm_OutLib_Edit_Shown(object sender, EventArgs e)
		{
			this.SetFirstFocus();
			bool is加载票时发生异常 = this._Is加载票时发生异常;
			if (is加载票时发生异常)
			{
				this.Close();
			}
		}

		/// <summary>
		/// is换顾客 is true only when a customer was already set. The salesperson changes only for a
		/// nonzero default ID. Repricing is offered only when the grid has more than one row and
		/// the customer changed; cancel keeps the old prices. A first selection always reprices.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_顾客_Click(object sender, EventArgs e)
		{
			bool is换顾客 = false;
			FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
			frmD_ChooseCustomer.sPIM = this.txt_顾客IME.Text;
			if (frmD_ChooseCustomer.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			if (frmD_ChooseCustomer.oCustomer == null)
			{
				return;
			}
			if (this._oCustomer != null)
			{
				is换顾客 = true;
			}
			this._oCustomer = frmD_ChooseCustomer.oCustomer;
			this._oCustomerType = null;
			if (this._oCustomer.顾客类型ID > 0)
			{
				this._oCustomerType = biz_CustomerType.Query_oByID(this._oCustomer.顾客类型ID.ToString());
			}
			this.txt_顾客.Text = this._oCustomer.顾客名称 + Get_顾客_折扣(this._oCustomer, this._oCustomerType);
			this.txt_顾客IME.Text = this._oCustomer.拼音码;
			if (this._oCustomer.默认业务员ID != 0)
			{
				this.cb_业务员.SelectedValue = this._oCustomer.默认业务员ID;
			}
			if (this.dgv_Main.Rows.Count > 1 && is换顾客)
			{
				if (MessageBox.Show("是否按新顾客重新计算销售单价？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
				{
					this.dgv_Main.Refresh();
					return;
				}
			}
			this.Write_用户操作("选择顾客");
			this.ReCompute_Dgv_Main();
			this.set_刷新合计();
			this.dgv_Main.Refresh();
		}

		/// <summary>
		/// Reprices goods rows at the member price for the current customer's type ID, or for an
		/// empty ID when there is no customer. Skipped rows are new rows, rows without a goods ID
		/// or with one below 1, and rows whose N_标准售价 equals 1. int.Parse throws on non-integer
		/// IDs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ReCompute_Dgv_Main()
		{
			for (int i = 0; i < this.dgv_Main.RowCount; i++)
			{
				if (this.dgv_Main.Rows[i].IsNewRow)
				{
					continue;
				}
				bool flag = this.dgv_Main.Rows[i].Cells["V_商品_ID"].Value == null;
				if (flag)
				{
					continue;
				}
				if (int.Parse(this.dgv_Main.Rows[i].Cells["V_商品_ID"].Value.ToString()) < 1)
				{
					continue;
				}
				if (Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["N_标准售价"].Value) == 1m)
				{
					continue;
				}
				o_Goods o_Goods = biz_Goods.Query_oByID(this.dgv_Main.Rows[i].Cells["V_商品_ID"].Value.ToString());
				string str顾客ID = "";
				if (this._oCustomer != null)
				{
					str顾客ID = this._oCustomer.顾客类型ID.ToString();
				}
				decimal num = Math.Abs(biz_Goods.f_获得会员价(str顾客ID, o_Goods.商品ID.ToString()));
				decimal num3 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["N_数量"].Value);
				decimal num4 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["N_优惠金额"].Value);
				decimal num5 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["N_每扎支数"].Value);
				this.dgv_Main.Rows[i].Cells["N_销售单价"].Value = Math.Round(num, 4);
				// Example: price 12 with N_每扎支数 4 gives 3. A zero divisor gives 0, and any
				// quotient above 9999 is stored as 1.
				decimal num8 = (num5 == 0m) ? 0m : (num / num5);
				if (num8 > 9999m)
				{
					num8 = 1m;
				}
				this.dgv_Main.Rows[i].Cells["N_支数"].Value = num8;
				// Example: quantity 3, price 12.5, discount 2 gives 37.50 and 35.50, rounded to
				// two places; the unit price keeps four.
				this.dgv_Main.Rows[i].Cells["N_销售金额"].Value = Math.Round(num3 * num, 2);
				this.dgv_Main.Rows[i].Cells["N_实收金额"].Value = Math.Round(num3 * num - num4, 2);
			}
			return true;
		}

		/// <summary>
		/// The dialog gets the serial numbers already in use and calls back Add_一行商品_用序列号选择商品 to
		/// add rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_用序列号选商品_Click(object sender, EventArgs e)
		{
			FrmD_用序列号选商品 frmD_用序列号选商品 = new FrmD_用序列号选商品();
			frmD_用序列号选商品.str已使用序列号 = this.get_同商品序列号();
			frmD_用序列号选商品.add_一行商品_通过序列号 = new FrmD_用序列号选商品.Add_一行商品_通过序列号(this.Add_一行商品_用序列号选择商品);
			frmD_用序列号选商品.ShowDialog();
		}

		/// <summary>
		/// Passes the current row's goods code, or an empty string when there is no row or value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_选择商品_Click(object sender, EventArgs e)
		{
			string str商品 = "";
			if (this.dgv_Main.CurrentRow != null)
			{
				if (this.dgv_Main.CurrentRow.Cells["V_商品编码"].Value != null)
				{
					str商品 = this.dgv_Main.CurrentRow.Cells["V_商品编码"].Value.ToString();
				}
			}
			this.SelectGoods(str商品);
		}
	}
}
