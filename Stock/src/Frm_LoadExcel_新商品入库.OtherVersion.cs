/*
 * Lets the user pick an .xls or .xlsx file and passes its path to an NPOIExcelClass loader built
 * from app settings and the shared PublicStaticDefineVar state. The loader is given GetExeclInfo
 * as its GetExcelInfo callback, which turns one sheet row into a new row shaped like
 * PublicStaticDefineVar.DT. The table name, column list, procedure name, bulk string and parameter
 * set are all read from PublicStaticDefineVar when the button is clicked, so they must be set up
 * before then. Closing the form calls ClearExcelInfo and CloseTable on that same shared state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Configuration;
using Common.Base;
using NPOI.SS.UserModel;

namespace Stock
{
    /// <summary>
    /// EXCEL文件上传
    /// </summary>
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        public Frm_LoadExcel_新商品入库()
        {
            InitializeComponent();
            this.Text = PublicStaticDefineVar.Text;
        }

        private void btn_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = "";
            fd.Filter = "Excel文件 (*.xls)|*.xls|Excel文件 (*.xlsx)|*.xlsx";
            fd.FilterIndex = 1;
            fd.RestoreDirectory = true;
            // Cancelling the dialog returns before any loader or connection settings are built.
            if (fd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string FilePath;
            FilePath = fd.FileName;

            NPOIExcelClass excelClass = SQLHelper.CreateExcelClass();
            // Each setting is read with ToString, so a missing key throws NullReferenceException
            // here. StoreCode in GetExeclInfo is different: it falls back to a default.
            excelClass.Serverip = System.Configuration.ConfigurationManager.AppSettings["ServerIP_D"].ToString();
            excelClass.Serverport = System.Configuration.ConfigurationManager.AppSettings["ServerPort_D"].ToString();
            excelClass.Username = System.Configuration.ConfigurationManager.AppSettings["User_ID_D"].ToString();
            excelClass.Password = System.Configuration.ConfigurationManager.AppSettings["Password_D"].ToString();
            excelClass.Serverdbname = System.Configuration.ConfigurationManager.AppSettings["DefaultDB"].ToString();
            excelClass.TimeOut =60*10;  //10分钟            
            excelClass.TbName = PublicStaticDefineVar.TabelName;
            excelClass.Columns = PublicStaticDefineVar.Columns;
            excelClass.ProcName = PublicStaticDefineVar.ProName;
            excelClass.BulkStr = PublicStaticDefineVar.BulkStr;
            excelClass.DsPara = PublicStaticDefineVar.DsPara;
            excelClass.GetExcelInfo= new NPOIExcelClass.DoGetExcelInfo(GetExeclInfo);
            excelClass.LoadExcel(FilePath);
            
        }

        /// <summary>
        /// 自定义方式处理EXCEL中的资料
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public DataRow GetExeclInfo(IRow dr)
        {
            // NewRow builds a row with DT's schema but does not add it to DT; the row is only
            // returned to the caller.
            DataRow DR = PublicStaticDefineVar.DT.NewRow();
            string StoreCode = ConfigurationManager.AppSettings["StoreCode"] == null ? "4602" : ConfigurationManager.AppSettings["StoreCode"].ToString();
            // StoreCode is written first. With MaxColumn 1, the loop then copies only cells 0 and
            // 1. For example, cell 0 "A001 " with no cell 1 gives DR[0] "A001" and DR[1] DBNull.
            int MaxColumn = 1; DR["StoreCode"] = StoreCode;
            for (int i = 0; i <= MaxColumn; i++)
            {
                if (dr.GetCell(i) != null)
                {
                    ICell ic = dr.GetCell(i);
                    DR[i] = ic.ToString().Trim();
                }
                else
                    DR[i] = DBNull.Value;
            }
            return DR;
        }
   
        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            PublicStaticDefineVar.ClearExcelInfo();
            PublicStaticDefineVar.CloseTable();
        }
    }

}
