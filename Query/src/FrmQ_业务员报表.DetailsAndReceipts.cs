/*
 * Fills the sales-detail and receipt-detail grids for the salesperson selected in the commission
 * grids, and writes their row count and column totals into summary text boxes. Which refresh runs
 * on a main-grid selection depends on the current commission mode. Double-clicks on the detail
 * grids are forwarded to buttons whose handlers open modal detail dialogs for the chosen ticket or
 * payment record. A formula-help panel is shown on demand and hidden again when it loses focus or
 * is closed. A column-highlighting helper bolds one grid column and paints it yellow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Frame;
using Common;
using Query;
using Parameters;
using Finance;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_销售明细()
        {
            DataSet ds销售明细;
            // Without a current row or salesperson value there is nothing to query, and the grid
            // keeps its previous contents.
            if (dgv_销售提成.CurrentRow == null) return;
            if (dgv_销售提成.CurrentRow.Cells["业务员"].Value == null) return;

            ds销售明细 = new db_YingSF_rec().SelectPiaoDetailBy顾客(this.getCond_销售明细());
            // A null DataSet unbinds the grid so stale rows are not shown; otherwise only the
            // first table is bound.
            if (ds销售明细 == null)
            {
                dgv_销售明细.DataSource = null;
                this.txt_销售票.Text = "";
                return;
            }
            else
                dgv_销售明细.DataSource = ds销售明细.Tables[0];


            // Totals are summed from the bound grid, not the DataSet; for example, a sum of
            // 12345.67 prints as "12,345.7" with this format, and 0 prints as "0".
            this.txt_销售明细.Text = string.Concat(
             "原始价：",dgv_销售明细.Rows.Count.ToString(),
             ";实售额：",CommFun.GetSumFrom_Dgv(dgv_销售明细, "高低价").ToString("###,##0.#"),
             "；该业务员利润：",CommFun.GetSumFrom_Dgv(dgv_销售明细, "优惠后利润").ToString("###,##0.#")
             );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getCond_收款明细()
        {
            // Builds the query condition from the date range and the selected salesperson, shaped
            // like "时间：<begin>到<end>；<salesperson>". Callers must first ensure a current row with
            // a non-null 业务员 value.
            return string.Concat(
              "时间：",dtp_日期1._BeginDate.ToString("yyyy年ｍｍ月dd日"),
              "到",dtp_日期1._EndDate.ToString("yyyy年ｍｍ月dd日"),
              "；",
              dgv_收款提成.CurrentRow.Cells["业务员"].Value.ToString()
              );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_收款明细()
        {
            DataSet ds收款明细;
            // These guards also protect getCond_收款明细, which dereferences the current row without
            // checking it.
            if (dgv_收款提成.CurrentRow == null) return;
            if (dgv_收款提成.CurrentRow.Cells["业务员"].Value == null) return;

            ds收款明细 = new db_Piao_Out().Select_收款明细_业务员(this.getCond_收款明细());

            if (ds收款明细 == null) 
            {
                dgv_收款明细.DataSource = null;
                this.txt_收款明细.Text = "";
                return;
            }
            else
                dgv_收款明细.DataSource = ds收款明细.Tables[0];

            // The summary reports the row count plus the summed 已核销额 and 待核销额 columns of the grid.
            this.txt_收款明细.Text = string.Concat(
                 "总金额：", dgv_收款明细.Rows.Count.ToString(),
                 ";已核销额", CommFun.GetSumFrom_Dgv(dgv_收款明细, "已核销额").ToString("###,##0.#"),
                 "；待核销额", CommFun.GetSumFrom_Dgv(dgv_收款明细, "待核销额").ToString("###,##0.#")
                 );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_收款明细_Click(object sender, EventArgs e)
        {
            string MingXiID;
            // Returns silently when no row is current or it has no 付款记录ID.
            if (dgv_收款明细.CurrentRow == null)
                return;
            if (dgv_收款明细.CurrentRow.Cells["付款记录ID"].Value == null)
                return;

            MingXiID = dgv_收款明细.SelectedRows[0].Cells["明细ID"].Value.ToString();
            // A blank 明细ID or the literal "付款记录" means the row has no detail to open, so a message
            // is shown instead of the dialog.
            if ("" == MingXiID.Trim() || "付款记录" == MingXiID.Trim())
            {
                MessageBox.Show(MingXiID + "：没有可查看的明细。");
                return;
            }

            var _FrmNew = new FrmD_YingSF_PiaoDetail();

            _FrmNew._收款或付款 = dgv_收款明细.CurrentRow.Cells["收款或付款"].Value.ToString();
            _FrmNew._付款记录ID = dgv_收款明细.CurrentRow.Cells["付款记录ID"].Value.ToString();

            // Modal, so this handler waits until the dialog closes.
            _FrmNew.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_销售票_Click(object sender, EventArgs e)
        {
            string 票ID;
            if (dgv_销售票.CurrentRow == null)
                return;
            if (dgv_销售票.CurrentRow.Cells["票ID"].Value == null)
                return;

            票ID = dgv_销售票.CurrentRow.Cells["票ID"].Value.ToString();
            // A whitespace-only ticket ID is ignored rather than opening an empty dialog.
            if ("" == 票ID.Trim())
                return;

            var _FrmNew = new FrmD_PiaoDetail();
            _FrmNew._票类型 = Finance.FrmD_PiaoDetail.PiaoType.销售票;
            _FrmNew._票ID = 票ID;
            _FrmNew.ShowDialog();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // The enum's default value takes the same path as the two profit modes. A mode
            // matching none of these checks refreshes nothing.
            if (this._Type_提成方式 == default(Type_提成计算)
                || this._Type_提成方式 == Type_提成计算.按优惠后利润
                || this._Type_提成方式 == Type_提成计算.按商品普通限价)
            {
                this.Refresh_销售票();
                this.Refresh_销售明细();
            }
            if (this._Type_提成方式 == Type_提成计算.按收款后单据的利润)
                this.Refresh销售票_按收款后单据的利润();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_销售票_DoubleClick(object sender, EventArgs e)
        {
            // Forwards the double-click by raising a click on the detail button.
            this.btn_销售票明细.PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_收款明细_DoubleClick(object sender, EventArgs e)
        {
            this.btn_收款明细的明细.PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_收款提成_SelectionChanged(object sender, EventArgs e)
        {
            this.Refresh_收款明细();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_计算公式说明_Click(object sender, EventArgs e)
        {
            // Focus is moved into the panel so its Leave event fires when the user clicks
            // elsewhere, which hides it again.
            this.panel_公式说明.Visible = true;
            this.panel_公式说明.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel_公式说明_Leave(object sender, EventArgs e)
        {
            this.panel_公式说明.Visible = false;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Dgv_加粗字体(DataGridViewEx dgv_Main,string str_列名)
        {
            Font _Font列标题;
            Font _Font设置;

            // Resets every column to a regular font on white, with the selection color also white,
            // except the two formula columns, which keep their own styling.
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                if (dgv_Main.Columns[i].Name == "提成公式扣税前")
                    continue;
                if (dgv_Main.Columns[i].Name == "提成公式扣税后")
                    continue;

                _Font设置 = new Font(dgv_Main.Font, FontStyle.Regular);
                dgv_Main.Columns[i].DefaultCellStyle.Font = _Font设置;
                dgv_Main.Columns[i].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns[i].DefaultCellStyle.SelectionBackColor = Color.White;
            }

            // Applied after the reset loop so the named column ends up bold on yellow, even if it
            // is one of the two skipped formula columns.
            _Font列标题 = new Font(dgv_Main.Font, FontStyle.Bold);
            dgv_Main.Columns[str_列名].DefaultCellStyle.Font = _Font列标题;

            dgv_Main.Columns[str_列名].DefaultCellStyle.BackColor = Color.Yellow;
            dgv_Main.Columns[str_列名].DefaultCellStyle.SelectionBackColor = Color.Yellow;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bnt_关闭帮助_Click(object sender, EventArgs e)
        {
            this.panel_公式说明.Visible = false;
        }
    }//end class

}
