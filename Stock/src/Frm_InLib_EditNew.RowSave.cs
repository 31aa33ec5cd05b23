/*
 * Moves stock-entry lines between the grid dgv_Main and o_Soldalix_InNew records. saveRow reads
 * one row into a record and sends it to biz_Soldalix_InNew, calling Add or Modify depending on
 * editType. It then writes the resulting ID and the 要保存吗 marker back into the row. Add_新增一行商品 goes
 * the other way: it appends a row and fills it from a record. getCellText supplies null-free text
 * to both paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;


namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns false if the expiry text fails to parse or the business call fails; otherwise
        /// returns true.
        /// </summary>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_InNew oSoldalix_InNew = new o_Soldalix_InNew();    //数据表 库存帐
            // strToInt reads an empty or non-numeric cell as 0, as a new line with no ID yet has.
            oSoldalix_InNew.入库帐ID = Frame.DataType.strToInt(getCellText(row.Cells[入库帐ID.Name]));
            oSoldalix_InNew.入库票ID = Frame.DataType.strToInt(getCellText(row.Cells[入库票ID.Name]));
            oSoldalix_InNew.商品ID = Frame.DataType.strToInt(getCellText(row.Cells[商品ID.Name]));
            oSoldalix_InNew.序号 = Frame.DataType.strToInt(getCellText(row.Cells[序号.Name]));
            // Takes the current clock time on every save, so a modify also overwrites the stored
            // time.
            oSoldalix_InNew.时间 = DateTime.Now;
            // Convert.ToDecimal turns a null cell value into 0, so an empty numeric cell saves as
            // zero.
            oSoldalix_InNew.数量 = Convert.ToDecimal(row.Cells[数量.Name].Value);
            oSoldalix_InNew.进价 = Convert.ToDecimal(row.Cells[进价.Name].Value);
            oSoldalix_InNew.金额 = Convert.ToDecimal(row.Cells[金额.Name].Value);
            oSoldalix_InNew.副数量 = Convert.ToDecimal(row.Cells[副数量.Name].Value);
            oSoldalix_InNew.批号 = getCellText(row.Cells[批号.Name]).Trim();



            oSoldalix_InNew.单位 = getCellText(row.Cells[单位.Name]).Trim();
            oSoldalix_InNew.分类编号 = getCellText(row.Cells[分类编号.Name]);
            oSoldalix_InNew.副单位 = getCellText(row.Cells[副单位.Name]);
            oSoldalix_InNew.规格 = getCellText(row.Cells[规格.Name]).Trim();
            oSoldalix_InNew.零售价 = Convert.ToDecimal(row.Cells[零售价.Name].Value);
            oSoldalix_InNew.品名 = getCellText(row.Cells[品名.Name]).Trim();
            oSoldalix_InNew.品牌 = getCellText(row.Cells[品牌.Name]).Trim();
            oSoldalix_InNew.条码 = getCellText(row.Cells[条码.Name]).Trim();
            oSoldalix_InNew.帐备注 = getCellText(row.Cells[备注.Name]).Trim();
            oSoldalix_InNew.商家编码 = getCellText(row.Cells[商家编码.Name]).Trim();
            oSoldalix_InNew.预警下限 = Convert.ToDecimal(row.Cells[预警下限.Name].Value);
            oSoldalix_InNew.默认进价 = Convert.ToDecimal(row.Cells[默认进价.Name].Value);
            oSoldalix_InNew.参考售价1 = Convert.ToDecimal(row.Cells[参考售价1.Name].Value);
            oSoldalix_InNew.参考售价2 = Convert.ToDecimal(row.Cells[参考售价2.Name].Value);
            oSoldalix_InNew.参考售价3 = Convert.ToDecimal(row.Cells[参考售价3.Name].Value);
            oSoldalix_InNew.最低限价 = Convert.ToDecimal(row.Cells[最低限价.Name].Value);
            oSoldalix_InNew.备注 = Convert.ToString(row.Cells[商品备注.Name].Value);
            // Convert.ToString gives "" for a null value, so the test below treats a missing and a
            // blank expiry the same and leaves 有效期 at its default.
            string temp =Convert.ToString(row.Cells[有效期.Name].Value);
            if (temp != "")
            {
                // A parse failure shows a message and stops before any database call, so nothing
                // is written for this row.
                try
                {
                    oSoldalix_InNew.有效期 = Convert.ToDateTime(temp);
                }
                catch
                {
                    MessageBox.Show("时间格式错误");
                    return false;
                }
            }

            bool b = false;
            // An editType other than "新增" or "修改" skips both branches and still reaches the marker
            // update and true below.
            if (editType == "新增")
            {
                int iResult = 0;
                b = Parameters.biz_Soldalix_InNew.Add(oSoldalix_InNew, ref iResult);
                // The ID from Add is written into the row before the success check, so the cell
                // holds whatever iResult contains even when Add fails.
                row.Cells[入库帐ID.Name].Value = iResult;
                if (!b)
                    return false;
            }
            if (editType == "修改")
            {
                b = Parameters.biz_Soldalix_InNew.Modify(oSoldalix_InNew);
                if (!b)
                    return false;
            }
            // Reached only after a successful save; every failure returns earlier and leaves the
            // marker as it was.
            row.Cells[要保存吗.Name].Value = "不变";
            return true;
        }

        /// <summary>
        /// Never returns null: a missing cell or a null value both give "", which the callers then
        /// Trim or convert.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }

        public void Add_新增一行商品(o_Soldalix_InNew oSoldalix, Dictionary<string, string> dict_分类)
        {
            dgv_Main.Rows.Add();
            // Index RowCount - 2 relies on the grid keeping the empty new-row placeholder last,
            // with Rows.Add inserting just before it. For example, 3 lines plus the placeholder
            // make RowCount 5 after the add, so the new line is index 3. Setting CurrentCell makes
            // that row CurrentRow for the assignments below.
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells[品名.Name];
            this.dgv_Main.CurrentRow.Cells[商品ID.Name].Value = oSoldalix.商品ID;
            this.dgv_Main.CurrentRow.Cells[品名.Name].Value = oSoldalix.品名;
            this.dgv_Main.CurrentRow.Cells[条码.Name].Value = oSoldalix.条码;
            this.dgv_Main.CurrentRow.Cells[单位.Name].Value = oSoldalix.单位;
            this.dgv_Main.CurrentRow.Cells[副单位.Name].Value = oSoldalix.副单位;
            this.dgv_Main.CurrentRow.Cells[规格.Name].Value = oSoldalix.规格;
            this.dgv_Main.CurrentRow.Cells[零售价.Name].Value = oSoldalix.零售价;
            this.dgv_Main.CurrentRow.Cells[数量.Name].Value = oSoldalix.数量;
            this.dgv_Main.CurrentRow.Cells[副数量.Name].Value = oSoldalix.副数量;
            this.dgv_Main.CurrentRow.Cells[进价.Name].Value = oSoldalix.进价;
            this.dgv_Main.CurrentRow.Cells[金额.Name].Value = oSoldalix.金额;
            this.dgv_Main.CurrentRow.Cells[批号.Name].Value = oSoldalix.批号;
            this.dgv_Main.CurrentRow.Cells[品牌.Name].Value = oSoldalix.品牌;
            this.dgv_Main.CurrentRow.Cells[预警下限.Name].Value = oSoldalix.预警下限;
            this.dgv_Main.CurrentRow.Cells[默认进价.Name].Value = oSoldalix.默认进价;
            this.dgv_Main.CurrentRow.Cells[参考售价1.Name].Value = oSoldalix.参考售价1;
            this.dgv_Main.CurrentRow.Cells[参考售价2.Name].Value = oSoldalix.参考售价2;
            this.dgv_Main.CurrentRow.Cells[参考售价3.Name].Value = oSoldalix.参考售价3;
            this.dgv_Main.CurrentRow.Cells[最低限价.Name].Value = oSoldalix.最低限价;
            this.dgv_Main.CurrentRow.Cells[商家编码.Name].Value = oSoldalix.商家编码;
            this.dgv_Main.CurrentRow.Cells[分类编号.Name].Value = oSoldalix.分类编号;

            // DateTime.MinValue is the unset value, so a record without an expiry leaves the cell
            // empty rather than showing that date.
            if (oSoldalix.有效期 != DateTime.MinValue)
                this.dgv_Main.CurrentRow.Cells[有效期.Name].Value = oSoldalix.有效期;
            this.dgv_Main.CurrentRow.Cells[备注.Name].Value = oSoldalix.帐备注;
            this.dgv_Main.CurrentRow.Cells[商品备注.Name].Value = oSoldalix.备注;
            // The category name is looked up by code; an empty or unknown code leaves the "分类"
            // cell unchanged.
            if (oSoldalix.分类编号 != "" && dict_分类.ContainsKey(oSoldalix.分类编号))
                this.dgv_Main.CurrentRow.Cells["分类"].Value = dict_分类[oSoldalix.分类编号];

            // Passes true only for a positive 商品ID.
            this.Draw_单元格(dgv_Main.CurrentRow, oSoldalix.商品ID>0?true:false);
        }
        /// <summary>
        /// Frees the designer components container when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
