/*
 * Checks a stored dynamic IP for an account, compares it with the machine's probed external IP,
 * and updates it when it differs; also stops services and validates entered credentials. Do_发送动态IP
 * first reads the registered address through Common.GetIP_新海账号, then runs three CommonX probes,
 * and global_Set.sIP获取方式 decides which probes count and which address is sent. Validation helpers
 * return an empty string on success, and a non-empty string is a message to log.
 */
using System.Windows.Forms;

namespace service_Manage;

public partial class Frm_Server : Form
{
	private void Do_发送动态IP(string str_新海账号, string str_新海密码)
	{
		// The account prefix is shown only in rental-server mode and is blanked otherwise.
		string str_日志前缀 = (string)ConcatThree(GetStr(11422), str_新海账号, GetStr(5802));
		if (!global_Set.is_租用服务器模式)
		{
			str_日志前缀 = "";
		}

		// A credential failure sets the state to stopped and makes no network call.
		string str_错误 = Check_新海账号填写(str_新海账号, str_新海密码);
		if (str_错误 != "")
		{
			WriteInfoLine(txt_日志_动态IP, str_错误);
			StateNow_动态IP = enum_State.停止;
			return;
		}

		WriteInfoLine(txt_日志_动态IP, str_日志前缀 + GetStr(11438));
		// Errors come back through the ref argument. A matching error sets _isNeed_关闭定时检测 and
		// returns without touching StateNow_动态IP.
		string str_sIP_原来 = Common.GetIP_新海账号(str_新海账号, str_新海密码, ref str_错误);
		if (str_错误 != "")
		{
			WriteAppLog(str_错误, false);
			string str_提示 = GetStr(11478);
			if (isNeed_关闭定时检测(str_错误))
			{
				_isNeed_关闭定时检测 = true;
				str_提示 = GetStr(11522);
			}
			WriteError(txt_日志_动态IP, GetStr(3358), str_提示);
			WriteInfo(txt_日志_动态IP, GetStr(3368));
			return;
		}
		WriteInfo(txt_日志_动态IP, ConcatThree(GetStr(11564), str_sIP_原来, GetStr(11582)));

		WriteInfoLine(txt_日志_动态IP, GetStr(11592));
		// Each probe runs on its own, and a failed one is logged without stopping the later ones.
		string str_sIP_方式2 = CommonX.return_本机外网IP_获取方式2();
		if (CommonX.IsIP(str_sIP_方式2))
		{
			WriteInfo(txt_日志_动态IP, ConcatThree(GetStr(11564), str_sIP_方式2, GetStr(11582)));
		}
		else
		{
			WriteAppLog(GetStr(11642), false);
			WriteInfo(txt_日志_动态IP, GetStr(11672));
			WriteInfo(txt_日志_动态IP, GetStr(3368));
		}

		WriteInfoLine(txt_日志_动态IP, GetStr(11682));
		string str_sIP_方式3 = CommonX.return_本机外网IP_获取方式3();
		if (CommonX.IsIP(str_sIP_方式3))
		{
			WriteInfo(txt_日志_动态IP, ConcatThree(GetStr(11564), str_sIP_方式3, GetStr(11582)));
		}
		else
		{
			WriteAppLog(GetStr(11642), false);
			WriteInfo(txt_日志_动态IP, GetStr(11672));
			WriteInfo(txt_日志_动态IP, GetStr(3368));
		}

		WriteInfoLine(txt_日志_动态IP, GetStr(11730));
		string str_sIP_方式4 = CommonX.return_本机外网IP_获取方式4();
		if (CommonX.IsIP(str_sIP_方式4))
		{
			WriteInfo(txt_日志_动态IP, ConcatThree(GetStr(11564), str_sIP_方式4, GetStr(11582)));
		}
		else
		{
			WriteAppLog(GetStr(11642), false);
			WriteInfo(txt_日志_动态IP, GetStr(11672));
			WriteInfo(txt_日志_动态IP, GetStr(3368));
		}

		bool is_IP未变;
		// Mode 1 counts the IP as unchanged if any valid probe matches it, and modes 2 to 4 use
		// only their own probe. Any other value never matches, so an update is always attempted.
		// For example, in mode 3 a matching 方式3 returns early even if 方式2 differs.
		switch (global_Set.sIP获取方式)
		{
		case 1:
			is_IP未变 = (str_sIP_方式2 == str_sIP_原来 && CommonX.IsIP(str_sIP_方式2))
				|| (str_sIP_方式3 == str_sIP_原来 && CommonX.IsIP(str_sIP_方式3))
				|| (str_sIP_方式4 == str_sIP_原来 && CommonX.IsIP(str_sIP_方式4));
			break;
		case 2:
			is_IP未变 = str_sIP_方式2 == str_sIP_原来 && CommonX.IsIP(str_sIP_方式2);
			break;
		case 3:
			is_IP未变 = str_sIP_方式3 == str_sIP_原来 && CommonX.IsIP(str_sIP_方式3);
			break;
		case 4:
			is_IP未变 = str_sIP_方式4 == str_sIP_原来 && CommonX.IsIP(str_sIP_方式4);
			break;
		default:
			is_IP未变 = false;
			break;
		}
		if (is_IP未变)
		{
			WriteInfoLine(txt_日志_动态IP, GetStr(11778));
			return;
		}

		// Modes 1 and unknown values keep the registered address for the log line. Mode 1 calls
		// the overload without an address.
		string str_sIP_当前 = str_sIP_原来;
		if (global_Set.sIP获取方式 == 2)
		{
			str_sIP_当前 = str_sIP_方式2;
		}
		if (global_Set.sIP获取方式 == 3)
		{
			str_sIP_当前 = str_sIP_方式3;
		}
		if (global_Set.sIP获取方式 == 4)
		{
			str_sIP_当前 = str_sIP_方式4;
		}
		WriteInfoLine(txt_日志_动态IP, ConcatFour(str_日志前缀, GetStr(11814), str_sIP_当前, GetStr(11834)));

		string str_RetMsg;
		if (global_Set.sIP获取方式 != 1)
		{
			str_RetMsg = Common.SetIP_新海账号(str_新海账号, str_新海密码, str_sIP_当前);
		}
		else
		{
			str_RetMsg = Common.SetIP_新海账号(str_新海账号, str_新海密码);
		}
		// An empty reply means the update succeeded.
		if (str_RetMsg == "")
		{
			WriteInfo(txt_日志_动态IP, GetStr(11852));
			return;
		}
		WriteAppLog(str_RetMsg, false);
		WriteError(txt_日志_动态IP, GetStr(6472), str_RetMsg);
	}

	/// <summary>
	/// Compares exactly against five looked-up messages.
	/// </summary>
	private bool isNeed_关闭定时检测(string str_err)
	{
		if (str_err == GetStr(11862))
		{
			return true;
		}
		if (str_err == GetStr(11878))
		{
			return true;
		}
		if (str_err == GetStr(11898))
		{
			return true;
		}
		if (str_err == GetStr(11910))
		{
			return true;
		}
		if (str_err == GetStr(11922))
		{
			return true;
		}
		return false;
	}

	private void Do_停止动态IP服务()
	{
		WriteInfoLine(txt_日志_动态IP, GetStr(11934));
		// Blocks the calling thread for 100 ms between the two log entries.
		System.Threading.Thread.Sleep(100);
		WriteInfo(txt_日志_动态IP, GetStr(11956));
		WriteAppLog(GetStr(11972), false);
		StateNow_动态IP = enum_State.停止;
	}

	private void Do_停止云备份服务()
	{
		WriteInfoLine(txt_日志_云备份, GetStr(12002));
		System.Threading.Thread.Sleep(100);
		WriteInfo(txt_日志_云备份, GetStr(11956));
		WriteAppLog(GetStr(12022), false);
		StateNow_云备份 = enum_State.停止;
	}

	private string Check_新海账号填写(string str_新海账号, string str_新海密码)
	{
		if (str_新海账号 == "" || str_新海密码 == "")
		{
			return GetStr(12050);
		}
		return "";
	}

	private string Check_卡号填写(string str_卡号, string str_密码)
	{
		// Rental-server mode skips this check completely.
		if (global_Set.is_租用服务器模式)
		{
			return "";
		}
		if (str_卡号 == "" || str_密码 == "")
		{
			return GetStr(6256);
		}
		return "";
	}

	/// <summary>
	/// Every message in this file is resolved from its numeric id through this one call.
	/// </summary>
	private static string GetStr(int id)
	{
		return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
	}
}
