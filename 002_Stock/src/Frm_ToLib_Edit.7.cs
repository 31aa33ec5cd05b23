using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
namespace Stock
{
	public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
	{

        private bool saveRow(System.Windows.Forms.DataGridViewRow row, string editType)
		{
			Parameters.o_Soldalix_To o_Soldalix_To1= new Parameters.o_Soldalix_To();
			int myID = 0;
			int.TryParse(this.getCellText(row.Cells["myID"]),out myID);
			o_Soldalix_To1.myID = myID;
			int.TryParse(this.getCellText(row.Cells["序号"]),out o_Soldalix_To1.序号);
			int.TryParse(this.getCellText(row.Cells["商品ID"]),out o_Soldalix_To1.商品ID);
			o_Soldalix_To1.出仓数量 = Convert.ToString(row.Cells["出仓数量"].Value);
			o_Soldalix_To1.出仓件数 = Convert.ToString(row.Cells["出仓件数"].Value);
			o_Soldalix_To1.出仓日期 = Convert.ToString(row.Cells["出仓日期"].Value);
			o_Soldalix_To1.层位 = this.getCellText(row.Cells["出仓层位"]);
			o_Soldalix_To1.重量 = Convert.ToString(row.Cells["出仓重量"].Value);
			// Convert.ToInt32 gives 0 for a null cell but throws on non-numeric text.
			o_Soldalix_To1.区ID = Convert.ToInt32(row.Cells["区ID"].Value);
			o_Soldalix_To1.井位 = this.getCellText(row.Cells["出仓井位"]);
			o_Soldalix_To1.编码方式 = myGeneral.编码方式标准.使用常用;
			// 大数 takes the 小数 cell, which Add_一行商品 fills from the stock record's 会计件数.
			o_Soldalix_To1.大数 = Convert.ToInt32(row.Cells["小数"].Value);
			bool result = false;
			if("ADD".Equals(editType))
			{
				int txt_myID_new = 0;
				result = Parameters.biz_Soldalix_To.Add(o_Soldalix_To1, ref txt_myID_new);
				this.dgv_Main.Rows[row.Index].Cells["myID"].Value = txt_myID_new;
				if(!result)
				{
					return false;
				}
			}
			else if("UPDATE".Equals(editType))
			{
				result = Parameters.biz_Soldalix_To.Update(o_Soldalix_To1);
				if(!result)
				{
					return false;
				}
			}
			// Also reached for any editType other than "ADD" or "UPDATE", which saves nothing.
			row.Cells["保存状态"].Value = "已保存";
			return true;
		}

        /// <summary>
        /// Returns "" for a missing cell or empty value, so TryParse on it yields 0.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
		{
			if(cell==null)
				return "";
			if(cell.Value==null)
				return "";
			return cell.Value.ToString();
		}


		public void Add_一行商品(Parameters.o_Goods oGoods,Parameters.o_NowLib oNowLib)
		{
			// Only oGoods is checked; oNowLib must not be null.
			if(oGoods==null) return;
			if(this.dgv_Main.CurrentRow.IsNewRow)
			{
				this.dgv_Main.Rows.Add();
				// The last grid row stays the new-row placeholder after Rows.Add, so the row just
				// added is at RowCount-2.
				this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount-2].Cells["货号"];
			}
			this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
			this.dgv_Main.CurrentRow.Cells["货号"].Value = oGoods.货号;
			this.dgv_Main.CurrentRow.Cells["商品名称"].Value = oGoods.品种;
			this.dgv_Main.CurrentRow.Cells["商品规格"].Value = oGoods.规格;
			this.dgv_Main.CurrentRow.Cells["商品产地"].Value = oGoods.产地;
			this.dgv_Main.CurrentRow.Cells["商品种类"].Value = oGoods.商品种类;
			this.dgv_Main.CurrentRow.Cells["计量单位"].Value = oGoods.销售计量单位;
			this.dgv_Main.CurrentRow.Cells["商品品牌"].Value = oGoods.品牌;
			this.dgv_Main.CurrentRow.Cells["商品包装"].Value = oGoods.包装;
			this.dgv_Main.CurrentRow.Cells["商品条码"].Value = oGoods.条码;
			this.dgv_Main.CurrentRow.Cells["出仓日期"].Value = oNowLib.日期.ToString("yyyy-MM-dd");
			this.dgv_Main.CurrentRow.Cells["出仓层位"].Value = oNowLib.层位;
			this.dgv_Main.CurrentRow.Cells["出仓井位"].Value = oNowLib.井位;
			this.dgv_Main.CurrentRow.Cells["库ID"].Value = oNowLib.库ID;
			this.dgv_Main.CurrentRow.Cells["库名"].Value = new Parameters.o_Lib(oNowLib.库ID.ToString()).库名;
			this.dgv_Main.CurrentRow.Cells["小数"].Value = oNowLib.会计件数;
		}

    }
}
