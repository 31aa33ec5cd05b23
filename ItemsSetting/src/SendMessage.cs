/*
 * Sends SMS messages and queries account balance through one of two back ends: a form-POST HTTP
 * API, chosen when the enterprise code starts with "ztwldx_", and the Wss web-service proxy
 * otherwise. Balance, registration and sending check that prefix and strip it before passing
 * credentials, which the balance and sending methods read from Frame.global_Set on each call.
 * Negative numeric replies are turned into Chinese messages by the lookup methods. remotePost and
 * FormEncode build and post the GBK-encoded form bodies, while the static doPostRequest and
 * doGetRequest helpers do plain HTTP calls with a five-second timeout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace ItemsSetting
{
	public class SendMessage
	{
		private string urlx = "http://service.020sms.cn/MT/Service.asmx";

		/// <summary>
		/// One proxy instance serves every service-branch call made through this object, including
		/// Updata_密码.
		/// </summary>
		private ItemsSetting.com._020sms.y.ISmsService Wss = new ItemsSetting.com._020sms.y.ISmsService();

		/// <summary>
		/// Returns the balance as a non-negative int; any negative reply or connection failure is
		/// thrown as an Exception whose message is the readable reason.
		/// </summary>
		public int Accout_余额()
		{
			string empty = "";
			// The prefix on the stored enterprise code decides which back end handles the query.
			if (Frame.global_Set.qydm_短信群发.StartsWith("ztwldx_"))
			{
				try
				{
					string qydm_短信群发 = Frame.global_Set.qydm_短信群发;
					if (qydm_短信群发.StartsWith("ztwldx_"))
					{
						// Removes the prefix so the back end gets the bare id, e.g. "ztwldx_abc"
						// becomes "abc".
						qydm_短信群发 = qydm_短信群发.Substring("ztwldx_".Length);
					}
					string text = "http://api.zthysms.com/selectaccout.do";
					string text2 = "accout_id=" + FormEncode(qydm_短信群发) + "&password=" + FormEncode(Frame.global_Set.pw_短信群发);
					empty = this.remotePost(text, text2);
					// A non-numeric reply, including the exception text remotePost returns on
					// failure, makes int.Parse throw, and the catch-all below reports it as a
					// connection failure.
					if (int.Parse(empty) >= 0)
					{
						return int.Parse(empty);
					}
					empty = this.错误参数说明(empty);
				}
				catch (Exception)
				{
					empty = "无法连接服务器";
				}
			}
			else
			{
				try
				{
					string text3 = Frame.global_Set.qydm_短信群发;
					string text4 = Frame.global_Set.sn_短信群发;
					// In this branch both the enterprise code and the sn value may carry the
					// prefix, so each is stripped separately.
					if (text3.StartsWith("ztwldx_"))
					{
						text3 = text3.Substring("ztwldx_".Length);
					}
					if (text4.StartsWith("ztwldx_"))
					{
						text4 = text4.Substring("ztwldx_".Length);
					}
					empty = this.Wss.account(text3, text4, Frame.global_Set.pw_短信群发);
					// Only WebException is caught here, so a non-numeric reply leaves this method
					// as a FormatException.
					if (int.Parse(empty) >= 0)
					{
						return int.Parse(empty);
					}
					empty = this.错误参数说明(empty);
				}
				catch (WebException)
				{
					empty = "无法连接服务器";
				}
			}
			// Reached only after a negative reply or a caught failure, so callers never see a
			// negative balance.
			throw new Exception(empty);
		}

		/// <summary>
		/// 新建账户
		/// </summary>
		/// <param name="str_企业代码">公司用户名</param>
		/// <param name="str_用户名">手机号码</param>
		/// <param name="str_密码">密码</param>
		/// <returns>成功返回注册平台生成的新ID</returns>
		public int Reg_注册(string str_企业代码, string str_用户名, string str_密码)
		{
			string text = "";
			// Unlike the other methods, the branch is chosen from the argument rather than from
			// Frame.global_Set.
			if (str_企业代码.StartsWith("ztwldx_"))
			{
				try
				{
					str_企业代码 = str_企业代码.Substring("ztwldx_".Length);
					string text2 = "http://api.zthysms.com/selectaccout.do";
					string text3 = "accout_id=" + FormEncode(str_企业代码) + "&password=" + FormEncode(str_密码);
					text = this.remotePost(text2, text3);
					if (int.Parse(text) >= 0)
					{
						return int.Parse(text);
					}
					// gy错误参数说明 maps only -2 and -3; any other negative reply, e.g. "-1", yields ""
					// and the thrown exception has an empty message.
					text = this.gy错误参数说明(text);
				}
				catch (Exception)
				{
					text = "无法连接服务器";
				}
			}
			else
			{
				try
				{
					if (str_企业代码.StartsWith("ztwldx_"))
					{
						str_企业代码 = str_企业代码.Substring("ztwldx_".Length);
					}
					if (str_用户名.StartsWith("ztwldx_"))
					{
						str_用户名 = str_用户名.Substring("ztwldx_".Length);
					}
					text = this.Wss.account(str_企业代码, str_用户名, str_密码);
					if (int.Parse(text) >= 0)
					{
						return int.Parse(text);
					}
					text = this.错误参数说明(text);
				}
				catch (WebException)
				{
					text = "无法连接服务器";
				}
			}
			throw new Exception(text);
		}

		/// <summary>
		/// 批量发送短信
		/// </summary>
		/// <param name="list_手机号"></param>
		/// <param name="str_发送内容"></param>
		/// <returns>成功返回Count=0,失败则返回手机号码和对应的失败原因</returns>
		public Dictionary<string, string> Send_批量短信(List<string> list_手机号, string str_发送内容)
		{
			// Maps each failed phone number to its reason; an empty dictionary means every message
			// went out.
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string text = "";
			if (Frame.global_Set.qydm_短信群发.StartsWith("ztwldx_"))
			{
				string text2 = Frame.global_Set.qydm_短信群发;
				if (text2.StartsWith("ztwldx_"))
				{
					text2 = text2.Substring("ztwldx_".Length);
				}
				string text3 = "";
				// Builds the comma list in reverse: for ["a","b"] the loop gives "a," then "b,a,",
				// and the trim below leaves "b,a".
				foreach (string text4 in list_手机号)
				{
					text3 = FormEncode(text4) + "," + text3;
				}
				text3 = text3.Trim(new char[]
				{
					','
				});
				// Phone numbers are already encoded in text3, so only the other values are encoded
				// here.
				string text5 = string.Concat(new string[]
				{
					"accout_id=",
					FormEncode(text2),
					"&password=",
					FormEncode(Frame.global_Set.pw_短信群发),
					"&destid=",
					text3,
					"&content=",
					FormEncode(str_发送内容)
				});
				string url = "http://api.zthysms.com/sendSms.do";
				// Default reason for any reply that is neither a success nor one of the checked
				// codes.
				string text6 = "Request Error";
				try
				{
					text = this.remotePost(url, text5);
					// A reply starting with "Request:" counts as success for the whole batch,
					// returning the empty dictionary.
					if (!text.StartsWith("Request:"))
					{
						if (text.Contains("-1"))
						{
							text6 = "余额不足";
						}
						// The checks run in order and a later match overwrites an earlier one, so
						// a reply containing both "-1" and "-2" ends as "Request Error".
						if (text.Contains("-2"))
						{
							text6 = "Request Error";
						}
						if (text.Contains("-3"))
						{
							text6 = "Request Error";
						}
					}
					else
					{
						return dictionary;
					}
				}
				catch (Exception)
				{
					text6 = "无法连接服务器";
				}
				// On failure every number gets the same reason; a number listed twice makes
				// Dictionary.Add throw ArgumentException.
				foreach (string key in list_手机号)
				{
					dictionary.Add(key, text6);
				}
				return dictionary;
			}
			// Without the prefix, numbers are sent one at a time and any non-empty text from
			// Send_短信 is recorded against that number.
			foreach (string text8 in list_手机号)
			{
				text = this.Send_短信(text8, str_发送内容);
				if (text != "")
				{
					dictionary.Add(text8, text);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// 发送单条短信
		/// </summary>
		/// <param name="str_手机号码"></param>
		/// <param name="str_发送内容"></param>
		/// <returns>成功返回空，否则返回失败原因</returns>
		public string Send_短信(string str_手机号码, string str_发送内容)
		{
			string text = "";
			if (Frame.global_Set.qydm_短信群发.StartsWith("ztwldx_"))
			{
				try
				{
					string qydm_短信群发 = Frame.global_Set.qydm_短信群发;
					if (qydm_短信群发.StartsWith("ztwldx_"))
					{
						qydm_短信群发 = qydm_短信群发.Substring("ztwldx_".Length);
					}
					string url = "http://api.zthysms.com/sendSms.do";
					string text2 = "accout_id=" + FormEncode(qydm_短信群发) + "&password=" + FormEncode(Frame.global_Set.pw_短信群发) + "&destid=" + FormEncode(str_手机号码) + "&content=" + FormEncode(str_发送内容);
					text = this.remotePost(url, text2);
					// A success reply is replaced by a fixed message; any other reply is returned
					// as received.
					if (text.StartsWith("Request:"))
					{
						text = "短信已成功发出";
					}
				}
				catch (Exception)
				{
					return "无法连接服务器";
				}
				return text;
			}
			try
			{
				string text4 = Frame.global_Set.qydm_短信群发;
				if (text4.StartsWith("ztwldx_"))
				{
					text4 = text4.Substring("ztwldx_".Length);
				}
				// The stripped enterprise code is passed as both the first and third argument,
				// with the remaining optional fields left empty.
				text = this.Wss.smsSend(text4, "", text4, Frame.global_Set.pw_短信群发, str_手机号码, str_发送内容, "", "", "");
				// Non-negative replies other than 1 are returned as raw digits; a non-numeric
				// reply throws FormatException, since only WebException is caught.
				if (int.Parse(text) >= 0)
				{
					if (int.Parse(text) == 1)
					{
						text = "短信已成功发出";
					}
				}
				else if (text == "-66")
				{
					text = "发送失败";
				}
				else
				{
					text = this.错误参数说明(text);
				}
			}
			catch (WebException)
			{
				text = "无法连接服务器";
			}
			return text;
		}

		/// <summary>
		/// 修改密码
		/// </summary>
		/// <param name="str_新密码"></param>
		/// <returns></returns>
		public string Updata_密码(string str_新密码)
		{
			string text = "";
			try
			{
				// Passes the stored settings as they are, without removing any prefix.
				text = this.Wss.updatePassword(Frame.global_Set.qydm_短信群发, Frame.global_Set.sn_短信群发, Frame.global_Set.pw_短信群发, str_新密码);
				if (int.Parse(text) < 0)
				{
					text = this.错误参数说明(text);
				}
				else
				{
					text = "修改密码成功";
				}
			}
			catch (WebException)
			{
				return "无法连接服务器";
			}
			return text;
		}

		/// <summary>
		/// 错误参数说明（短信群发接口）
		/// </summary>
		/// <param name="参数"></param>
		/// <returns></returns>
		private string 错误参数说明(string 参数)
		{
			string text = "";
			// Unlisted codes fall through to the generic message after the switch.
			switch (参数)
			{
			case "-1":
				return "企业代码错误。";
			case "-2":
				text = "手机号码错误。";
				return text;
			case "-3":
			// "-3" and "-66" share the same text.
			case "-66":
				text = "发送失败";
				return text;
			case "-51":
				text = "短信内容过长或为空";
				return text;
			case "-52":
				text = "选择上行功能后传入手机号为空";
				return text;
			case "-53":
				text = "点对点发送数量与点对点内容数量不符";
				return text;
			case "-54":
				text = "选择上行功能后自定义扩展号码为空";
				return text;
			case "-55":
				return "数据库更新失败";
			case "-56":
				return "因需代开增值服务导致";
			case "-57":
				text = "内部服务器错误";
				return text;
			case "-58":
				text = "签名超时";
				return text;
			case "-59":
				text = "签名错误";
				return text;
			case "-60":
				text = "申请接口权限未成功";
				return text;
			case "-61":
				return "因接口未获得平台接口权限导致";
			case "-62":
				text = "账户余额不足";
				return text;
			case "-63":
				text = "若需使用通道路由功能或者接口权限，请联系客服人员开通";
				return text;
			case "-64":
				return "因绑定IP过期导致";
			case "-65":
				text = "绑定IP地址无效";
				return text;
			case "-67":
				return "很抱歉未查询到相关定时短信";
			case "-68":
				text = "内部系统错误";
				return text;
			}
			text = "错误：未能确定的错误，请联系客服技术人员。";
			return text;
		}

		/// <summary>
		/// 移动云平台接口传值（2.0）
		/// </summary>
		/// <param name="Url"></param>
		/// <param name="strMessage">需要通过post传递的参数</param>
		/// <returns></returns>
		public string remotePost(string Url, string strMessage)
		{
			// Every post sends the body as GBK bytes, and the reply is decoded from GBK as well.
			WebClient webClient = new WebClient();
			webClient.Headers.Add("Accept-Language", "zh-cn");
			webClient.Headers.Add("Accept", "text/html, application/xhtml+xml, */*");
			webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
			try
			{
				byte[] array = webClient.UploadData(Url, "POST", Encoding.GetEncoding("GBK").GetBytes(strMessage));
				return Encoding.GetEncoding("GBK").GetString(array);
			}
			catch (Exception ex)
			{
				// Failures are returned as exception text rather than thrown, so callers detect
				// them only when parsing the reply fails.
				return ex.ToString();
			}
		}

		/// <summary>
		/// Percent-encodes a value byte by byte in GBK: unreserved ASCII bytes pass through and all
		/// others become %XX, e.g. "a b" becomes "a%20b"; null or empty gives "".
		/// </summary>
		private static string FormEncode(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return "";
			}
			StringBuilder stringBuilder = new StringBuilder();
			foreach (byte b in Encoding.GetEncoding("GBK").GetBytes(value))
			{
				// Each byte is judged on its own, so a byte inside a multi-byte GBK character that
				// falls in the unreserved ASCII range is written literally.
				if ((b >= 'a' && b <= 'z') || (b >= 'A' && b <= 'Z') || (b >= '0' && b <= '9') || b == '-' || b == '_' || b == '.' || b == '~')
				{
					stringBuilder.Append((char)b);
				}
				else
				{
					stringBuilder.Append('%').Append(b.ToString("X2"));
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// 错误参数说明（三主短信平台）
		/// </summary>
		/// <param name="参数"></param>
		/// <returns></returns>
		private string gy错误参数说明(string 参数)
		{
			string text = "";
			// A null code yields an empty string, the same as any code other than "-2" or "-3".
			if (参数 == null)
			{
				return text;
			}
			if (参数 == "-2")
			{
				text = "余额不足";
			}
			else if (参数 == "-3")
			{
				text = "国内短信内容不能超过70个字符";
			}
			return text;
		}

		/// <summary>
		/// 云短信状态信息
		/// </summary>
		/// <param name="str_状态码"></param>
		/// <returns></returns>
		private string get_云短信状态信息(string str_状态码)
		{
			string text = "";
			// Codes not listed leave the result empty.
			switch (str_状态码)
			{
			case "-1":
				text = "您输入的帐号或密码错误.";
				break;
			case "-2":
				text = "本日短信发送失败";
				break;
			case "-3":
				text = "本小时内如继续发送将受限制";
				break;
			case "-4":
				text = "昨日短信有发送失败的短信";
				break;
			case "-5":
				text = "超过10000个手机号(或群发助手号码过多)，由于运营商限制,当日发送量不能超过10000,如有特殊需要,请联系客服。";
				break;
			case "-6":
				text = "由于运营商管制,20秒内不能提交相同的短信内容,如有特殊需要,请联系客服。";
				break;
			case "-7":
				text = "IP受限";
				break;
			case "-8":
				text = "黑名单用户";
				break;
			case "-9":
				text = "MD5检验失败";
				break;
			case "-11":
				text = "E3,短信内容不能超过250个字符";
				break;
			case "-12":
			case "-13":
				text = "E4,手机号码错误";
				break;
			case "-14":
				text = "E6,国内短信内容不能超过70个字符";
				break;
			case "-15":
				text = "主帐号产品服务码不正确";
				break;
			case "-16":
				text = "有效帐号个数不足,请添加更多的帐号";
				break;
			case "-17":
				text = "不合法的传入参数:";
				break;
			case "-18":
				text = "有敏感字符";
				break;
			case "-299":
				text = "检查byPassW，如果byPassW的标识为”1″，那么，服务器会检查提交的手机号个数，如果超过100人时，让你选择发送形式或者检查提交的数据是否已经UrlEncode编码";
				break;
			}
			return text;
		}

		/// <summary>
		/// MD5加密算法
		/// </summary>
		/// <param name="pwd"></param>
		/// <returns></returns>
		private string MD5(string pwd)
		{
			// Hashes the Encoding.Default bytes of the text and returns 32 uppercase hex
			// characters; PadLeft never changes anything because X2 always yields two digits.
			MD5 mD = new MD5CryptoServiceProvider();
			byte[] array = Encoding.Default.GetBytes(pwd);
			byte[] array2 = mD.ComputeHash(array);
			mD.Clear();
			string text = "";
			for (int num = 0; num < array2.Length; num++)
			{
				text = text + array2[num].ToString("X2").PadLeft(2, '0');
			}
			return text;
		}

		/// <summary>
		/// 发起POST请求
		/// </summary>
		/// <param name="url"></param>
		/// <param name="bData"></param>
		/// <returns></returns>
		public static string doPostRequest(string url, byte[] bData)
		{
			// The request is sent and the response read in separate try blocks; a failure in
			// either returns an empty string, and a five-second timeout bounds each request.
			string result = string.Empty;
			Stream stream = null;
			StreamReader streamReader = null;
			HttpWebResponse httpWebResponse = null;
			HttpWebRequest httpWebRequest;
			try
			{
				httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				httpWebRequest.Timeout = 5000;
				httpWebRequest.Method = "POST";
				httpWebRequest.ContentType = "application/x-www-form-urlencoded";
				httpWebRequest.ContentLength = bData.Length;
				stream = httpWebRequest.GetRequestStream();
				stream.Write(bData, 0, bData.Length);
				stream.Close();
			}
			catch (Exception)
			{
				return result;
			}
			try
			{
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				// The body is decoded as ASCII, so any non-ASCII bytes in the reply are not read
				// back as their original characters.
				streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.ASCII);
				result = streamReader.ReadToEnd();
				streamReader.Close();
				httpWebResponse.Close();
			}
			catch (Exception)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// 发起GET请求
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static string doGetRequest(string url)
		{
			// Same pattern as doPostRequest without a body: any failure returns an empty string
			// and the reply is read as ASCII.
			string result = string.Empty;
			HttpWebRequest httpWebRequest;
			try
			{
				httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				httpWebRequest.Timeout = 5000;
				httpWebRequest.Method = "GET";
				httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			}
			catch (Exception)
			{
				return result;
			}
			HttpWebResponse httpWebResponse;
			StreamReader streamReader = null;
			try
			{
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.ASCII);
				result = streamReader.ReadToEnd();
				streamReader.Close();
				httpWebResponse.Close();
			}
			catch (Exception)
			{
				return result;
			}
			return result;
		}
	}
}
