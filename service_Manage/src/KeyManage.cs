/*
 * Derives a key below 10000000 by seeding Random with the card number plus the current month and
 * year.
 */
using System;

namespace service_Manage
{
	public class KeyManage
	{
      // 根据卡号生成 对应的 加密串
        public static string CreateKey(string str_卡号)
        {
            Random lrd_随机数 = new Random(int.Parse(str_卡号) + int.Parse(DateTime.Now.ToString("MMyyyy")));
            return lrd_随机数.Next(10000000).ToString();
        }
	}
}
