/*
 * Helpers for the batch stock-count form that read batches, detail rows and stock from storage and
 * feed the display and the saved totals. Get_盘点批 turns batch rows into objects, and the total and
 * per-batch sums loop over those batches and their detail rows. ModifyPanJallabexInf writes the
 * difference totals back to the count held in _oPanJallabex, which must be set before either total
 * is computed. ShowPiContent shows the batch in _oPanJallabexPi and then reloads its detail.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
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
            // Numbers 1 to 4 pick the four preset colours; any other number, such as 0 or 5, gives
            // Transparent.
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
        /// Writes the count's difference totals (quantity and value at purchase price) over all its
        /// batches.
        /// </summary>
        private void ModifyPanJallabexInf()
        {
            // With no count loaded, nothing is computed or saved.
            if (_oPanJallabex == null)
            {
                return;
            }
            // Both totals read every batch and every detail row of the count from storage again,
            // so they cover all batches and not only the one on screen.
            _oPanJallabex.差异数量 = GetDifferentSum();
            _oPanJallabex.差异金额 = GetDifferentAmount();
            // A failed save only shows a message, and the new totals stay on the in-memory object.
            if (!biz_PanJallabex.Modify(_oPanJallabex))
            {
                MessageBox.Show("修改盘点信息失败！");
            }
        }

        /// <summary>
        /// 获取差异总金额: each difference at the purchase price of the product's stock in the batch's
        /// warehouse.
        /// </summary>
        private decimal GetDifferentAmount()
        {
            decimal iResult = 0;
            foreach (o_PanJallabexPi oPanJallabexPi in Get_盘点批(" 盘点ID=" + _oPanJallabex.盘点ID))
            {
                os_PanJallabexDetail os = biz_PanJallabexDetail.Query_osByCond(" 盘点批ID=" + oPanJallabexPi.盘点批ID);
                if (os == null || os.objs == null) continue;
                foreach (o_PanJallabexDetail pdd in os.objs)
                {
                    // A zero difference adds nothing, so the stock lookup for it is skipped.
                    if (pdd.差异数量 == 0) continue;
                    // The price comes from the product's stock row in the batch's own warehouse,
                    // and a product with no such row adds nothing. A difference of -3 at a price
                    // of 12.5 adds -37.5, so shortages and surpluses can cancel out.
                    o_NowLib oNowLib = biz_NowLib.Query_oByCond(" 商品ID=" + pdd.商品ID + " and 仓库ID=" + oPanJallabexPi.仓库ID);
                    if (oNowLib == null) continue;
                    iResult += pdd.差异数量 * oNowLib.进价;
                }
            }
            return iResult;
        }

        /// <summary>
        /// 获取差异总数
        /// </summary>
        private decimal GetDifferentSum()
        {
            decimal iResult = 0;
            foreach (o_PanJallabexPi oPanJallabexPi in Get_盘点批(" 盘点ID=" + _oPanJallabex.盘点ID))
            {
                os_PanJallabexDetail os = biz_PanJallabexDetail.Query_osByCond(" 盘点批ID=" + oPanJallabexPi.盘点批ID);
                if (os == null || os.objs == null) continue;
                foreach (o_PanJallabexDetail pdd in os.objs)
                {
                    // Signed differences are added as they are, so +2 and -5 give -3.
                    iResult += pdd.差异数量;
                }
            }
            return iResult;
        }
        #region

        /// <summary>
        /// Returns false for every call.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// 仓库的库存总数 (the bar's full length).
        /// </summary>
        private decimal GetSumByLib(string sPanJallabexID, string sLibID)
        {
            // An empty ID returns 0 without a query, and the count ID is used only in this check.
            if (sPanJallabexID == "" || sLibID == "")
            {
                return 0;
            }
            // The warehouse ID goes through DataType.strToInt before it is put into the condition.
            DataSet ds = new db_NowLib().SelectSumInfByCond(" where 仓库ID=" + DataType.strToInt(sLibID));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            // Only the 数量 column of the first row is read.
            return DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
        }

        /// <summary>
        /// The stock quantity that a batch covers.
        /// </summary>
        private decimal GetDetailSumByPi(o_PanJallabexPi oPanJallabexPi)
        {
            decimal iResult = 0;
            // The batch's detail rows are summed by 库存数量, which gives 0 when the batch has none.
            os_PanJallabexDetail os = biz_PanJallabexDetail.Query_osByCond(" 盘点批ID=" + oPanJallabexPi.盘点批ID);
            if (os == null || os.objs == null)
            {
                return iResult;
            }
            foreach (o_PanJallabexDetail pdd in os.objs)
            {
                iResult += pdd.库存数量;
            }
            return iResult;
        }

        /// <summary>
        /// The batches that match a condition on tbPanJallabexPi.
        /// </summary>
        private List<o_PanJallabexPi> Get_盘点批(string cond)
        {
            List<o_PanJallabexPi> lst = new List<o_PanJallabexPi>();
            DataSet ds = new db_PanJallabexPi().SelectInfByCond(cond);
            // A missing result gives an empty list, and otherwise each row is mapped into a new
            // batch object.
            if (ds == null || ds.Tables.Count == 0)
            {
                return lst;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_PanJallabexPi o = new o_PanJallabexPi();
                o.Mapping(dr);
                lst.Add(o);
            }
            return lst;
        }

        /// <summary>
        /// The warehouses in use (only the operator's own one when the login is limited to it).
        /// </summary>
        private List<o_Lib> Get_盘点仓库()
        {
            List<o_Lib> lst = new List<o_Lib>();
            os_Lib oos = biz_Lib.QueryAll();
            if (oos == null || oos.objs == null)
            {
                return lst;
            }
            foreach (o_Lib oLib in oos.objs)
            {
                // Warehouses with 已停用 set to 1 are dropped.
                if (oLib.已停用 == 1) continue;
                // A positive LimitLibID keeps only that warehouse, and 0 or less keeps all of
                // them.
                if (global_Set.LimitLibID > 0 && oLib.仓库ID != global_Set.LimitLibID) continue;
                lst.Add(oLib);
            }
            return lst;
        }
        #endregion

        /// <summary>
        /// 批次盘点信息  显示
        /// </summary>
        private void ShowPiContent()
        {
            string sSpace = "    ";
            // Four label and value pairs are joined with four spaces between them, which needs
            // _oPanJallabexPi to be set.
            lb_批信息.Text = string.Concat("批次：", _oPanJallabexPi.批名称, sSpace,
                "商品：", _oPanJallabexPi.商品条件, sSpace,
                "盘点人员：", _oPanJallabexPi.盘点人员, sSpace,
                "操作员：", _oPanJallabexPi.操作员);
            // The detail view is reloaded after the header label.
            InitPiDetail();
        }

        private static string SqlText(string sValue)
        {
            // Single quotes are doubled for use inside an SQL string literal, so a'b becomes a''b,
            // and null is returned as null.
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }
    }
}
