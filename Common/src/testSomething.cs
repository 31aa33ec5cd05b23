/*
 * Decides whether the program counts as registered, and gives a "current" time that cannot fall
 * below a stored time. dai_ma_right accepts one registration type outright. Otherwise it checks a
 * code pair decrypted from uuu and rrr, and if that fails it falls back to a hardware dongle check
 * through gou_cuo_wu3, which retries gou_cuo_wu. getNow_RRQQ combines getXXTT_RRQQ with the clock.
 */
using System;
using System.IO;
using System.Threading;
using Frame;
namespace Common{

	public static class testSomething {
		/// <summary>
		/// Encrypted registration strings, which callers must set before dai_ma_right, since the
		/// static constructor leaves them empty.
		/// </summary>
		public static string uuu;
		public static string rrr;
		public static bool _testHenHao;
		public static bool _tested;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool dai_ma_right()
		{
			string str3;
			string str4;
			string[] array2;
			string[] array;
			int num;
			Random random;
			bool flag;
			bool result;
			if (global_Set.reg_type == "5")
			{
				result = true;
			}
			else
			{
				try
				{
					SymmetryCrypt symmetryCrypt = new SymmetryCrypt("syrolia@luoluocn~common");
					str4 = (string)symmetryCrypt.DecryptString(uuu);
					array2 = str4.Split(new char[]
					{
						'-'
					});
					str3 = (string)symmetryCrypt.DecryptString(rrr);
					array = str3.Split(new char[]
					{
						'-'
					});
					// The third '-'-separated field of uuu seeds Random, so the same seed always
					// yields the same number, which must equal rrr's third field; Next excludes
					// its upper bound, so valid codes run from 10000 to 99998.
					num = Convert.ToInt32(array2[2]) ^ 667981;
					num += safeSetting.xor_add;
					random = new Random(num);
					flag = (array[2] == random.Next(10000, 99999).ToString());
					if (!flag)
					{
						result = !gou_cuo_wu3();
					}
					else
					{
						result = true;
					}
				}
				catch
				{
					// Any decryption, missing-field or number-format failure lands here and gets
					// the same dongle fallback as a mismatch.
					result = !gou_cuo_wu3();
				}
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool gou_cuo_wu3()
		{
			// True means failure; there are up to three attempts 300 ms apart, stopping at the
			// first success, so a working dongle adds no delay.
			bool result = gou_cuo_wu();
			if (result)
			{
				Thread.Sleep(300);
				result = gou_cuo_wu();
				if (result)
				{
					Thread.Sleep(300);
					result = gou_cuo_wu();
				}
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool gou_cuo_wu()
		{
			string text;
			string text2;
			try
			{
				// Every failure path reports true, and the dongle is closed after a successful
				// open except when an exception is thrown.
				if (DogFunction.FindDog() < 1)
				{
					return true;
				}
				if (!DogFunction.OpenDog())
				{
					return true;
				}
				if (!DogFunction.Check_UserPin())
				{
					DogFunction.CloseDog();
					return true;
				}
				text = DogFunction.Hard_MD5(1, "dldto/o|ro");
				text2 = DogFunction.Soft_MD5("dldto/o|ro", "dldto/o\u007fctvd!yy3ko84");
				DogFunction.CloseDog();
				// Passes only when the dongle's hash equals the locally computed one.
				return text != text2;
			}
			catch
			{
				return true;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DateTime getNow_RRQQ()
		{
			// Takes the later of the two times, so setting the clock back does not move the result
			// earlier.
			DateTime result = getXXTT_RRQQ();
			if (result > DateTime.Now)
			{
				return result;
			}
			return DateTime.Now;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static DateTime getXXTT_RRQQ()
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.System);
			if (text.Length < 3)
			{
				text = Environment.SystemDirectory;
			}
			if (text.Length < 3)
			{
				text = "DateCreated";
			}
			// The last fallback name is a relative path, so it is looked up in the working
			// directory.
			if (Directory.Exists(text))
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(text);
				return directoryInfo.CreationTime;
			}
			// The registry value counts seconds from a fixed base date, and any result before the
			// year 2000 is replaced with the current time.
			int seconds = CommonX.LoadRegInt("Software\\luoluocommon");
			DateTime dateTime = DateTime.Parse("2015-05-30").AddSeconds((double)seconds);
			if (dateTime.Year < 2000)
			{
				dateTime = DateTime.Now;
			}
			return dateTime;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static testSomething()
		{
			uuu = "";
			rrr = "";
			_testHenHao = true;
			_tested = false;
		}
	}
}
