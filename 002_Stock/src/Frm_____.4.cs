using System;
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
        /// Applies the batch's differences in a fixed order: loss and gain entries first, then one
        /// evening-out entry per product, then the batch is finalised. A shortage stops the run
        /// before finalising.
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            if (_oCurrentPanJallabexPi == null)
            {
                MessageBoxH.Show("请先选取盘点批，如果没有盘点批请先添加。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A status above 3 means stock was already corrected, so a batch's differences cannot
            // be applied twice.
            if (_oCurrentPanJallabexPi.i_状态 > 3)
            {
                MessageBoxH.Show("当前盘点批已经被修正过库存，请添加盘点批。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only valid detail rows (无效 = 0) of the current batch are applied.
            Parameters.os_PanJallabexDetail l_os = (Parameters.os_PanJallabexDetail)WebServer.RemotingServer.ExecuteScalar(
                "select * from GC_KuCun_PanJallabexDetail where 无效 = 0 and i_盘点单ID = " + _oCurrentPanJallabexPi.i_ID.ToString());

            foreach (Parameters.o_PanJallabexDetail o_P in l_os.objs)
            {
                // A negative count is a loss. A zero count matches neither branch and gets only
                // the evening-out entry below.
                if (o_P.d_盘点数量.CompareTo(0) < 0)//亏损
                {
                    Parameters.os_NowLib l_osNowLib = new os_NowLib();

                    // Losses match only stock rows that have a batch number and still hold stock.
                    string l_strWhere = "无效 = 0 and s_批号 is not null and i_商品id = " + o_P.i_商品ID
                        + " and 是否存在库存>0";

                    // Each flag set to 1 narrows the match, here by the detail's supplier.
                    if (_区分供应商 == 1)
                        l_strWhere += " and i_供应商ID = " + o_P.i_供应商ID;

                    // Quotes are doubled so the batch number stays one SQL literal. A null batch
                    // number matches an empty one.
                    if (_区分批号 == 1)
                        l_strWhere += " and s_批号 = '" + (o_P.s_批号 ?? "").Replace("'", "''") + "'";

                    // The area comes from the form's current area, not from the detail.
                    if (_区分库区 == 1)
                        l_strWhere += " and i_库区ID = " + _oCurrentLib.i_ID;

                    l_osNowLib = (Parameters.os_NowLib)WebServer.RemotingServer.ExecuteScalar(
                        "SELECT * FROM GC_KuCun_NowLib WHERE " + l_strWhere);


                    // Turns the loss into a positive quantity so it can be compared with stock,
                    // e.g. -5 becomes 5.
                    decimal l_盘点数量 = -o_P.d_盘点数量;//盘点数量为负数，要修正过来

                    // A detail with no matching stock row is skipped without a message.
                    if (l_osNowLib == null || l_osNowLib.objs == null || l_osNowLib.objs.Length < 1) continue;

                    // Only the first matching row is used. The loss is never spread over several
                    // rows.
                    Parameters.o_NowLib o_Old = l_osNowLib.objs[0];

                    // A loss larger than that row's stock stops the whole run, e.g. loss 5 against
                    // stock 3 reports 2 missing. The batch is then not finalised.
                    if (l_盘点数量 > o_Old.d_库存数量)
                    {
                        MessageBoxH.Show(o_P.s_商品名称 + " 还有 " + (l_盘点数量 - o_Old.d_库存数量) + " 个没有找到供其他单据调用，修正终止！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    Parameters.o_Soldalix_In o_出 = new Parameters.o_Soldalix_In();
                    o_出.i_单据类型 = 18;
                    o_出.i_商品ID = o_P.i_商品ID;
                    o_出.i_验收单ID = 0;
                    o_出.i_验收明细单ID = 0;
                    o_出.i_单据ID = _oCurrentPanJallabexPi.i_ID;
                    o_出.i_单据明细ID = (int)WebServer.RemotingServer.ExecuteScalar("select GC_KuCun_PanJallabex.i_ID from GC_KuCun_PanJallabex inner join GC_KuCun_PanJallabexDetail on GC_KuCun_PanJallabex.i_ID = GC_KuCun_PanJallabexDetail.i_盘点单ID where i_商品ID =" + o_P.i_商品ID + " and GC_KuCun_PanJallabex.i_ID = " + _oCurrentPanJallabexPi.i_ID + "");

                    o_出.i_供应商ID = 0;
                    o_出.s_供应商 = "";
                    o_出.d_数量 = 0;
                    // The shipped quantity is positive, but the amount fields below use the signed
                    // count. Count -5 at price 2 gives 金额 -10 and 采购金额 10.
                    o_出.d_发货数量 = l_盘点数量;
                    o_出.i_区分出入 = 0;
                    o_出.s_验收单号="";
                    o_出.s_批号 = "";
                    o_出.dt_有效期_年月日 = System.DateTime.Now;
                    o_出.s_生产厂家 = o_P.s_生产厂家;
                    o_出.d_单价 = o_P.d_采购单价;
                    o_出.d_金额 = o_P.d_盘点数量 * o_P.d_采购单价;
                    o_出.d_新金额 = o_P.d_盘点数量 * o_P.d_采购单价;
                    o_出.d_采购金额 = o_出.d_发货数量 * o_P.d_采购单价;
                    o_出.d_采购单价 = o_P.d_采购单价;
                    o_出.d_批发单价 = o_P.d_采购单价;
                    o_出.d_零售单价 = o_P.d_采购单价;
                    o_出.d_零采金额 = o_P.d_盘点数量 * o_P.d_采购单价;
                    o_出.d_税额 = 0;
                    o_出.d_平均采购单价 = 0;
                    o_出.d_平均批发单价 = 0;
                    o_出.d_平均零售单价 = 0;
                    o_出.d_原发货数量 = o_P.d_原出数量;
                    o_出.i_区分单据名称 = 0;
                    o_出.s_操作人 = RemotingClass.s_ID;
                    o_出.dt_添加时间 = System.DateTime.Now;
                    o_出.dt_业务时间 = System.DateTime.Now;
                    // The entry is booked to the matched row's area.
                    o_出.i_库区ID = o_Old.i_库区ID;
                    o_出.s_质量 = "合格";
                    o_出.i_批发销售模式 = 0;
                    o_出.s_单位名称 = o_P.s_单位;

                    DataAccess.CurrentServer l_CurrentSever = new Stock.DataAccess.CurrentServer();
                    // The procedure receives, in this order: the entry, the matched stock row, the
                    // detail and the batch.
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter", System.Data.DbType.Object, o_出));
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter2", System.Data.DbType.Object, o_Old));
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter3", System.Data.DbType.Object, o_P));
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter4", System.Data.DbType.Object, _oCurrentPanJallabexPi));

                    WebServer.RemotingServer.ExecuteProc("GC_KuCun_PanJallabex_ModifyKuCun", l_CurrentSever.Parameters);
                }

                // A positive count is a gain.
                if (o_P.d_盘点数量.CompareTo(0) > 0)//盈利
                {
                    Parameters.os_NowLib l_osNowLib = new os_NowLib();

                    // Gains match only stock rows whose 是否存在库存 is 0.
                    string l_strWhere = "无效 = 0 and s_批号 is not null and i_商品id = " + o_P.i_商品ID
                        + " and 是否存在库存 = 0";

                    if (_区分供应商 == 1)
                        l_strWhere += " and i_供应商ID = " + o_P.i_供应商ID;

                    if (_区分批号 == 1)
                        l_strWhere += " and s_批号 = '" + (o_P.s_批号 ?? "").Replace("'", "''") + "'";

                    if (_区分库区 == 1)
                        l_strWhere += " and i_库区ID = " + _oCurrentLib.i_ID;

                    l_osNowLib = (Parameters.os_NowLib)WebServer.RemotingServer.ExecuteScalar(
                        "SELECT * FROM GC_KuCun_NowLib WHERE " + l_strWhere);


                    // A gain is already positive, so no sign change is needed.
                    decimal l_盘点数量 = o_P.d_盘点数量;//盈利该为正数

                    if (l_osNowLib == null || l_osNowLib.objs == null || l_osNowLib.objs.Length < 1) continue;

                    Parameters.o_NowLib o_Old = l_osNowLib.objs[0];

                    if (l_盘点数量 > o_Old.d_库存数量)
                    {
                        MessageBoxH.Show(o_P.s_商品名称 + " 还有 " + (l_盘点数量 - o_Old.d_库存数量) + " 个没有找到供其他单据调用，修正终止！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    Parameters.o_Soldalix_In o_出 = new Parameters.o_Soldalix_In();
                    o_出.i_单据类型 = 18;
                    o_出.i_商品ID = o_P.i_商品ID;
                    o_出.i_验收单ID = 0;
                    o_出.i_验收明细单ID = 0;
                    o_出.i_单据ID = _oCurrentPanJallabexPi.i_ID;
                    o_出.i_单据明细ID = (int)WebServer.RemotingServer.ExecuteScalar("select GC_KuCun_PanJallabex.i_ID from GC_KuCun_PanJallabex inner join GC_KuCun_PanJallabexDetail on GC_KuCun_PanJallabex.i_ID = GC_KuCun_PanJallabexDetail.i_盘点单ID where i_商品ID =" + o_P.i_商品ID + " and GC_KuCun_PanJallabex.i_ID = " + _oCurrentPanJallabexPi.i_ID + "");

                    o_出.i_供应商ID = 0;
                    o_出.s_供应商 = "";
                    o_出.d_数量 = 0;
                    o_出.d_发货数量 = l_盘点数量;
                    o_出.i_区分出入 = 0;
                    o_出.s_验收单号 = "";
                    o_出.s_批号 = "";
                    o_出.dt_有效期_年月日 = System.DateTime.Now;
                    o_出.s_生产厂家 = o_P.s_生产厂家;
                    o_出.d_单价 = o_P.d_采购单价;
                    // Amounts are negated here. Count 5 at price 2 gives 金额 -10 and 采购金额 10.
                    o_出.d_金额 = -o_P.d_盘点数量 * o_P.d_采购单价;
                    o_出.d_新金额 = -o_P.d_盘点数量 * o_P.d_采购单价;
                    o_出.d_采购金额 = o_出.d_发货数量 * o_P.d_采购单价;
                    o_出.d_采购单价 = o_P.d_采购单价;
                    o_出.d_批发单价 = o_P.d_采购单价;
                    o_出.d_零售单价 = o_P.d_采购单价;
                    o_出.d_零采金额 = -o_P.d_盘点数量 * o_P.d_采购单价;
                    o_出.d_税额 = 0;
                    o_出.d_平均采购单价 = 0;
                    o_出.d_平均批发单价 = 0;
                    o_出.d_平均零售单价 = 0;
                    o_出.d_原发货数量 = o_P.d_原出数量;
                    o_出.i_区分单据名称 = 0;
                    o_出.s_操作人 = RemotingClass.s_ID;
                    o_出.dt_添加时间 = System.DateTime.Now;
                    o_出.dt_业务时间 = System.DateTime.Now;
                    o_出.i_库区ID = o_Old.i_库区ID;
                    o_出.s_质量 = "合格";
                    o_出.i_批发销售模式 = 0;
                    o_出.s_单位名称 = o_P.s_单位;

                    DataAccess.CurrentServer l_CurrentSever = new Stock.DataAccess.CurrentServer();
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter", System.Data.DbType.Object, o_出));
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter2", System.Data.DbType.Object, o_Old));
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter3", System.Data.DbType.Object, o_P));
                    l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter4", System.Data.DbType.Object, _oCurrentPanJallabexPi));

                    WebServer.RemotingServer.ExecuteProc("GC_KuCun_PanJallabex_ModifyKuCun", l_CurrentSever.Parameters);
                }
            }

            string 提示 = "";
            // Second pass over every detail, zero differences included, once the loss and gain
            // entries have been sent.
            for (int j = 0; j < l_os.objs.Length; j++)
            {
                Parameters.o_PanJallabexDetail p = l_os.objs[j];

                Parameters.os_NowLib l_osNowLib = new os_NowLib();

                // Matches all valid stock of the product, whatever the supplier, batch and area
                // flags say.
                string l_strWhere = "无效 = 0";

                l_strWhere += " and i_商品id = " + p.i_商品ID;

                l_osNowLib = (Parameters.os_NowLib)WebServer.RemotingServer.ExecuteScalar(
                    "SELECT * FROM GC_KuCun_NowLib WHERE " + l_strWhere);

                // Assumes the product has at least one valid stock row. Only the first is used.
                Parameters.o_NowLib oNowLib = (Parameters.o_NowLib)l_osNowLib.objs[0];
                Parameters.o_Soldalix_In chu = new Parameters.o_Soldalix_In();
                Parameters.o_Soldalix_In ru = new Parameters.o_Soldalix_In();
                // Remaining stock after taking the counted quantity out, e.g. stock 10 and count 3
                // leave 7. Both entries carry the same value.
                chu.d_现存 = oNowLib.d_库存数量 - p.d_盘点数量;
                ru.d_现存 = oNowLib.d_库存数量 - p.d_盘点数量;

                chu.i_单据类型 = 18;
                chu.i_商品ID = p.i_商品ID;
                chu.i_验收单ID = 0;  
                chu.i_验收明细单ID = 0;
                chu.i_单据ID = _oCurrentPanJallabexPi.i_ID;
                chu.i_单据明细ID = (int)WebServer.RemotingServer.ExecuteScalar("select GC_KuCun_PanJallabex.i_ID from GC_KuCun_PanJallabex inner join GC_KuCun_PanJallabexDetail on GC_KuCun_PanJallabex.i_ID = GC_KuCun_PanJallabexDetail.i_盘点单ID where i_商品ID =" + p.i_商品ID + " and GC_KuCun_PanJallabex.i_ID = " + _oCurrentPanJallabexPi.i_ID + "");

                chu.i_供应商ID = 0;
                chu.s_供应商 = "";
                chu.d_数量 = 0;
                chu.d_发货数量 = p.d_盘点数量;
                chu.i_区分出入 = 0;
                chu.s_验收单号 = "";
                chu.s_批号 = "";
                chu.dt_有效期_年月日 = System.DateTime.Now;
                chu.s_生产厂家 = "";
                chu.d_单价 = p.d_采购单价;
                chu.d_金额 = -p.d_盘点数量 * p.d_采购单价;
                chu.d_新金额 = -p.d_盘点数量 * p.d_采购单价;
                chu.d_采购金额 = chu.d_发货数量 * p.d_采购单价;
                chu.d_采购单价 = p.d_采购单价;
                chu.d_批发单价 = p.d_采购单价;
                chu.d_零售单价 = p.d_采购单价;
                chu.d_零采金额 = -p.d_盘点数量 * p.d_采购单价;
                chu.d_税额 = 0;
                chu.d_平均采购单价 = 0;
                chu.d_平均批发单价 = 0;
                chu.d_平均零售单价 = 0;
                chu.d_原发货数量 = 0;
                chu.i_区分单据名称 = 0;
                chu.s_操作人 = RemotingClass.s_ID;
                chu.dt_添加时间 = System.DateTime.Now;
                chu.dt_业务时间 = System.DateTime.Now;
                chu.i_库区ID = oNowLib.i_库区ID;
                chu.s_质量 = "合格";
                // Records in the remark who finalised the batch and when.
                chu.s_备注 += RemotingClass.s_userName + "于" + DateTime.Now.ToString("g") + "操作终结盘点单，系统出库此明细以平库存量";
                chu.i_批发销售模式 = 0;
                chu.s_单位名称 = p.s_单位;

                DataAccess.CurrentServer l_CurrentSever = new Stock.DataAccess.CurrentServer();
                l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter", System.Data.DbType.Object, chu));
                // The second entry carries only 现存 and takes the place the stock row has in the
                // first pass.
                l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter2", System.Data.DbType.Object, ru));
                l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter3", System.Data.DbType.Object, p));
                l_CurrentSever.AddParameter(new Parameters.o_DBParameter("parameter4", System.Data.DbType.Object, _oCurrentPanJallabexPi));

                WebServer.RemotingServer.ExecuteProc("GC_KuCun_PanJallabex_ModifyKuCun", l_CurrentSever.Parameters);
            }
            

            // Finalising runs only after all entries are sent. It also fills 提示, which is shown
            // after the list is refreshed.
            MessageBoxH.Show(Parameters.KuCun.盘点.PanJallabex_修正库存(_oCurrentLib, _oCurrentPanJallabexPi, _区分供应商, _区分批号, _区分库区, out 提示, o_Return), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            Refresh_盘点商品列表();

            if (提示 != "")
                MessageBoxH.Show(提示, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }
    }
}
