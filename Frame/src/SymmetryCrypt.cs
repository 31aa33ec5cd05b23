/*
 * Turns strings into Base64 ciphertext and back with a .NET symmetric algorithm, using key and IV
 * bytes that are both derived from the text held in the Key field. EncryptString and DecryptString
 * each rebuild those bytes through GetSecretKey and GetInitIV, so a round trip only works with the
 * same algorithm and the same Key text. Separate helpers give a per-character XOR scheme written
 * as hex pairs, and an uppercase hex MD5 digest.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;



namespace Frame
{
    /// <summary>
    /// 对称加密解密类
    /// </summary>
    public  sealed class SymmetryCrypt
    {
        /// <summary>
        /// Shared by every method; its Key and IV properties are overwritten on each encrypt or
        /// decrypt call.
        /// </summary>
        private SymmetricAlgorithm mobjCryptoService;
        /// <summary>
        /// Text that both the key bytes and the IV bytes are cut or padded from.
        /// </summary>
        private string Key;

        /// <summary>
        /// Chooses which provider the third constructor creates.
        /// </summary>
        public enum SymmetryProvEnum : int  //枚举加密技术
        {
            DES, RC2, Rijndael
        }


        /// <summary>
        /// 对称加密类的构造函数
        /// </summary>
        public SymmetryCrypt()
        {

            mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
            Key = "PoneChangeTheWorld!";
            



        }

        /// <summary>
        /// 对称加密类的构造函数,值为:Rijndael
        /// </summary>
        ///<param name="strKey">密钥</param>
        public SymmetryCrypt(string strKey)
        {
            mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
            // The caller's text goes first, so only its leading characters survive when
            // GetSecretKey and GetInitIV trim to length.
            Key = strKey + "PoneChangeTheWorld!";
        }

        /// <summary>
        /// 对称加密类的构造函数
        /// </summary>
        /// <param name="NetSelected">SymmetryProvEnum一个指定加密服务提供类型枚举值。</param>
        public SymmetryCrypt(SymmetryProvEnum NetSelected)
        {
            // Any other value falls back to Rijndael, just like the other constructors.
            switch (NetSelected)
            {
                case SymmetryProvEnum.DES:
                    mobjCryptoService = new System.Security.Cryptography.DESCryptoServiceProvider();
                    break;
                case SymmetryProvEnum.RC2:
                    mobjCryptoService = new RC2CryptoServiceProvider();
                    break;
                case SymmetryProvEnum.Rijndael:
                    mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
                    break;
                default:
                    mobjCryptoService = new System.Security.Cryptography.RijndaelManaged();
                    break;
            }
            Key = "PoneChangeTheWorld!";
        }

        /// <summary>
        /// 设置key值
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns>返回key</returns>
        private Byte[] GetSecretKey(string strKey)
        {
            Byte[] btArray;
            int intLength;

            // The key is generated only to learn its byte length for this algorithm; the random
            // value itself is discarded.
            mobjCryptoService.GenerateKey();//自动产生key值
            btArray = mobjCryptoService.Key;
            intLength = btArray.Length;

            //按key长度截取或补齐strKey
            if (strKey.Length > intLength)
            {
                //求strKey的左intLength个字符
                strKey = strKey.Substring(0, intLength);
            }
            else if (strKey.Length < intLength)
            {
                // With RijndaelManaged's default 256-bit key, the 19-character default text is
                // padded with 13 spaces to 32 bytes.
                strKey = strKey.PadRight(intLength, ' ');
            }

            // ASCII encoding gives one byte per character, so the array length equals the key
            // length; characters outside ASCII become '?'.
            return System.Text.ASCIIEncoding.ASCII.GetBytes(strKey);
        }

        /// <summary>
        /// 设置初试值
        /// </summary>
        /// <param name="strIV">密钥</param>
        /// <returns>返回 byte[]</returns>
        private Byte[] GetInitIV(string strIV)
        {
            Byte[] btArray;
            int intLength;

            //产生随机初始值IV
            mobjCryptoService.GenerateIV();

            // The length comes from the algorithm's block size, for example 16 bytes for
            // Rijndael's default block, so the 19-character default text is cut to its first 16
            // characters.
            btArray = mobjCryptoService.IV;
            intLength = btArray.Length;
            if (strIV.Length > intLength)
            {
                strIV = strIV.Substring(0, intLength);
            }
            else if (strIV.Length < intLength)
            {
                strIV = strIV.PadRight(intLength, ' ');
            }
            return System.Text.ASCIIEncoding.ASCII.GetBytes(strIV);
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <returns>返回加密后的数据</returns>
        public string EncryptString(string encryptString)
        {
            Byte[] btKey, btIV, btEncryptString;
            MemoryStream mstream;
            ICryptoTransform ct;
            CryptoStream cstream;

            // Both come from the same Key text, which lets DecryptString rebuild identical bytes
            // without storing them.
            btKey = GetSecretKey(Key);
            btIV = GetInitIV(Key);
            btEncryptString = System.Text.Encoding.UTF8.GetBytes(encryptString);

            // These must be assigned after the two helpers run, because their GenerateKey and
            // GenerateIV calls replace the provider's Key and IV.
            mobjCryptoService.Key = btKey;
            mobjCryptoService.IV = btIV;
            ct = mobjCryptoService.CreateEncryptor();

            mstream = new MemoryStream();
            cstream = new CryptoStream(mstream, ct, CryptoStreamMode.Write);

            cstream.Write(btEncryptString, 0, btEncryptString.Length);
            // Writes the final padded block; without it the last partial block would be missing
            // from the stream.
            cstream.FlushFinalBlock();

            Byte[] abc = mstream.ToArray();
            mstream.Flush();

            mstream.Close();
            // Base64 keeps the binary ciphertext safe to store as text; DecryptString expects this
            // form.
            return Convert.ToBase64String(abc);
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <returns>返回解密后的数据</returns>
        public string DecryptString(string decryptString)
        {
            try
            {
                Byte[] btKey, btIV, btDecryptString;
                MemoryStream mstream;
                ICryptoTransform ct;
                CryptoStream cstream;
                // Invalid Base64 throws here and is turned into an empty result by the catch.
                btDecryptString = Convert.FromBase64String(decryptString);
                btKey = GetSecretKey(Key);
                btIV = GetInitIV(Key);

                mobjCryptoService.Key = btKey;
                mobjCryptoService.IV = btIV;
                ct = mobjCryptoService.CreateDecryptor();

                mstream = new MemoryStream(btDecryptString, 0, btDecryptString.Length);
                cstream = new CryptoStream(mstream, ct, CryptoStreamMode.Read);

                StreamReader sreader = new StreamReader(cstream);
                // StreamReader decodes as UTF-8 by default, matching the encoding EncryptString
                // used.
                return sreader.ReadToEnd();
            }
            catch
            {
                // Any failure, such as a wrong key, bad padding or malformed input, yields an
                // empty string instead of an exception.
                return "";
            }
        }

        /// <summary>
        /// 加密函数
        /// </summary>
        /// <param name="oldCode">要进行加密的字符串</param>
        /// <returns>加密后的字符串</returns>
        public string My_JiaMi(string oldCode)
        {
            String newCode = "", strS;
            char charTmp;
            int intTmp;
            char charKey;
            strS = "0";
            charTmp = '0';
            intTmp = 0;
            for (int i = 0; i <= oldCode.Length - 1; i++)
            {
                // Each character is shifted up by 3 before being XORed with the key character.
                charTmp = (char)(oldCode[i] + 3);
                charKey = (char)((strS[i] - 48) * 10 + (strS[i + 1] - 48));
                intTmp = charTmp ^ charKey;
                // Hex digits are uppercase, and a single digit is padded to two, so My_JieMi can
                // read fixed pairs.
                String charTrans = intTmp.ToString("X"); //先将字符转化为16进制
                if (charTrans.Length < 2)
                {
                    charTrans = "0" + charTrans;
                }

                newCode += charTrans;

            }

            return newCode;
        }

        /// <summary>
        /// 解密函数
        /// </summary>
        /// <param name="oldCode">要被解密的字符串</param>
        /// <returns>解密后的字符串</returns>
        public string My_JieMi(string oldCode)
        {
            String newCode = "";
            char charTmp;
            int intTmp;
            char charKey;
            String strS;
            strS = "0";
            charTmp = '0';
            intTmp = 0;

            // Two hex digits per character, so the loop runs half the input length.
            for (int i = 0; i <= oldCode.Length / 2 - 1; i++)
            {
                //将16进制解析成整型
                intTmp = Int32.Parse(oldCode.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                charKey = (char)((strS[i] - 48) * 10 + (strS[i + 1] - 48));
                // Undoes the steps in reverse order: XOR with the same key character, then
                // subtract the shift of 3.
                intTmp = (intTmp ^ charKey) - 3;
                charTmp = (char)intTmp;
                newCode += Convert.ToString(charTmp);
            }

            return newCode;
        }

        /// <summary>
        /// MD5 用于登录信息的加密
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string MD5_Encrypt(string password)
        {
            // The password is hashed as UTF-8 bytes, giving a 16-byte digest.
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();

            byte[] hashedDataBytes;
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(password);

            //make md5 
            hashedDataBytes = md5Hasher.ComputeHash(plainTextBytes);
            md5Hasher.Clear();
            string hashedPwd = "";
            for (int i = 0; i < hashedDataBytes.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, for example 0x0A gives "0A", so the
                // result is 32 characters.
                hashedPwd += hashedDataBytes[i].ToString("X").PadLeft(2, '0');
            }
            return hashedPwd;
        }

    }
}
