/*
 * Static string helpers: regex-based checks for numbers, emails, IPv4 addresses, URLs, database
 * names and backup paths, plus trimming and length utilities. The checks either build a Regex on
 * each call or go through isMatch. No member keeps state, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
namespace Frame {
  /// <summary>
  /// 字段验证
  /// </summary>
  public class MyString {
    #region 数值验证

    /// <summary>
    /// 验证是不是 数值
    /// </summary>
    public static bool IsNumber(string strNumber) {
      Regex objNotNumberPattern = new Regex("[^0-9.-]");
      Regex objTwoDotPattern = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
      Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
      Regex objInvalidPattern = new Regex("PATTERN_PLACEHOLDER");
      string strFirstPattern = "[+]";
      string strSecondPattern = @"^\d+$";

      // A string passes if it matches any one of these alternatives once they are joined with "|".
      // The [+] alternative is unanchored, but a '+' never reaches the final match because the
      // filter below rejects it first.
      string[] patternValidation = new string[5];
      patternValidation[0] = @"^[-]?[0-9]*[.]?[0-9]+$";
      patternValidation[1] = strFirstPattern;
      patternValidation[2] = @"^[0-9]+$";
      patternValidation[3] = strSecondPattern;
      patternValidation[4] = @"^((-\d+)|(0+))$";

      Regex objRegExp = new Regex(string.Join("|", patternValidation));

      // Rejects any character other than digits, dot and minus, and rejects two dots or two
      // minuses that have only digits between them. For example, "1.2.3" returns false here, while
      // "-3.5" goes on to the final match and passes.
      if (objNotNumberPattern.IsMatch(strNumber)
          || objInvalidPattern.IsMatch(strNumber)
          || objTwoDotPattern.IsMatch(strNumber)
          || objTwoMinusPattern.IsMatch(strNumber)) {
        return false;
      }

      // An empty string matches no alternative, so it yields false.
      return objRegExp.IsMatch(strNumber);
    }

    #endregion

    /// <summary>
    /// Takes the pattern first and the content second, the reverse of Regex.IsMatch.
    /// </summary>
    public static bool isMatch(string str_正则表达式,string str_内容){
      return Regex.IsMatch(str_内容, str_正则表达式);           
    }

    public static string Match(string str_正则表达式,string str_内容){
      Regex r = new Regex(str_正则表达式);          
      Match m = r.Match(str_内容);

      if (m.Success){
        return m.Value;
      }

      // An empty string stands for no match.
      return "";
    }

    /// <summary>
    /// 获取字符串的长度
    /// </summary>
    /// <param name="inputString">要获取的字符串</param>
    /// <returns>返回实际字符串长度</returns>
    public static int GetStrLength(string inputString){
      // Each non-ASCII character encodes to '?' (byte 63) and counts as 2, and every other
      // character counts as 1, so "ab中" gives 4. A literal '?' also counts as 2.
      System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
      int tempLen = 0;
      byte[] s = ascii.GetBytes(inputString);
      for (int i = 0; i < s.Length; i++){
        if ((int)s[i] == 63){
          tempLen += 2;
        } else{
          tempLen += 1;
        }
      }
      return tempLen;
    }

    /// <summary>
    /// 获取文本的右边字符串
    /// </summary>    
    public static string RightStr(string strSource, int iRight){
      // Asking for the whole length or more returns the source unchanged. Otherwise "abcdef" with
      // 2 gives "ef".
      if (iRight >= strSource.Length) return strSource;
      return strSource.Substring(strSource.Length - iRight);
    }
    
    public static string GetFormatedStr(string str1){      
      // Walks from the end so that removing a character does not shift the indices still to be
      // visited; "a-b c" becomes "abc".
      for(int i=str1.Length-1;i>=0;){
        if (!char.IsLetterOrDigit(str1[i]))
          str1=str1.Remove(i,1);
        i--;          
      }
      
      return str1;
    }

    public static string GetMenuFormatedStr(string str1){
      // Cuts at the first occurrence of the marker, not the trailing one, so "a...b..." gives "a".
      if (str1.EndsWith("...") )      
        return str1.Substring( 0, str1.IndexOf("...") );
      else if(str1.EndsWith("…"))              
        return str1.Substring(0, str1.IndexOf("…"));
              
      return str1;
    }

    #region 检查一个字符串是否是一个有效的Email地址

    /// <summary>    
    /// 检查一个字符串是否是一个有效的Email地址    
    /// </summary>    
    public static bool IsEmail(string str_Email){
      string strPattern = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";
      Regex re = new Regex(strPattern);      
      return re.IsMatch(str_Email);
    }

    #endregion

    #region 检查一个字符串是否是一个有效的IP地址

    /// <summary>    
    /// 检查一个字符串是否是一个有效的IP地址   
    /// </summary>    
    public static bool IsIP(string IP){
      string Num = @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)";
      return MyString.isMatch("^" + Num + @"\." + Num + @"\." + Num + @"\." + Num + "$", IP);
    }

    #endregion

    #region 验证网址

    /// <summary>    
    /// 验证网址    
    /// </summary>    
    public static bool IsUrl(string str_url){      
      return MyString.isMatch(@"^(http://)?(www.)?.+\.(com|cn|..*)$",str_url);      
    }

    #endregion    
    
    /// <summary>
    /// 数据库名称
    /// </summary>
    public static bool IsOk_数据库名称(string str_Value){
      // Accepts one to twenty ASCII letters only, so digits and underscores fail.
      string s_匹配模式 = @"^[a-zA-Z]{1,20}$";

      bool b =  MyString.isMatch(s_匹配模式, str_Value);

      return b;
    }

    /// <summary>
    /// 数据库备份路径
    /// </summary>
    public static bool IsOk_数据库备份路径(string str_Value){
      // The character class admits letters, the digits 0 and 1, colon and backslash, with 1 to 100
      // characters in all.
      string s_匹配模式 = @"^[a-zA-Z00-11:\\]{1,100}$";

      bool b = MyString.isMatch(s_匹配模式, str_Value);

      return b;
    }    
  }
}
