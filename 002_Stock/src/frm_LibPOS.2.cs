using System;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
       #region public 方法

        /// <summary>
        /// Adds one goods line at the end of the grid and fills price, amount, cost and profit; a
        /// null oGoods adds nothing.
        /// </summary>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量,
                                 decimal deci_电子称单价_当前行使用)
        {
            if (oGoods == null)
                return;

            this.dgv_Main.Rows.Add();
            // Making a cell of the new last row current makes CurrentRow point at that row, so
            // every write below lands in the added line.
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 1].Cells["r_PingMing"];

            this.dgv_Main.CurrentRow.Cells["r_Bianmah"].Value = oGoods.ID;
            this.dgv_Main.CurrentRow.Cells["r_TiaoMa"].Value = oGoods.TiaoMa;
            this.dgv_Main.CurrentRow.Cells["r_PingMing"].Value = oGoods.PingMing;
            this.dgv_Main.CurrentRow.Cells["r_GuiGe"].Value = oGoods.GuiGe;
            this.dgv_Main.CurrentRow.Cells["r_DanWei"].Value = oGoods.DanWei;
            this.dgv_Main.CurrentRow.Cells["r_leibie"].Value = oGoods.LeiBie;

            #region 价格计算

            decimal deci_单价 = 0;
            // A scale price of zero means the scale gave no price, and the member category price
            // is used instead.
            if (deci_电子称单价_当前行使用 != 0)
            {
                //电子称的单价优先。
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                int int_会员类别 = _oCustomer.LeiBie;
                deci_单价 = Convert.ToDecimal(Parameters.biz_Goods.f_获得会员价(int_会员类别.ToString(),
                                                                           oGoods.ID.ToString()));
            }

            #endregion

            this.dgv_Main.CurrentRow.Cells["r_LingShouJia"].Value = oGoods.Jia_LingShou.ToString("0.00");
            this.dgv_Main.CurrentRow.Cells["r_DanJia"].Value = deci_单价;
            this.dgv_Main.CurrentRow.Cells["r_ShuLiang"].Value = deci_数量;
            // Rounded to two decimals with Math.Round's default to-even rule, so 0.125 becomes
            // 0.12.
            this.dgv_Main.CurrentRow.Cells["r_JinE"].Value = Math.Round(deci_单价*deci_数量, 2);
            this.dgv_Main.CurrentRow.Cells["r_BuGuanKuCun"].Value = oGoods.BuGuanKuCun;

            // A non-zero BuGuanKuCun marks goods without stock tracking, so they have no cost and
            // the whole amount counts as profit; oNowLib is read only in the other branch.
            if (oGoods.BuGuanKuCun != 0)
            {
                //不管库存的商品，没有进货信息。
                this.dgv_Main.CurrentRow.Cells["r_JinHuoJia"].Value = 0;
                this.dgv_Main.CurrentRow.Cells["r_BarCode"].Value = "";
                this.dgv_Main.CurrentRow.Cells["r_GongYingShangID"].Value = 0;
                this.dgv_Main.CurrentRow.Cells["r_GongYingShang"].Value = "";
                this.dgv_Main.CurrentRow.Cells["r_NowLibID"].Value = 0;
                this.dgv_Main.CurrentRow.Cells["r_JinHuoJinE"].Value = 0;

                decimal deci_毛利 = Math.Round(deci_单价*deci_数量, 2);
                this.dgv_Main.CurrentRow.Cells["r_MaoLi"].Value = deci_毛利;
            }
            else
            {
                // Stored as text with two decimals; saveRow reads it back with Convert.ToDecimal.
                this.dgv_Main.CurrentRow.Cells["r_JinHuoJia"].Value = oNowLib.Jia_JinHuo.ToString("0.00");
                this.dgv_Main.CurrentRow.Cells["r_BarCode"].Value = oNowLib.BarCode;
                this.dgv_Main.CurrentRow.Cells["r_GongYingShangID"].Value = oNowLib.GongYingShangID;
                this.dgv_Main.CurrentRow.Cells["r_GongYingShang"].Value =
                    Parameters.biz_GongYingShang.f_获得名称(Convert.ToInt32(oNowLib.GongYingShangID.ToString()));
                this.dgv_Main.CurrentRow.Cells["r_JinHuoJinE"].Value = Math.Round(oNowLib.Jia_JinHuo*deci_数量, 2);

                // Profit is sale amount minus cost for the line, e.g. price 12.50, quantity 2 and
                // cost 8.00 give 25.00 - 16.00 = 9.00.
                decimal deci_毛利 = Math.Round(deci_单价*deci_数量 - oNowLib.Jia_JinHuo*deci_数量, 2);
                this.dgv_Main.CurrentRow.Cells["r_MaoLi"].Value = deci_毛利;

                this.dgv_Main.CurrentRow.Cells["r_NowLibID"].Value = oNowLib.ID;
            }
        }

        #endregion

        /// <summary>
        /// 保存单行数据。
        /// 数据储存至POS拨打表中。
        /// <param name="row">要保存的行。</param>
        /// <param name="editType">显示保存前的编辑状态。如：添加或修改</param>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out oSoldalix;
            //保存数据返回值。
            bool isSuccess;
            //新增记录的编号。
            int int_ID = 0;

            oSoldalix = new o_Soldalix_Out();
            oSoldalix.ID = Convert.ToInt32(getCellText(row.Cells["r_UID"]));
            oSoldalix.CaoZuoYuan = Convert.ToInt32(getCellText(row.Cells["r_CaoZuoYuanGongHao"]));

            // An operator number below 1 stops the save before anything is written.
            if (oSoldalix.CaoZuoYuan < 1)
            {
                return false;
            }

            oSoldalix.GoodsID = Convert.ToInt32(getCellText(row.Cells["r_Bianmah"]));
            oSoldalix.GongYingShangID = Convert.ToInt32(getCellText(row.Cells["r_GongYingShangID"]));
            oSoldalix.JinHuoJinE = Convert.ToDecimal(row.Cells["r_JinHuoJinE"].Value);
            oSoldalix.Jia_JinHuo = Convert.ToDecimal(row.Cells["r_JinHuoJia"].Value);
            oSoldalix.MaoLi = Convert.ToDecimal(row.Cells["r_MaoLi"].Value);
            oSoldalix.DanJia = Convert.ToDecimal(row.Cells["r_DanJia"].Value);
            oSoldalix.BarCode = getCellText(row.Cells["r_BarCode"]);
            oSoldalix.ShuLiang = Convert.ToDecimal(row.Cells["r_ShuLiang"].Value);
            oSoldalix.JinE = Convert.ToDecimal(row.Cells["r_JinE"].Value);
            oSoldalix.ZheKou = Convert.ToInt32(row.Cells["r_ZheKou"].Value);
            oSoldalix.RiQi = DateTime.Now;
            oSoldalix.NowLibID = Convert.ToInt32(row.Cells["r_NowLibID"].Value);

            string str_积分 = Convert.ToString(row.Cells["r_JiFen"].Value);
            // An empty points cell leaves JiFen unset; text that does not parse as a decimal
            // cancels the save.
            if (str_积分 != "")
            {
                try
                {
                    oSoldalix.JiFen = decimal.Parse(str_积分);
                }
                catch
                {
                    MessageBox.Show("商品单价获取出错！请重新选定商品！");
                    return false;
                }
            }

            isSuccess = false;
            if (editType == "Add")
            {
                int_ID = 0;
                isSuccess = Parameters.biz_Soldalix_Out.Add(oSoldalix, ref int_ID);
                // The returned ID is written to the row before the success check.
                row.Cells["r_UID"].Value = int_ID;
                if (!isSuccess)
                {
                    return false;
                }
            }

            if (editType == "Edit_Add")
            {
                isSuccess = Parameters.biz_Soldalix_Out.Edit(oSoldalix);
            }

            // Reached after every path that did not return false, including an editType other than
            // "Add" or "Edit_Add".
            row.Cells["r_ZhuangTai"].Value = "编辑";
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            // A missing cell and an empty value both give "".
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
