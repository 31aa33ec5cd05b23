using System.Text.RegularExpressions;

namespace WeiXinZhiFu
{
    public class RegexUntil
    {
        /// <summary>
        /// The err_code_des value out of a WxPayData.ToPrintStr text ("name=value" lines), or ""
        /// when the response has none.
        /// </summary>
        public string GetErr_Code_Des(string printStr)
        {
            Match match = Regex.Match(printStr ?? "", "err_code_des=(.*)");
            return match.Success ? match.Groups[1].Value : "";
        }
    }
}
