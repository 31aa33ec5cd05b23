/*
 * Builds a machine-bound identity string and a dashed use code, and checks a use code's check
 * segment. Get_本机序列号 passes an empty hardware number to sUseCode, so sUseCode fetches one itself.
 * As a side effect, sUseCode stores two DES-encrypted forms of the use code in shared static
 * fields. checkNumber only recomputes the check segment from the first two segments and compares
 * it.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    public static class Safety
    {
        /// <summary>
        /// 获取本机序列号
        /// </summary>
        /// <returns></returns>
        public static string Get_本机序列号()
        {
            string cpu = "", pid = "", adress = "";
            string code = sUseCode("");
            adress = new ComputerInfo().MacAddress;

            string file = Application.ExecutablePath;
            string temp = code + cpu + adress + pid + file;
            temp = temp.ToLower();
            // The combined string is capped at 300 characters, and the cut is logged.
            if (temp.Length > 300)
            {
                temp = temp.Substring(0, 300);
                SaveLog.Write_App("LOG_TEXT_PLACEHOLDER", true);
            }
            return temp;
        }

        /// <summary>
        /// 生成使用码
        /// </summary>
        /// <param name="HardNumber"></param>
        /// <returns></returns>
        public static string sUseCode(string HardNumber)
        {
            string EncUseNum;

            try
            {
                if (HardNumber == "")
                    HardNumber = Frame.fenverel_Code.GetNewHardNum();

                // A short number is lengthened, then cut to at most eight characters, so it fits a
                // 32-bit hex parse; non-hex text throws and falls to the catch.
                if (HardNumber.Length < 8)
                    HardNumber = HardNumber + "PADDING_PLACEHOLDER";

                if (HardNumber.Length > 8)
                    HardNumber = HardNumber.Substring(0, 8);

                uint d = Convert.ToUInt32(HardNumber, 16);

                // Seeding Random with the fixed check code gives the same XOR mask each time for
                // that code.
                Random rd = new Random(Frame.safeSetting.checkCode);
                d ^= (uint)rd.Next();

                //得到使用码，临时字符串
                string useNum = d.ToString();
                string s = CommFun.ChkHexCode(useNum);

                //产生正式的用户码
                useNum = useNum.Insert(5, "-") + "-" + s;

                SymmetryCrypt DomDes = new SymmetryCrypt("DES");
                Frame.fenverel_Code.useNum = DomDes.My_JiaMi(useNum);
                Common.testSomething.uuu = DomDes.EncryptString(useNum);

                EncUseNum = "ABKzl" + useNum;
                return EncUseNum.Substring(9);
            }
            catch (Exception ex)
            {
                Frame.SaveLog.Write_App("验证错误" + ex.Message, true);
            }
            return "用户码无效!";
        }

        /// <summary>
        /// 验证使用码的局部验证
        /// </summary>
        /// <returns></returns>
        public static bool checkNumber(string useCode)
        {
            bool rb;
            try
            {
                string[] s = useCode.Split('-');
                // Input with fewer than three segments throws, and the catch returns false.
                string t = CommFun.ChkHexCode(s[0] + s[1]);
                rb = (t == s[2]);
            }
            catch
            {
                rb = false;
            }
            return rb;
        }
    }
}
