using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Frame;
using ItemsSetting;
using Common;
using Parameters;

namespace ItemsSetting
{
	public partial class Frm_Customer : FrmBaseFrame 
	{
			
	}
}
