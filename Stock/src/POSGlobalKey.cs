/*
 * Keeps a map from button name to shortcut-key text that can be saved as one string and restored
 * from it. getSaveStr writes each entry as "^name=key～", joined by commas, and initDic parses that
 * form back, adding new entries or overwriting existing ones. keyConver normalizes key text, and
 * get按钮名称 uses it to find the button bound to a key, while getKey looks up in the other direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Stock
{
    /// <summary>
    /// POS全局快捷键
    /// </summary>
    public class POSGlobalKey
    {
        /// <summary>
        /// 按钮快捷键字典对象
        /// </summary>
        Dictionary<string, string> dic;

        public POSGlobalKey()
        {
            this.dic = new Dictionary<string, string>();
        }

        /// <summary>
        /// 添加按钮信息
        /// </summary>
        /// <param name="str_按钮名称">按钮名称</param>
        /// <param name="str_快捷键">快捷键</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void addkey(string str_按钮名称, string str_快捷键)
        {
            // Add throws ArgumentException if the name is already present, so initDic checks
            // ContainsKey first and overwrites a repeated name instead.
            this.dic.Add(str_按钮名称, str_快捷键);
        }

        /// <summary>
        /// 转换成可存储的字符串
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getSaveStr()
        {
            string str_快捷 = "";
            foreach (KeyValuePair<string, string> kvp in this.dic)
            {
                // Example: entries Pay=F5 and Void=Esc give "^Pay=F5～,^Void=Esc～". initDic strips
                // the "^" and "～" marks again.
                string str_值 = "^" + kvp.Key + "=" + kvp.Value + "～";
                // The comma goes only between entries, so an empty dictionary yields "".
                str_快捷 = (str_快捷 == "" ? "" : str_快捷 + ",") + str_值;
            }
            return str_快捷;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="str__快键"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initDic(string str__快键)
        {
            string[] strArr = str__快键.Split(',');
            string str_快键 = "";
            foreach (string str_值 in strArr)
            {
                str_快键 = str_值.Replace("～", "");
                str_快键 = str_快键.Replace("^", "");
                // A piece that does not split into exactly two parts is skipped without error,
                // such as a blank piece or text with a second "=".
                string[] strArrs = str_快键.Split('=');
                if (strArrs.Length == 2)
                {
                    if (this.dic.ContainsKey(strArrs[0]))
                    {
                        this.dic[strArrs[0]] = strArrs[1];
                    }
                    else
                    {
                        this.addkey(strArrs[0], strArrs[1]);
                    }
                }
            }
        }

        /// <summary>
        /// 通过按键名称获取快捷键
        /// </summary>
        /// <param name="str_按钮名称">按钮名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getKey(string str_按钮名称)
        {
            // Returns "" for an unknown name rather than throwing.
            return this.dic.ContainsKey(str_按钮名称) ? this.dic[str_按钮名称] : "";
        }

        /// <summary>
        /// 转换成KeyName
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string keyConver(string key)
        {
            // The steps run in order, so each sees the output of the earlier ones. Example: "Ctrl,
            // Num1" loses its spaces to become "Ctrl,Num1". The comma then becomes "+", then
            // "ControlKey+Num1", and finally "ControlKey+NumPad1". Replace is case-sensitive, so
            // the "Plus" step leaves "Oemplus" alone.
            key = key.Replace(" ", "");
            key = key.Replace("Keys.", "");
            key = key.Replace("None", "");
            key = key.Replace(",", "+");
            key = key.Replace("Shift", "ShiftKey");
            key = key.Replace("Ctrl", "ControlKey");
            key = key.Replace("Alt", "Menu");
            key = key.Replace("Plus", "+");
            key = key.Replace("Num1", "NumPad1");
            key = key.Replace("Num2", "NumPad2");
            key = key.Replace("Num3", "NumPad3");
            key = key.Replace("Num4", "NumPad4");
            key = key.Replace("Num5", "NumPad5");
            key = key.Replace("Num6", "NumPad6");
            key = key.Replace("Num7", "NumPad7");
            key = key.Replace("Num8", "NumPad8");
            key = key.Replace("Num9", "NumPad9");
            key = key.Replace("Num0", "NumPad0");
            key = key.Replace("Oemplus", "=");
            key = key.Replace("LMenu", "Menu");
            key = key.Replace("LShiftKey", "ShiftKey");
            key = key.Replace("NumAdd", "Add");
            key = key.Replace("NumSub", "Subtract");
            return key;
        }

        /// <summary>
        /// 通过快捷键获取按钮名称
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string get按钮名称(string p)
        {
            string str = "";
            string str_p = keyConver(p);
            // The scan is linear and returns the first name, in enumeration order, whose stored
            // key exactly equals the converted text. It returns "" when nothing matches.
            foreach (KeyValuePair<string, string> kvp in this.dic)
            {
                if(kvp.Value == str_p)
                {
                    str = kvp.Key;
                    break;
                }
            }
            return str;
        }

    }

}
