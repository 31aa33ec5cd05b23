/*
 * Runs this form's special UI setup: frmStyle_Font is applied to the index and title panels and
 * two labels, then AddDgvControl and ClearAdd run in that order.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Parameter;
using Common;
using Stock;
using DataQuery;
using Frame.MyControls;
using Frame;
using System.Drawing.Imaging;

namespace Stock
{
    public partial class Frm_Access_Location : Frame.FrmBaseSizeFrame
    {
        void funConfigSpecialUI()
        {
            {
                //加载样式风格
                frmStyle_Font(Panel_Index, Panel_Title, lbl_Topic, lbl_TableName);

                AddDgvControl(); //dgv中添加下拉框

                ClearAdd();
            }
        }
    }
}
