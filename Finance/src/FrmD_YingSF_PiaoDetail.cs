/*
 * Shows the tickets tied to one payment record. The caller sets the record ID and a mode string
 * before showing the dialog. On Shown, the form closes if either value is blank; otherwise it
 * reveals the columns for that mode and loads rows from db_YingSF_rec_detail filtered by the
 * record ID. Double-clicking a row or pressing the button opens FrmD_PiaoDetail for the selected
 * row's hidden 票ID.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Frame;
using Parameters;

namespace Finance
{
	public partial class FrmD_YingSF_PiaoDetail : FrmBaseDialog
	{
		//外部参数:
		public string _付款记录ID;
		/// <summary>
		/// Mode string. Only "付款通知" and "收款到账" reveal columns or open details; any other value
		/// keeps the default columns and makes ShowDetail do nothing.
		/// </summary>
		public string _收款或付款;

		public FrmD_YingSF_PiaoDetail()
		{
			InitializeComponent();
            // Columns bind only through their DataPropertyName, so extra table columns are not
            // added to the grid.
            this.dgv_detail_One.AutoGenerateColumns = false;

			// Empty defaults keep the Trim checks in Shown from hitting null when the caller sets
			// nothing.
			_收款或付款 = "";
			_付款记录ID = "";   //因为外部参数这种类别的数据，用 string 传递的形式  最方便
		}

		private void FrmD_YingSF_PiaoDetail_Shown(object sender, EventArgs e)
		{
            if (_付款记录ID.Trim() == "" || _收款或付款.Trim() == "")
            {
                this.Close();
                return;
            }

            db_YingSF_rec_detail obj_YingSFall = new db_YingSF_rec_detail();
            switch (_收款或付款)
            {
                case "付款通知":
                    this.lb_Caption.Text = "付款通知--票据明细";
                    (dgv_detail_One.Columns["销售金额_单位"]).Visible = true;
                    (dgv_detail_One.Columns["收款额"]).Visible = true;
                    (dgv_detail_One.Columns["销售方式"]).Visible = true;
                    (dgv_detail_One.Columns["本次收款"]).Visible = true;
                    (dgv_detail_One.Columns["本次优惠"]).Visible = true;
                    break;
                case "收款到账":
                    this.lb_Caption.Text = "收款到账--票据明细";
                    (dgv_detail_One.Columns["入库金额"]).Visible = true;
                    (dgv_detail_One.Columns["付款额"]).Visible = true;
                    (dgv_detail_One.Columns["入库方式"]).Visible = true;
                    (dgv_detail_One.Columns["本次付款"]).Visible = true;
                    (dgv_detail_One.Columns["本次优惠"]).Visible = true;
                    break;
            }

            // The ID goes into the condition as an integer, e.g. "12" gives "付款记录ID=12"; int.Parse
            // throws FormatException on non-numeric text.
            System.Data.DataSet data = obj_YingSFall.SelectByCond("付款记录ID=" + int.Parse(_付款记录ID));
            // A null result clears the grid; otherwise only the first table is shown.
            if (data != null) { dgv_detail_One.DataSource = data.Tables[0]; }
            else { dgv_detail_One.DataSource = null; }
		}

        private void btn_查看明细_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private void dgv_detail_One_DoubleClick(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private void ShowDetail()
        {
            string Rec_票ID;
            FrmD_PiaoDetail frmD_PiaoDetailDlg;
            // Returns silently on an empty grid, no selection, or a null or blank 票ID; MultiSelect
            // is off, so SelectedRows[0] is the only selected row.
            if (dgv_detail_One.RowCount < 1) return;
            if (dgv_detail_One.SelectedRows.Count < 1) return;
            if (dgv_detail_One.SelectedRows[0].Cells["票ID"].Value == null) return;
            Rec_票ID = dgv_detail_One.SelectedRows[0].Cells["票ID"].Value.ToString();
            if (Rec_票ID.Trim() == "") return;

            switch (_收款或付款)
            {
                case "付款通知":
                    frmD_PiaoDetailDlg = new FrmD_PiaoDetail();
                    frmD_PiaoDetailDlg._票ID = Rec_票ID;
                    // 付款通知 rows open as sales tickets, 收款到账 rows as purchase tickets.
                    frmD_PiaoDetailDlg._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                    frmD_PiaoDetailDlg.ShowDialog();
                    break;
                case "收款到账":
                    frmD_PiaoDetailDlg = new FrmD_PiaoDetail();
                    frmD_PiaoDetailDlg._票ID = Rec_票ID;
                    frmD_PiaoDetailDlg._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                    frmD_PiaoDetailDlg.ShowDialog();
                    break;
            }
        }
	}
}
