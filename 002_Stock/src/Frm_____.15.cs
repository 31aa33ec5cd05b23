using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// 根据批次 缩略图颜色值
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private Color GetColorByNum(int num)
        {
            Color c;
            // Batches 1 to 4 have their own colours. Any other number, including 0 and negatives,
            // is transparent.
            switch (num)
            {
                case 1:
                    c = _cColorOne;
                    break;
                case 2:
                    c = _cColorTwo;
                    break;
                case 3:
                    c = _cColorThree;
                    break;
                case 4:
                    c = _cColorFour;
                    break;
                default:
                    c = Color.Transparent;
                    break;
            }
            return c;
        }

        /// <summary>
        /// 盘点完成度
        /// </summary>
        private void ModifyPanJallabexInf()
        {
            // Both totals below read _oPanJallabexPi.sPanJallabexID, so nothing is written without a
            // current batch.
            if (_oPanJallabexPi == null)
            {
                return;
            }
            // The count differences from every batch are summed into iCheckedPi.
            _oPanJallabex.iCheckedPi = GetDifferentSum();//完成批次
            _oPanJallabex.mMoney = GetDifferentAmount();//保存金额
            if (!db_PanJallabex.Update(_oPanJallabex))
            {
                MessageBox.Show("修改盘点信息失败！");
            }
        }

        /// <summary>
        /// 获取差异总金额
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentAmount()
        {
            decimal iResult;
            iResult = 0;
            // This total covers every batch of the stock-take, not only the current one. If a
            // batch lookup fails, the message is shown and the sum so far is returned.
            Parameters.os_PanJallabexDetail oPanJallabexDetaiSum = (Parameters.os_PanJallabexDetail)db_PanJallabexDetail.GetInfoBySingle(string.Concat("SELECT * FROM o_PanJallabexPi JOIN o_PanJallabexDetail on o_PanJallabexPi.sID = o_PanJallabexDetail.sPanJallabexPiID where o_PanJallabexPi.sPanJallabexID = '", SqlText(Convert.ToString(_oPanJallabexPi.sPanJallabexID)), "'"));
            if (oPanJallabexDetaiSum == null || oPanJallabexDetaiSum.objs == null || oPanJallabexDetaiSum.objs.Length <= 0)
            {
                return iResult;
            }
            Parameters.o_PanJallabexDetail[] oPanJallabexDetails = oPanJallabexDetaiSum.objs;
            Parameters.os_NowLib oNowLibs;

            for (int i = 0; i < oPanJallabexDetails.Length; i++)
            {
                Parameters.o_PanJallabexDetail pdd = oPanJallabexDetails[i];
                Parameters.o_PanJallabexPi oPanJallabexPi = (Parameters.o_PanJallabexPi)db_PanJallabexPi.GetObjectInfo(pdd.sPanJallabexPiID.ToString());///批次实体
                if (oPanJallabexPi == null)
                {
                    MessageBox_Button.ShowMessageBox(string.Concat("盘点明细 ", pdd.sID, " 的批次信息查询失败"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return iResult;
                }
                //需要校验库存
                object[] sCondition = new object[7];
                sCondition[0] = "SELECT * FROM [dbo].[o_NowLib] inner join o_StuffSingle on o_NowLib.sStuffID=o_StuffSingle.sID WHERE ";
                sCondition[1] = string.Concat("'", SqlText(Convert.ToString(pdd.sStuffID)), "'");
                sCondition[2] = " = sStuffID and ";
                sCondition[3] = string.Concat("'", SqlText(Convert.ToString(oPanJallabexPi.sLibID)), "'");
                sCondition[4] = " = sLibID";
                sCondition[5] = string.Concat(" and '", SqlText(Convert.ToString(pdd.sStuffOnlyID)), "'");
                sCondition[6] = " = o_StuffSingle.sID";
                oNowLibs = (Parameters.os_NowLib)db_NowLib.GetInfoBySingle(string.Concat(sCondition));
                // Details with no matching stock row at this location add nothing to the value.
                if (oNowLibs == null || oNowLibs.objs == null)
                {
                    continue;
                }
                if (oNowLibs.objs.Length <= 0)
                {
                    continue;
                }
                // Only the first matching stock row is used. For example, a difference of -3 at
                // 12.5 adds -37.5, so shortages lower the total.
                iResult += Convert.ToDecimal(pdd.dAmountSe) * (oNowLibs.objs[0].dAmount);// 库中单价
            }
            return iResult;
        }

        /// <summary>
        /// 获取差异总数
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentSum()
        {
            decimal iResult;
            iResult = 0;
            // An empty or failed query gives zero. Positive and negative differences cancel out in
            // the sum.
            Parameters.os_PanJallabexDetail oPanJallabexDetaiSum = (Parameters.os_PanJallabexDetail)db_PanJallabexDetail.GetInfoBySingle(string.Concat("SELECT * FROM o_PanJallabexPi JOIN o_PanJallabexDetail on o_PanJallabexPi.sID = o_PanJallabexDetail.sPanJallabexPiID where o_PanJallabexPi.sPanJallabexID = '", SqlText(Convert.ToString(_oPanJallabexPi.sPanJallabexID)), "'"));
            if (oPanJallabexDetaiSum == null || oPanJallabexDetaiSum.objs == null || oPanJallabexDetaiSum.objs.Length <= 0)
            {
                return iResult;
            }
            Parameters.o_PanJallabexDetail[] oPanJallabexDetails = oPanJallabexDetaiSum.objs;
            for (int i = 0; i < oPanJallabexDetails.Length; i++)
            {
                Parameters.o_PanJallabexDetail pdd = oPanJallabexDetails[i];
                iResult += Convert.ToDecimal(pdd.dAmountSe);
            }
            return iResult;

        }
        #region

        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// 根据盘点实体和库位 得出库位数量总和
        /// </summary>
        /// <param name="sPanJallabexID"></param>
        /// <param name="sLibID"></param>
        /// <returns></returns>
        private decimal GetSumByLib(string sPanJallabexID, string sLibID)
        {
            decimal iResult;
            if (sPanJallabexID == "")
            {
                return new decimal(0);
            }
            if (sLibID == "")
            {
                return new decimal(0);
            }
            // string.Concat turns null into "", so these checks also return zero for null
            // arguments.
            if (string.Concat(sPanJallabexID).Equals(""))
            {
                return new decimal(0);
            }
            if (string.Concat(sLibID).Equals(""))
            {
                return new decimal(0);
            }
            iResult = 0;
            string[] sCondition = new string[5];
            sCondition[0] = "SELECT * FROM o_PanJallabexPi JOIN o_PanJallabexDetail on o_PanJallabexPi.sID = o_PanJallabexDetail.sPanJallabexPiID where o_PanJallabexPi.sPanJallabexID = '";
            sCondition[1] = SqlText(sPanJallabexID);
            sCondition[2] = "' and sLibID = '";
            sCondition[3] = SqlText(sLibID);
            sCondition[4] = "'";
            Parameters.os_PanJallabexDetail oPanJallabexDetaiSum = (Parameters.os_PanJallabexDetail)db_PanJallabexDetail.GetInfoBySingle(string.Concat(sCondition));
            if (oPanJallabexDetaiSum != null && oPanJallabexDetaiSum.objs != null)
            {
                Parameters.o_PanJallabexDetail[] oPanJallabexDetails = oPanJallabexDetaiSum.objs;
                for (int i = 0; i < oPanJallabexDetails.Length; i++)
                {
                    Parameters.o_PanJallabexDetail pdd = oPanJallabexDetails[i];
                    // For example, counts of 10 and 5 plus an uncounted stock row of 7 give 22.
                    iResult += pdd.dAmount;
                }
            }

            string[] sLibCondition = new string[7];
            // These are stock rows at this location whose items have no count detail in this
            // stock-take. Their book quantity stands in for a count. Under SQL NOT IN, one NULL
            // sStuffOnlyID in the subquery matches no rows, leaving only counted quantities.
            sLibCondition[0] = "select dAmount from o_NowLib where sStuffOnlyID not in (select sStuffOnlyID from o_PanJallabexPi JOIN o_PanJallabexDetail on o_PanJallabexPi.sID = o_PanJallabexDetail.sPanJallabexPiID where o_PanJallabexPi.sPanJallabexID = '";
            sLibCondition[1] = SqlText(sPanJallabexID);
            sLibCondition[2] = "' and sLibID = '";
            sLibCondition[3] = SqlText(sLibID);
            sLibCondition[4] = "') and sLibID = '";
            sLibCondition[5] = SqlText(sLibID);
            sLibCondition[6] = "'";
            DataSet dsNowLib = new Parameters.db_NowLib().GetDataSet(string.Concat(sLibCondition));
            if (dsNowLib == null)
            {
                return iResult;
            }
            if (dsNowLib.Tables[0] == null)
            {
                return iResult;
            }
            for (int j = 0; j < dsNowLib.Tables[0].Rows.Count; j++)
            {
                iResult += Convert.ToDecimal(dsNowLib.Tables[0].Rows[j]["dAmount"].ToString());
            }
            return iResult;
        }

        /// <summary>
        /// 统计当前批次的实盘数
        /// </summary>
        /// <param name="oPanJallabexPi"></param>
        private decimal GetDetailSumByPi(Parameters.o_PanJallabexPi oPanJallabexPi)
        {
            decimal iResult;
            iResult = new decimal(0);
            DataSet dsDetail = new Parameters.db_PanJallabexDetail().GetDataSet(string.Concat("select sum(dAmount) as dAmount from o_PanJallabexDetail where sPanJallabexPiID = '", SqlText(Convert.ToString(oPanJallabexPi.sID)), "'"));
            if (dsDetail == null)
            {
                return iResult;
            }
            if (dsDetail.Tables[0] == null)
            {
                return iResult;
            }
            // The query already returns a single SUM row. For a batch with no details that value
            // is DBNull, which becomes zero here.
            object oSum = dsDetail.Tables[0].Compute("sum(dAmount)", "");
            iResult = oSum == null || oSum == DBNull.Value ? new decimal(0) : Convert.ToDecimal(oSum);
            return iResult;
        }
        #endregion

        /// <summary>
        /// 批次盘点信息  显示
        /// </summary>
        private void ShowPiContent()
        {
            // _oPanJallabexPi must be set before this is called. The label is rebuilt from scratch on
            // each call.
            string sSpace = "    ";
            // The "0" format shows the batch number with no decimal places.
            lb_批信息.Text = string.Concat("批次：", _oPanJallabexPi.iPi.ToString("0"), sSpace);
            lb_批信息.Text = string.Concat(lb_批信息.Text, "库区：", _oPanJallabexPi.sArea, sSpace);
            lb_批信息.Text = string.Concat(lb_批信息.Text, "物品种类：", _oPanJallabexPi.iSmall, sSpace);
            lb_批信息.Text = string.Concat(lb_批信息.Text, "操作员：", _oPanJallabexPi.sUserName);
            // The detail view is refreshed after the label so both show the same batch.
            InitPiDetail();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b. A null value is passed through unchanged.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }
    }
}
