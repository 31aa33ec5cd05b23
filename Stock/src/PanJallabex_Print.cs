using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common.Print
{
    /// <summary>
    /// 盘点表打印: prints the detail rows of one stock-take batch through the report form, the same
    /// way ToPrint prints the other bills. Constructing it shows the report.
    /// </summary>
    public class PanJallabex_Print
    {
        public PanJallabex_Print(int 盘点批ID, string 打印类型, string 标题, string cond)
        {
            o_PanJallabexPi oPanJallabexPi = biz_PanJallabexPi.Query_oByID(盘点批ID.ToString());
            if (oPanJallabexPi == null)
            {
                return;
            }

            Frm_PrintBase frm = new Frm_PrintBase(global_Pub._fileName_DBReport, "盘点表", printType.预览);
            o_Lib oLib = biz_Lib.Query_oByID(oPanJallabexPi.仓库ID.ToString());
            frm.set_控件赋值("标题", 标题);
            frm.set_控件赋值("打印类型", 打印类型);
            frm.set_控件赋值("仓库", oLib == null ? "" : oLib.仓库名称);
            frm.set_控件赋值("批名称", oPanJallabexPi.批名称);
            frm.set_控件赋值("盘点人员", oPanJallabexPi.盘点人员);
            frm.set_控件赋值("开始时间", oPanJallabexPi.开始时间.ToString("yyyy-MM-dd"));
            frm.set_控件赋值("备注", oPanJallabexPi.备注);

            DataSet ds = new db_PanJallabexDetail().GetPiDetailByCond(" where 盘点批ID=" + 盘点批ID + cond);
            if (ds != null && ds.Tables.Count > 0)
            {
                frm.fill_From_DataTable(ds.Tables[0]);
            }
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
