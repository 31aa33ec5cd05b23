using System.Windows.Forms;
using System.Data.SqlClient;


namespace RightManage
{
	/// <summary>
	/// 操作员信息查询窗体FrmQ_Operator窗体类，继承于FrmBaseFrame基础窗体类
	/// </summary>
	public partial class FrmQ_Operator : Frame.FrmBaseFrame
	{
	}
}
