using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using Safety;
using Common;
using DataQuery;
using Stock.DB;
using BusinessEntity;
namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal d数量 = 0, d件数 = 0, d进价 = 0;
            o_Goods m = null, m2 = null;

            string str列名 = this.dgv_Main.Columns[e.ColumnIndex].Name;
            // Only the quantity, package count and price columns change the amount.
            if (str列名 != DgvColunmDefine.DiffCount && str列名 != DgvColunmDefine.Allow_Grade && str列名 != DgvColunmDefine.Trade_Money)
            {
                return;
            }
            DataGridViewRow row = this.dgv_Main.Rows[e.RowIndex];

            #region 计算金额    其中考虑到换算率精度为0.0001最好使用查询计算

            d数量 = Convert.ToDecimal(row.Cells[DgvColunmDefine.DiffCount].Value);
            d件数 = Convert.ToDecimal(row.Cells[DgvColunmDefine.Allow_Grade].Value);
            d进价 = Convert.ToDecimal(row.Cells[DgvColunmDefine.Trade_Money].Value);

            // Inbound and surplus document types keep counts positive, and outbound and loss types
            // keep them negative.
            if (_PiaoType == "切片入库")
            {
                if (d数量 < 0)
                    row.Cells[DgvColunmDefine.DiffCount].Value = -d数量;
                if (d件数 < 0)
                    row.Cells[DgvColunmDefine.Allow_Grade].Value = -d件数;
            }
            if (_PiaoType == "切片出库")
            {
                if (d数量 > 0)
                    row.Cells[DgvColunmDefine.DiffCount].Value = -d数量;
                if (d件数 > 0)
                    row.Cells[DgvColunmDefine.Allow_Grade].Value = -d件数;
            }
            if (_PiaoType == "期初库存台账报损")
            {
                if (d数量 > 0)
                    row.Cells[DgvColunmDefine.DiffCount].Value = -d数量;
                if (d件数 > 0)
                    row.Cells[DgvColunmDefine.Allow_Grade].Value = -d件数;
            }
            if (_PiaoType == "期初库存台账盘盈")
            {
                if (d数量 < 0)
                    row.Cells[DgvColunmDefine.DiffCount].Value = -d数量;
                if (d件数 < 0)
                    row.Cells[DgvColunmDefine.Allow_Grade].Value = -d件数;
            }

            // Reread the quantity because the sign rules above may have negated the cell; the
            // conversion and amount below must use the signed value.
            d数量 = Convert.ToDecimal(row.Cells[DgvColunmDefine.DiffCount].Value);

            if (AppVersion.VersionName == "标准版" && str列名 == DgvColunmDefine.DiffCount
                && row.Cells[DgvColunmDefine.Barcode].Value != null
                && Convert.ToString(row.Cells[DgvColunmDefine.Barcode].Value) != "")
            {
                m = Helper.GetEntity<o_Goods>(row.Cells[DgvColunmDefine.Barcode].Value.ToString());
                // A zero rate skips the conversion to avoid dividing by zero.
                if (m != null && m.MinUnitHuanSuan != 0)
                {
                    d件数 = d数量 / m.MinUnitHuanSuan;
                    // Cut the package count to four decimals; for example, 10 at a rate of 3 gives
                    // 3.3333.
                    d件数 = decimal.Parse(d件数.ToString("0.0000"));
                    row.Cells[DgvColunmDefine.Allow_Grade].Value = d件数;
                }
            }

            if (AppVersion.VersionName == "标准版" && str列名 == DgvColunmDefine.Allow_Grade
                && row.Cells[DgvColunmDefine.Barcode].Value != null
                && Convert.ToString(row.Cells[DgvColunmDefine.Barcode].Value) != ""
                && LoginInfo.IsUnitConvert)
            {
                m2 = Helper.GetEntity<o_Goods>(row.Cells[DgvColunmDefine.Barcode].Value.ToString());
                if (m2 != null && m2.MinUnitHuanSuan != 0)
                {
                    // Package count converts to quantity only when unit conversion is on, while
                    // quantity converts to package count whatever that setting is. For example,
                    // 2.5 packages at a rate of 12 gives 30.
                    d数量 = d件数 * m2.MinUnitHuanSuan;
                    d数量 = decimal.Parse(d数量.ToString("0.0000"));
                    row.Cells[DgvColunmDefine.DiffCount].Value = d数量;
                }
            }

            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // The amount is quantity times price, rounded to two decimals with banker's rounding;
            // for example, 3 × 1.255 = 3.765 becomes 3.76.
            row.Cells[DgvColunmDefine.Billing_Sum].Value = Math.Round(d数量 * d进价, 2);
            #endregion
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            decimal d进价 = 0;
            DataGridViewColumn col = this.dgv_Main.Columns[e.ColumnIndex];
            // Untagged columns are never validated.
            if (Convert.ToString(col.Tag) == "")
            {
                return;
            }
            if (col.ReadOnly)
            {
                return;
            }
            if (col.Name == DgvColunmDefine.Trade_Money)
            {
                d进价 = Convert.ToDecimal(e.FormattedValue);
                if (d进价 < 0)
                {
                    DialogBoxHelper.ShowWarningInfo("单价不能为负数。");
                    // Cancelling keeps the focus in the price cell until a price that is not
                    // negative is entered.
                    e.Cancel = true;
                }
            }
            // Columns tagged this way are checked through the supplier lookup only and skip the
            // general lookup below.
            if (Convert.ToString(col.Tag) == DgvColunmDefine.Deficit_Tolerance)
            {
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        string str条码 = e.FormattedValue.ToString();
                        SupplierDetail.HaveBarCode(str条码);
                    }
                    catch (Exception ex)
                    {
                        DialogBoxHelper.ShowWarningInfo(ex.Message + "出库供应商明细表中查询指定的产品数据出现异常。");
                        e.Cancel = true;
                    }
                }
                return;
            }
            if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (this.dgv_Main.CurrentRow != null)
                    {
                        Helper.SetDataGridViewCell(this.dgv_Main.CurrentRow.DataBoundItem);
                    }
                }
                catch
                {
                    // A failed lookup keeps the cell in edit and clears the row's lookup values.
                    e.Cancel = true;
                    if (this.dgv_Main.CurrentRow != null)
                    {
                        this.dgv_Main.CurrentRow.ClearRowValue(DgvColunmDefine.LongName);
                    }
                    DialogBoxHelper.ShowWarningInfo("无法查询到該条码。");
                }
            }

        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string str列名 = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (str列名 == DgvColunmDefine.Deal_Status_Code)
            {
                return;
            }
            if (str列名 == DgvColunmDefine.Money)
            {
                return;
            }
            // Returning here keeps the write below, which raises this event again on the same
            // column, from looping.
            if (str列名 == DgvColunmDefine.BarcodeCopy)
            {
                return;
            }
            string str值 = getCellText(this.dgv_Main.Rows[e.RowIndex].Cells[DgvColunmDefine.BarcodeCopy]);
            // A shown value of "无" is stored as "0".
            if (str值 == "无")
            {
                this.dgv_Main.Rows[e.RowIndex].Cells[DgvColunmDefine.BarcodeCopy].Value = "0";
            }
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in untagged columns leave the totals unchanged.
            if (Convert.ToString(this.dgv_Main.Columns[e.ColumnIndex].Tag) == "")
            {
                return;

            }
            set_刷新合计();

        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            // Remember the new row so that entering the item button can return focus to it; -1
            // means the last cell left was not in the new row.
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }

        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            if (_iCurrentEditRowIndex != -1)
            {
                DataGridViewCell cell = this.dgv_Main.Rows[_iCurrentEditRowIndex].Cells[DgvColunmDefine.Deal_Status_Code];
                if (cell.Visible)
                {
                    this.dgv_Main.CurrentCell = cell;
                }
            }
        }
    }
}
