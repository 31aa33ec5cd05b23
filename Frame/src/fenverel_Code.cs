/*
 * Decides whether this installation is licensed. A registration type matching a keyed value passes
 * at once. Otherwise it decrypts useNum, splits it and global_Set.reg_code on '-', seeds Random
 * from the second decrypted field and requires the generated five-digit number to equal the second
 * registration field. Any mismatch or exception falls back to the hardware dongle. GetNewHardNum
 * separately builds a machine identifier from disk, CPU or volume serials, recording the source in
 * _ErrCode, and passes it through FormatDiskSn.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Frame
{
    public static class fenverel_Code
    {
        /// <summary>
        /// Encrypted text that fenverelCode decrypts to get the registration fields; the static
        /// constructor sets it to empty.
        /// </summary>
        public static string useNum;
        public static bool _testOk;
        public static bool _曾经测试;
        /// <summary>
        /// Set by GetNewHardNum to a keyed value that marks which fallback source supplied the
        /// identifier.
        /// </summary>
        public static string _ErrCode;

      [MethodImpl(MethodImplOptions.NoInlining)] public static bool fenverelCode()
{
	if (IsSameString(global_Set.reg_type, KEY(190438))) //验证机号,免于验证
	{
		return true;
	}
	bool isRight;
	try//验证机号
	{
		SymmetryCrypt crypt = new SymmetryCrypt((String)KEY(190460));
	 
		String s = (String)DecryptText(crypt, useNum);//对id用3des解密得出 注册序列号
		String s2 = global_Set.reg_code;
	 
		// Both arrays are indexed at [1], so input with fewer than two dash-separated fields
		// throws; a non-numeric field makes ToInt throw too, and the catch then tries the dongle.
		string[] strs = (String[])SplitText(s, new Char[] { '-' });//按-进行拆分
		string[] regStrs = (String[])SplitText(s2, new Char[] { '-' });
		// Example: a field of "1000" gives 1000 ^ 785138 = 784666, plus safeSetting.xor_add; the
		// addition wraps silently on overflow in the default unchecked context.
		int initv = (ToInt(strs[1]) ^ 785138) + GetXorAdd();//计算种子数 
		Random rd = new Random(initv);
		// Random.Next excludes its upper bound, so the value lies in 10000..99998 and is always
		// five digits; the same seed repeats the same value.
		int xinum = NextRandom(rd, 10000, 99999);//产生随机数。这个数在加密时也同样按这个加密方式加密了
		bool isrightnum = IsSameString(regStrs[1], xinum.ToString());//比对发生的随机数和当初加密时生成的随机数!!!
		if (isrightnum)
		{
			isRight = true;
		}
		else
		{
			isRight = CheckDog();
		}
	}
	catch
	{
		isRight = CheckDog();
	}
	return isRight;
}

      [MethodImpl(MethodImplOptions.NoInlining)] private static bool fenverelDog()
{
		try
		{
			// The && short-circuits, so OpenDog runs only when at least one dongle was found.
			if (FindDog() >= 1 && OpenDog())//如果获取到加密狗并成功打开加密狗
			{
				if (!CheckUserPin())//检验狗加密pin ,检查校验pin成功可以访问狗
				{
					// The dongle is closed on PIN failure too, before returning false.
					CloseDog();//关闭狗
					return false;
				}
				String DogHardNum = (String)GetDogHardNum();        //读取狗的硬件序列号
				// Reads, from offset 899, as many characters as the hardware number has.
				String dogText = (String)ReadDog(899, TextLength(DogHardNum));
				CloseDog();//关闭狗
				if (TextStartsWith(dogText, KEY(187650)))
				{
					return false;
				}
				// Drops the first five characters; text shorter than five makes Remove throw,
				// which the catch turns into false.
				dogText = (String)RemoveText(dogText, 0, 5);
				return IsSameString(dogText, DogHardNum);//比对 能读出自己写的东西
			}
			return false;
		}
		catch
		{
			return false;
		}
	}

      [MethodImpl(MethodImplOptions.NoInlining)] public static String GetNewHardNum() //获取cpu和disk序列号
{
		String HardDiskNum1 = "";
		String HardDiskNum2 = "";
		String retStrTemp = "";

		//硬盘序列号
		try
		{
			HardDiskNum1 = (String)TrimText(GetHddInfo(0).SerialNumber);
		}
		catch { }

		try
		{
			HardDiskNum2 = (String)TrimText(GetDiskNumber.getHD_Number());
		}
		catch { }

	    retStrTemp = "";
		// Takes the first disk serial if it is longer than 4 characters, else the second, else the
		// CPU id, and then the volume serial if the CPU id is under 5 characters. Each failed
		// lookup is swallowed and leaves an empty string.
		if (TextLength(HardDiskNum1) > 4)
		{
			retStrTemp = HardDiskNum1;
		}
		else if (TextLength(HardDiskNum2) > 4)
		{
			retStrTemp = HardDiskNum2;
		}
		else
		{
			try
			{
				retStrTemp = (String)TrimText(GetDiskNumber.getCPU());
				_ErrCode = (String)KEY(6326);
			}
			catch { }
			try
			{
				if (TextLength(retStrTemp) < 5)
				{
					retStrTemp = (String)GetVolumeSn(KEY(190478));
					_ErrCode = (String)KEY(21494);
				}
			}
			catch { }
		}
		// Final fallback is a keyed constant, so the result is never shorter than that value.
		if (TextLength(retStrTemp) < 5)
		{
			retStrTemp = (String)KEY(190486);
			_ErrCode = (String)KEY(21500);
		}
		return (String)FormatSn(retStrTemp);
}//获取cpu和disk序列号

      /// <summary>
      /// Maps every character to 0-9 or A-F. Characters between '9' and 'A' become '9', those below
      /// '0' become '0', and those above 'Z' become 'Z'. Then Q-Z drop by 33 (Q→'0', Z→'9') and G-P
      /// drop by 23 (G→'0', P→'9'). The order matters: a letter already shifted into the digits is
      /// no longer above 'F'.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)] private static String FormatDiskSn(Object DiskSn)
{
		string temp = "";
		string sData = (String)ToUpperText(TrimText(DiskSn));
		for (int xh = 0; xh < TextLength(sData); xh++)//遍历硬盘名
		{
			char code = CharAt(sData, xh);
			if (code > '9' && code < 'A')
			{
				code = '9';
			}
			if (code < '0')
			{
				code = '0';
			}
			if (code > 'Z')
			{
				code = 'Z';
			}
			if (code > 'P')
			{
				code = (char)(code - 33);
			}
			if (code > 'F')
			{
				code = (char)(code - 23);
			}
			temp = (String)ConcatText(temp, code);
		}
		temp = (String)ReplaceText(temp, KEY(340), KEY(10760));
		return temp;
	}

      [MethodImpl(MethodImplOptions.NoInlining)] static fenverel_Code()
{
		// Runs alwaysList111 before this constructor does any KEY lookup.
		alwaysList111();
		useNum = "";
		_testOk = true;
		_曾经测试 = false;
		_ErrCode = (String)KEY(21488);
}

      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object KEY(int c) {
				return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(c);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Boolean IsSameString(Object c,Object e) {
				// Casts both values to string and compares with the string == operator, which
				// compares by value; two nulls compare equal.
				return (((String )c)==((String )e));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object DecryptText(Object c,Object e) {
				return (((SymmetryCrypt )c).My_JieMi(((String )e)));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object SplitText(Object c,Object e) {
				return (((String )c).Split(((Char [] )e)));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Int32 ToInt(Object c) {
				return Convert.ToInt32((String )c);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Int32 GetXorAdd() {
				return safeSetting.xor_add;
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Int32 NextRandom(Object c,Int32 e,Int32 g) {
				return (((Random )c).Next(e,g));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Boolean CheckDog() {
				return fenverelDog();
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Int32 FindDog() {
				return DogFunction.FindDog();
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Boolean OpenDog() {
				return DogFunction.OpenDog();
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Boolean CheckUserPin() {
				return DogFunction.Check_UserPin();
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Boolean CloseDog() {
				return DogFunction.CloseDog();
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object GetDogHardNum() {
				return DogFunction.GetDog_HardNum();
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Int32 TextLength(Object c) {
				return (((String )c).Length);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object ReadDog(Int32 iLocation,Int32 length) {
				return DogFunction.ReadDog(iLocation,length);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Boolean TextStartsWith(Object c,Object e) {
				return (((String )c).StartsWith(((String )e)));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object RemoveText(Object c,Int32 e,Int32 g) {
				return (((String )c).Remove(e,g));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static HardDiskInfo GetHddInfo(Byte driveIndex) {
				return AtapiDevice.GetHddInfo(driveIndex);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object TrimText(Object c) {
				return (((String )c).Trim());
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object GetVolumeSn(Object c) {
				return GetDiskSN.GetDiskVolumeSN(((String )c));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object FormatSn(Object c) {
				return FormatDiskSn(c);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object ToUpperText(Object c) {
				return (((String )c).ToUpper());
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Char CharAt(Object c,Int32 e) {
				return (((String )c)[e]);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object ConcatText(Object c,Object e) {
				// string.Concat(object, object) calls ToString on the boxed char, appending one
				// character.
				return string.Concat(c,e);
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static Object ReplaceText(Object c,Object e,Object g) {
				return (((String )c).Replace(((String )e),((String )g)));
			}
      [MethodImpl(MethodImplOptions.NoInlining)] internal static void alwaysList111() {
		cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
	}
    }
}
