/*
 * Wraps a hardware token reached through native functions in Project9.dll: static methods find the
 * token, open it into a shared handle, verify a user PIN, then read or write short byte strings in
 * its memory or compute HMAC-MD5 digests. The private fields _dog句柄 and _Checked_UserPin carry
 * state between calls, so ReadDog, WriteDog, Hard_MD5 and Check_UserPin depend on OpenDog (and,
 * for the first three, Check_UserPin) having succeeded first. The public helpers for the stored
 * hardware number and user ID each run the whole find, open, verify, access, close sequence
 * themselves. Failures are mostly reported as Chinese message strings; WriteDog, write_UserID and
 * is_HardNumber_Right return an empty string on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.IO;

namespace Frame
{
    public static class DogFunction
    {
        /// <summary>
        /// Public flag that nothing in this class reads or writes.
        /// </summary>
        public static bool isDllFileOk;
        /// <summary>
        /// Passed to et_FindToken and et_OpenToken to select which tokens match.
        /// </summary>
        private static byte[] _pid = new byte[33];
        //默认dll中的PID
        private static byte[] _userPin = new byte[17];
        //默认dll中的USER PIN码
        private static byte[] _soPin = new byte[17];
        //默认dll中的SO PIN码

        private static uint _dog句柄;

        /// <summary>
        /// Set by a successful Check_UserPin; nothing in this class clears it, and CloseDog leaves
        /// both it and _dog句柄 unchanged.
        /// </summary>
        private static bool _Checked_UserPin;

        /// <summary>
        /// Each native call returns a uint status; every caller here treats 0 as success and
        /// anything else as failure.
        /// </summary>
        [DllImport("Project9.dll")]
        private static extern uint et_FindToken(byte[] pid, ref int count);

        [DllImport("Project9.dll")]
        private static extern uint et_OpenToken(ref uint hHandle, byte[] pid, int index);

        [DllImport("Project9.dll")]
        private static extern uint et_CloseToken(uint hHandle);

        [DllImport("Project9.dll")]
        private static extern uint et_Verify(uint hHandle, int Flags, byte[] pucPIN);

        [DllImport("Project9.dll")]
        private static extern uint et_GenPID(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newpid);

        [DllImport("Project9.dll")]
        private static extern uint et_Write(uint hHandle, UInt16 offset, int Len, byte[] pucWriteBuf);

        [DllImport("Project9.dll")]
        private static extern uint et_Read(uint hHandle, UInt16 offset, int Len, byte[] pucReadBuf);

        [DllImport("Project9.dll")]
        private static extern uint et_GenSOPIN(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newsopin);

        [DllImport("Project9.dll")]
        private static extern uint et_GetSN(uint hHandle, byte[] pucsn);

        [DllImport("Project9.dll")]
        private static extern uint et_HMAC_MD5(uint hHandle, int keyID, int textLen, byte[] pucText, byte[] digest);

        [DllImport("Project9.dll")]
        private static extern uint MD5_HMAC(byte[] pucText, int ulText_Len, byte[] pucKey, int ulKey_Len, byte[] pucToenKey, byte[] pucDigest);

        /// <summary>
        /// Succeeds only if at least one token is found, it opens, and the user PIN verifies; on
        /// success the handle stays open for later calls, while a failed PIN check closes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SeeDog()
        {

            if (FindDog() >= 1)
            {
                if (OpenDog())
                {
                    if (Check_UserPin())
                    {
                        return true;
                    }
                    else
                    {
                        CloseDog();
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;

            }
        }

        /// <summary>
        /// Returns an empty string when the hardware number stored on the token equals
        /// fenverel_Code.GetNewHardNum(), a distinct message when the token still holds the text
        /// "未写入硬件", and a mismatch message for every other failure, including find, open, PIN and
        /// read errors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string is_HardNumber_Right()
        {
            string hardNum;
            string newHardNum;

            if (FindDog() < 1)
                return "写入硬件与实际硬件不符合";
            if (!OpenDog())
                return "写入硬件与实际硬件不符合";
            if (!Check_UserPin())
            {
                CloseDog();
                return "写入硬件与实际硬件不符合";
            }

            // Reads 22 bytes from offset 99, the same offset write_HardNumber writes to; the token
            // is closed before the result is examined.
            hardNum = ReadDog(99, 22);
            CloseDog();

            if (!hardNum.StartsWith("FFFF"))
                return "写入硬件与实际硬件不符合";

            // Remove(0, 5) drops the four-character "FFFF" success marker plus the first character
            // read, then Trim removes padding such as the spaces write_HardNumber appends.
            hardNum = hardNum.Remove(0, 5).Trim();
            if (hardNum == "未写入硬件")
                return "加密锁尚未写入硬件信息";

            newHardNum = fenverel_Code.GetNewHardNum();
            if (hardNum == newHardNum)
                return "";
            else
                return "写入硬件与实际硬件不符合";

        }
        /// <summary>
        /// Writes the current fenverel_Code.GetNewHardNum() value at offset 99 and returns true
        /// only if WriteDog reports no error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool write_HardNumber()
        {
            string strHardString;
            string readString;

            if (FindDog() < 1)
                return false;
            if (!OpenDog())
                return false;
            if (!Check_UserPin())
            {
                CloseDog();
                return false;
            }

            // Four spaces are appended; if the result exceeds 60 characters, WriteDog rejects it
            // and this method returns false.
            strHardString = fenverel_Code.GetNewHardNum() + "    ";
            readString = WriteDog(strHardString, 99);
            CloseDog();
            if (readString != "")
            {
                return false;
            }
            else
            {

                return true;
            }
        }
        /// <summary>
        /// Returns an empty string on success, otherwise the failure message from this method or
        /// from WriteDog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string write_UserID(string UserID)
        {
            string readString;

            if (FindDog() < 1)
                return "找不到锁,请确认加密锁已经正确插入电脑。";
            if (!OpenDog())
                return "打开Dog失败";
            if (!Check_UserPin())
            {
                CloseDog();
                return "认证Dog失败";
            }

            //写入User ID
            UserID = UserID + new string(' ', 40);
            // Pads and cuts to exactly 40 characters, e.g. "AB" becomes "AB" followed by 38
            // spaces, so each write fully overwrites the 40-byte field at offset 700.
            UserID = UserID.Substring(0, 40);
            readString = WriteDog(UserID, 700);
            CloseDog();
            if (readString != "")
            {
                return readString;
            }
            else
            {

                return "";
            }
        }
        /// <summary>
        /// Returns the user ID stored at offset 700, an empty string when none is readable, or an
        /// error message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string read_UserID()
        {
            string strUserCode;

            if (FindDog() < 1)
                return "找不到锁,请确认加密锁已经正确插入电脑。";
            if (!OpenDog())
                return "打开Dog失败";
            if (!Check_UserPin())
            {
                CloseDog();
                return "认证Dog失败";
            }

            strUserCode = ReadDog(700, 40);
            CloseDog();
            // Only successful reads start with "FFFF", so an error message from ReadDog is passed
            // through unchanged.
            if (!strUserCode.StartsWith("FFFF"))
            {
                return strUserCode;
            }

            strUserCode = strUserCode.Trim();
            // After trimming, five or fewer characters means nothing remains once the marker and
            // first character are dropped.
            if (strUserCode.Length <= 5)
                return "";
            strUserCode = strUserCode.Substring(5);

            // A 0xFF byte becomes char 255 through StringFromByte, and a leading one is treated as
            // no user ID.
            if (strUserCode[0] != 255)
            {
                return strUserCode;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Formats len bytes as two uppercase hex digits each, e.g. byte 10 gives "a", uppercased
        /// to "A", padded to "0A".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string HexStringFromByte(object byTemp, int len)
        {
            string strHex;
            string strTemp;
            int i;

            strHex = "";
            strTemp = "";
            i = 0;
            while (i < len)
            {
                strTemp = Convert.ToString((((byte[])byTemp)[i]), 16).ToUpper();
                if (strTemp.Length < 2)
                    strTemp = "0" + strTemp;

                strHex = strHex + strTemp;
                i++;
            }
            return strHex;
        }
        /// <summary>
        /// Returns how many tokens match _pid, or 0 when the native call fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int FindDog()
        {
            int cnt = 0;

            UInt32 result = 99;
            // Overwrites byte 15 of _userPin on every call, so the PIN that Check_UserPin sends
            // depends on FindDog having run first.
            _userPin[15] = (byte)safeSetting.dog_UserPinChar;
            cnt = 0;
            result = et_FindToken(_pid, ref cnt);
            if ((result == 0))
            {
                return cnt;
            }
            else
            {
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool OpenDog()
        {
            UInt32 result = 0;
            UInt32 dog句柄 = 0;
            // Opens at index 1; _dog句柄 is replaced only on success, so a failed open keeps any
            // earlier handle.
            result = et_OpenToken(ref dog句柄, _pid, 1);
            if (result != 0)
            {
                return false;
            }
            else
            {
                _dog句柄 = dog句柄;
                return (true);
            }
        }
        /// <summary>
        /// Returns the token's 8-byte serial number as 16 hex characters, or an empty string if no
        /// handle is held or the call fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDog_HardNum()
        {
            byte[] pucsn;
            uint result = 0;

            if (_dog句柄 == 0)
                return "";

            pucsn = new byte[8];
            result = et_GetSN(_dog句柄, pucsn);
            if (result != 0)
                return "";

            string byteString = HexStringFromByte(pucsn, 8);

            return byteString;
        }
        /// <summary>
        /// Verifies _userPin with flag 0 against the open handle and, on success, records that in
        /// _Checked_UserPin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Check_UserPin()
        {
            uint result = 0;

            if (_dog句柄 == 0)
                return false;

            result = et_Verify(_dog句柄, 0, _userPin);
            if (result == 0)
            {

                _Checked_UserPin = true;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Writes sMsg at iLocation, returning an empty string on success or a message naming the
        /// first failed check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string WriteDog(string sMsg, int iLocation)
        {
            byte[] szTemp;
            int i;
            uint result;

            if (_dog句柄 == 0)
                return "打开Dog失败";
            if (!_Checked_UserPin)
                return "认证Dog失败";

            // Accepts 1 to 60 characters at a location from 1 to 1000; checks run in order and the
            // first failure is returned.
            if (sMsg.Length < 1) return "写入数据不能为空!";
            if (sMsg.Length > 60) return "写入数据长度不能超过60个字节";
            if (iLocation < 1) return "写入地址为1-1000字节";
            if (iLocation > 1000) return "写入地址为1-1000字节";
            szTemp = new byte[sMsg.Length];

            for (i = 0; i < sMsg.Length; i++)
            {
                // The cast keeps only the low 8 bits of each char, e.g. 'é' (U+00E9) becomes 0xE9
                // but '中' (U+4E2D) becomes 0x2D.
                szTemp[i] = (byte)sMsg[i];
            }

            result = et_Write(_dog句柄, (UInt16)iLocation, (UInt16)sMsg.Length, szTemp);
            if (result != 0)
                return "写入Dog失败";

            return "";

        }
        /// <summary>
        /// Reads length bytes from iLocation; the same 1-60 and 1-1000 ranges apply as in WriteDog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadDog(int iLocation, int length)
        {
            if (_dog句柄 == 0)
                return "打开Dog失败";
            if (!_Checked_UserPin)
                return "认证Dog失败";

            if (length < 1)
                return "写入数据长度为1-60";
            if (length > 60)
                return "写入数据长度为1-60";
            if (iLocation < 1)
                return "读取地址为1-1000字节";
            if (iLocation > 1000)
                return "读取地址为1-1000字节";

            // The buffer is one byte longer than requested; StringFromByte reads at most length
            // bytes from it.
            byte[] szTemp = new byte[length + 1];
            uint result = 0;

            result = et_Read(_dog句柄, (UInt16)iLocation, (UInt16)length, szTemp);
            if (result != 0)
            {
                return "读取Dog失败";
            }
            else
            {
                string returnString = StringFromByte(szTemp, length);
                // The "FFFF" prefix lets callers tell data apart from error messages, which never
                // begin with it.
                return "FFFF" + returnString;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string StringFromByte(object byTemp, int len)
        {
            string strHex;
            string strTemp;
            int i;

            strHex = "";
            strTemp = "";
            char xxx;
            for (i = 0; i < len; i++)
            {
                // Stops at the first zero byte, so a field like "AB\0CD" yields "AB".
                if (((byte[])byTemp)[i] == 0)
                    break;
                xxx = Convert.ToChar(((byte[])byTemp)[i]);
                strTemp = xxx.ToString();


                strHex = strHex + strTemp;
            }
            return strHex;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CloseDog()
        {
            uint result = 0;
            result = et_CloseToken(_dog句柄);
            if (result != 0) return false;

            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void memCopy(object byteArray, object strText)
        {
            int i = 0;
            for (i = 0; i < ((string)strText).Length; i++)
            {
                if (i <= ((byte[])byteArray).Length)
                {
                    ((byte[])byteArray)[i] = Convert.ToByte(((string)strText)[i]);
                }
                else
                {
                    return;
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Soft_MD5(string strText, string strKey)
        {
            // Text must be 1 to 51 characters and the key 1 to 512, matching the fixed 51- and
            // 512-byte buffers below.
            if (strText.Length > 51)
                return "传入字符大于51。";
            if (strKey.Length > 512)
                return "传入字符Key大于512";
            if (strText.Length < 1)
                return "传入字符小于1。";
            if (strKey.Length < 1)
                return "传入字符Key小于1";

            byte[] pucText = new byte[51];
            byte[] pucKey = new byte[512];
            uint result;
            byte[] pucToenKey = new byte[32];
            byte[] pucDigest = new byte[16];

            memCopy(pucText, strText);
            memCopy(pucKey, strKey);
            // The actual string lengths are passed, not the buffer sizes, so trailing buffer bytes
            // are not hashed.
            result = MD5_HMAC(pucText, strText.Length, pucKey, strKey.Length, pucToenKey, pucDigest);
            if (result == 0)
            {
                string returnString = HexStringFromByte(pucDigest, 16);
                return returnString;
            }
            else
            {
                return "" + ("MD5_HMAC函数返回错误代码" + result);
            }

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Hard_MD5(int index, string strText)
        {
            if (_dog句柄 == 0)
                return "Dog不存在。";
            if (!_Checked_UserPin)
                return "请先验证Dog的UserPin";
            // Only key indexes 1 to 8 are accepted.
            if (index < 1)
                return "索引不正确。";
            if (index > 8)
                return "索引不正确。";
            // Text is limited to the 51-byte buffer; unlike Soft_MD5, an empty string is not
            // rejected here.
            if (strText.Length > 51)
                return "字串长度不正确。";

            byte[] pucText = new byte[51];
            uint result;

            byte[] digest = new byte[16];
            memCopy(pucText, strText);

            result = et_HMAC_MD5(_dog句柄, index, strText.Length, pucText, digest);
            if (result == 0)
            {
                string returnString = HexStringFromByte(digest, 16);
                return returnString;
            }
            else
            {
                return "" + ("发生错误-HMAC= " + result);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool checkDllFile_Base()
        {
            FileInfo needCot_DllInfo1;
            FileInfo needCot_DllInfo2;
            // Any exception, such as a missing file making FileInfo.Length throw, yields false.
            try
            {
                needCot_DllInfo1 = new FileInfo(global_Set.AppStartPath + "Project9.dll");
                if (needCot_DllInfo1.Length == 60928)
                {
                    needCot_DllInfo2 = new FileInfo(global_Set.AppStartPath + "MyCOM_USB.dll");
                    if (needCot_DllInfo2.Length != 55264)
                        return false;
                }
                else
                    return false;

            }
            catch
            {
                return false;
            }
            return true;
        }

    }
}
