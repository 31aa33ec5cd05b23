/*
 * Holds the form's import-time state: a data set, an XML-derived table, a progress form and a
 * customer tree object.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using Frame;
using DevComponents.DotNetBar;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        private DataSet _ds;
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
        private os_CustomerTree _osCustomerTree;
    }
}
