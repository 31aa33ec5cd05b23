/*
 * Encrypts strings with a symmetric algorithm chosen at construction and returns Base64 text, and
 * also offers a per-character XOR cipher driven by a numeric key string. EncryptString and
 * DecryptString both rebuild the algorithm's key and IV from the same key text through
 * GetSecretKey and GetInitIV before creating a transform. DecryptString returns an empty string on
 * any failure.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace service_Manage
{
	public sealed class SymmetryCrypt
	{
		public enum SymmetryProvEnum
		{
			DES,
			RC2,
			Rijndael
		}

		private SymmetricAlgorithm mobjCryptoService;
		/// <summary>
		/// Key text that both the key and the IV are derived from.
		/// </summary>
		private string Key;

		public SymmetryCrypt()
		{
			this.mobjCryptoService = new RijndaelManaged();
			this.Key = "YOUR_SECRET_KEY";
		}

		public SymmetryCrypt(string strKey)
		{
			this.mobjCryptoService = new RijndaelManaged();
			// The given text is put before the suffix, so different arguments yield different
			// keys.
			this.Key = strKey + "YOUR_SECRET_KEY";
		}

		public SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum NetSelected)
		{
			switch (NetSelected)
			{
			case SymmetryCrypt.SymmetryProvEnum.DES:
				this.mobjCryptoService = new DESCryptoServiceProvider();
				break;
			case SymmetryCrypt.SymmetryProvEnum.RC2:
				this.mobjCryptoService = new RC2CryptoServiceProvider();
				break;
			case SymmetryCrypt.SymmetryProvEnum.Rijndael:
				this.mobjCryptoService = new RijndaelManaged();
				break;
			// Only reached by enum values cast from undefined integers.
			default:
				this.mobjCryptoService = new RijndaelManaged();
				break;
			}
			this.Key = "YOUR_SECRET_KEY";
		}

		private byte[] GetSecretKey(string strKey)
		{
			// The generated key is used only to learn the algorithm's key length, for example 32
			// bytes for RijndaelManaged by default.
			this.mobjCryptoService.GenerateKey();
			byte[] keyBytes = this.mobjCryptoService.Key;
			int keyLength = keyBytes.Length;
			if (strKey.Length > keyLength)
			{
				strKey = strKey.Substring(0, keyLength);
			}
			else if (strKey.Length < keyLength)
			{
				// A 10-character key text for a 32-byte key gets 22 trailing spaces.
				strKey = strKey.PadRight(keyLength, ' ');
			}
			return Encoding.ASCII.GetBytes(strKey);
		}

		private byte[] GetInitIV(string strIV)
		{
			// As with the key, only the IV length matters here, for example 16 bytes for Rijndael.
			this.mobjCryptoService.GenerateIV();
			byte[] ivBytes = this.mobjCryptoService.IV;
			int ivLength = ivBytes.Length;
			if (strIV.Length > ivLength)
			{
				strIV = strIV.Substring(0, ivLength);
			}
			else if (strIV.Length < ivLength)
			{
				strIV = strIV.PadRight(ivLength, ' ');
			}
			return Encoding.ASCII.GetBytes(strIV);
		}

		public string EncryptString(string encryptString)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(encryptString);
			MemoryStream memoryStream = new MemoryStream();
			this.mobjCryptoService.Key = this.GetSecretKey(this.Key);
			this.mobjCryptoService.IV = this.GetInitIV(this.Key);
			ICryptoTransform transform = this.mobjCryptoService.CreateEncryptor();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
			cryptoStream.Write(bytes, 0, bytes.Length);
			// Writes the final padded block; without it the last block would be missing from the
			// output.
			cryptoStream.FlushFinalBlock();
			memoryStream.Close();
			byte[] result = memoryStream.ToArray();
			memoryStream.Flush();
			return Convert.ToBase64String(result);
		}

		public string DecryptString(string decryptString)
		{
			try
			{
				byte[] buffer = Convert.FromBase64String(decryptString);
				MemoryStream stream = new MemoryStream(buffer, 0, buffer.Length);
				this.mobjCryptoService.Key = this.GetSecretKey(this.Key);
				this.mobjCryptoService.IV = this.GetInitIV(this.Key);
				ICryptoTransform transform = this.mobjCryptoService.CreateDecryptor();
				CryptoStream cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Read);
				StreamReader streamReader = new StreamReader(cryptoStream);
				// StreamReader decodes as UTF-8 by default, matching the UTF-8 encoding in
				// EncryptString.
				return streamReader.ReadToEnd();
			}
			catch
			{
				// Bad Base64, a wrong key or bad padding all end up here.
				return "";
			}
		}

		public string My_JiaMi(string oldCode)
		{
			string result = "";
			string codeKey = "YOUR_NUMERIC_KEY";
			char shifted = '0';
			int value = 0;
			for (int index = 0; index < oldCode.Length; index++)
			{
				// Shifts each character up by 3, so 'A' (65) becomes 'D' (68).
				shifted = (char)(oldCode[index] + 3);
				// Combines the digits at index and index+1 into a number, so '4','7' gives 47. The
				// key text must be longer than the input, or this indexing throws.
				char keyChar = (char)((codeKey[index] - 48) * 10 + (codeKey[index + 1] - 48));
				// For example, 68 XOR 47 gives 107.
				value = shifted ^ keyChar;
				string hex = value.ToString("NUMBER_FORMAT");
				if (hex.Length < 2)
				{
					hex = "PAD" + hex;
				}
				result = result + hex;
			}
			return result;
		}

		public string My_JieMi(string oldCode)
		{
			string result = "";
			string codeKey = "YOUR_NUMERIC_KEY";
			char decoded = '0';
			int value = 0;
			for (int index = 0; index < oldCode.Length / 2; index++)
			{
				// Reads two characters at a time as a hexadecimal value.
				value = int.Parse(oldCode.Substring(index * 2, 2), NumberStyles.HexNumber);
				char keyChar = (char)((codeKey[index] - 48) * 10 + (codeKey[index + 1] - 48));
				// Reverses the encoding steps in order: first the XOR with the same digit pair,
				// then the shift of 3.
				value = (value ^ keyChar) - 3;
				decoded = (char)value;
				result = result + Convert.ToString(decoded);
			}
			return result;
		}
	}
}
