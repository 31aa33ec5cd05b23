/*
 * Creates the shared Sql_Log list once, before the form class is first used.
 */
using Frame;
using System.Windows.Forms;
using Frame.Database;
using Common;
using Parameters;
using System.Collections;
using RightManage;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        static Frm_TestAction()
        {
            // The 51 only presizes the ArrayList; it still grows past that as needed.
            Sql_Log = new ArrayList(51);
        }
    }
}
