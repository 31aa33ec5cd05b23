using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Frame;
using Telririo_Windows;
using Telririo_Windows.All_Classes;
using Elvitra.Bz.SSO;
using ItemsSetting;
using Telririo_Windows.Info.Items_Setting_Class.Querys;
using Telririo_Windows.Info.Items_Setting_Class.Singles;
using Telririo_Windows.Info.Items_Setting_Class.Booleans;
using Common;
using Common.MagicQuery;
using Parameters;

namespace ItemsSetting
{
	public partial class Frm_Customer : FrmBaseFrame 
	{
			
	}
}
