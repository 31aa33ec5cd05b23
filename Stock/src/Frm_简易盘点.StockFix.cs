using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 简易盘点
    /// </summary>
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// Applies the batch's differences to stock: surplus lines go on a 报溢单 and shortage lines
        /// on a 报损单, both saved and audited in one transaction, then the batch is marked as
        /// corrected (盘点进度 4).
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            if (_oCurrentPanJallabexPi == null)
            {
                MessageBox.Show("请先选取盘点批，如果没有盘点批请先添加。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A batch whose stock was corrected cannot be applied twice.
            if (_oCurrentPanJallabexPi.盘点进度 > 3)
            {
                MessageBox.Show("当前盘点批已经被修正过库存，请添加盘点批。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Save_盘点商品列表(null);

            os_PanJallabexDetail l_os = biz_PanJallabexDetail.Query_osByCond(" 盘点批ID = " + _oCurrentPanJallabexPi.盘点批ID.ToString());
            if (l_os == null || l_os.objs == null)
            {
                return;
            }

            List<o_Soldalix_In> lst_报溢 = new List<o_Soldalix_In>();
            List<o_Soldalix_In> lst_报损 = new List<o_Soldalix_In>();
            foreach (o_PanJallabexDetail o_P in l_os.objs)
            {
                decimal dec_差异 = o_P.盘点数量 - o_P.库存数量;
                if (dec_差异 == 0)
                {
                    continue;
                }

                // The line is valued at the purchase price of the product's stock in this warehouse.
                o_NowLib oNowLib = biz_NowLib.Query_oByCond(" 商品ID=" + o_P.商品ID + " and 仓库ID=" + _oCurrentPanJallabexPi.仓库ID);
                o_Soldalix_In o_帐 = new o_Soldalix_In();
                o_帐.商品ID = o_P.商品ID;
                o_帐.时间 = DateTime.Now;
                o_帐.数量 = Math.Abs(dec_差异);
                o_帐.批号 = o_P.批号;
                o_帐.帐供应商ID = o_P.供应商ID != 0 ? o_P.供应商ID : (oNowLib == null ? 0 : oNowLib.供应商ID);
                o_帐.进价 = oNowLib == null ? 0 : oNowLib.进价;
                o_帐.金额 = Math.Round(o_帐.数量 * o_帐.进价, 2);
                if (dec_差异 > 0)
                {
                    lst_报溢.Add(o_帐);
                }
                else
                {
                    lst_报损.Add(o_帐);
                }
            }

            Frm_进度条 frm_进度条 = new Frm_进度条();
            frm_进度条.Show();
            string strMsg = Parameters.KuCun.盘点.PanJallabex_SaveAndAuditing(
                New_盘点入库票("报溢单", lst_报溢), lst_报溢, New_盘点入库票("报损单", lst_报损), lst_报损, frm_进度条);
            frm_进度条.Close();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            _oCurrentPanJallabexPi.盘点进度 = 4;
            biz_PanJallabexPi.Modify(_oCurrentPanJallabexPi);

            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        /// <summary>
        /// The 报溢单/报损单 ticket of a stock correction, for the batch's warehouse.
        /// </summary>
        private o_Piao_In New_盘点入库票(string str_入库方式, List<o_Soldalix_In> lst)
        {
            o_Piao_In oPiaoIn = new o_Piao_In();
            oPiaoIn.仓库ID = _oCurrentPanJallabexPi.仓库ID;
            oPiaoIn.入库方式 = str_入库方式;
            oPiaoIn.日期 = DateTime.Now;
            oPiaoIn.时间 = DateTime.Now;
            oPiaoIn.票号 = Biz_Common.SelectMaxNum("入库票", DateTime.Now);
            oPiaoIn.操作员 = global_Set.sNowOperatorName;
            oPiaoIn.票状态 = "票待审核";
            oPiaoIn.品种数 = lst.Count;
            decimal dec_金额 = 0;
            foreach (o_Soldalix_In o in lst)
            {
                dec_金额 += o.金额;
            }
            oPiaoIn.入库金额 = dec_金额;
            oPiaoIn.备注 = "盘点修正库存";
            return oPiaoIn;
        }
    }
}
