/*
 * Holds program-wide settings as static members of the partial class global_Set. The static
 * constructor gives each field it touches a default value. Some defaults are literals; others come
 * from GetText by numeric id. The small internal helpers below either read those values back or
 * pass calls on to a settings cache, the ASP.NET session, the DataType converters and IniSetting.
 * The static constructor runs once per application domain, before the class is first used, so each
 * getter returns these defaults unless later code assigns new values.
 */
using System;
namespace Frame
{
    public partial class global_Set
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static global_Set()
        {
            // This call comes before any field is assigned, so it has finished before the first
            // GetText lookup below runs.
            InitializeRuntime();
            // The cache field starts out null. The Cache helpers further down never read this
            // field; they work only on the cache object passed to them as an argument.
            iGlobalSetCache = null;
            isApp = false;
            // Text defaults are fetched by numeric id through GetText and converted with ToString.
            // Any exception thrown here surfaces as a TypeInitializationException on first use of
            // global_Set, and the type then stays unusable for the rest of the application domain.
            _printCompanyName = GetText(5664).ToString();
            // These point settings start as whole numbers: 10, 10 and 0. GetJiFenJinE,
            // GetJiFenZheXian and GetJiFenXiaoShu return them through their properties.
            _JiFen_JinE = 10;
            _JiFen_ZheXian = 10;
            _JiFen_XiaoShu = 0;
            _UseMultiCode = 0;
            _Allow特价商品积分 = true;
            _Allow产生负库存 = true;
            _isPrintMustCheck = true;
            _isSelectSellPrice = false;
            // _Is_启用副单位 is stored as text, not as a bool, which is why GetSubUnitEnabled returns
            // object. sSoft_是否正式 is later filled from the same id 3450, so both start with the
            // same text.
            _Is_启用副单位 = GetText(3450).ToString();
            _Is_自动计算主单位数量 = true;
            // Date-like settings such as _date已处理日期 and _date最后上传日期 start as empty strings, not
            // DateTime values. Code that parses them sees an empty string until one is set.
            _date已处理日期 = "";
            // Day counts start at 365 here, and at 30 for the near-expiry days and the no-return
            // days further down. GetClearZeroStockDays and GetNearExpiryDays return the first two.
            _i几天后清空0库存 = 365;
            _Is_使用商品属性 = false;
            _Is_强制刷卡选顾客 = false;
            _Is_入库窗口禁止修改成本价 = false;
            _DB_备份路径 = GetText(3456).ToString();
            _is_连锁模式 = false;
            _is_启用条码包含功能 = false;
            _is_售价方案 = "";
            _str_折扣规则 = GetText(3496).ToString();
            // ToString stores the enum member's own name as the default text. Renaming that member
            // of Type_成本核算 therefore changes the stored default, and any saved value that no
            // longer matches it.
            _str_成本核算 = Type_成本核算.个别计价法.ToString();
            _Is_启用有效期 = false;
            _Is_启用库存区分供应商 = false;
            _is_启用顾客积分自定义 = false;
            _i商品近效期天数 = 30;
            _is_显示期初建账页 = true;
            _date最后上传日期 = "";
            _Used_用户号 = "";
            _str_商品条码生成规则 = GetText(5680).ToString();
            _is_商品条码生成 = false;
            _str_售价取整单位 = GetText(3532).ToString();
            _str_售价进位规则 = GetText(3538).ToString();
            _i销售几天后不能退货 = 30;
            _str_商品重复检测 = GetText(3550).ToString();
            _is_检测数值过大的错误 = true;
            // MobilePayMent is created here, during type initialization. Any failure in its
            // constructor is reported the same way as a failed GetText lookup.
            payment = new MobilePayMent();
            _str_用户卡号 = "";
            _str_用户密码 = "";
            // As with the cost method, the default is the name of a Type_IP获取方式 member turned into
            // text.
            str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            // DateTime.MinValue is the earliest value DateTime can hold, so any real date compares
            // later than this starting value.
            dt_宣传信息不显示 = DateTime.MinValue;
            str_新海账号 = "";
            str_新海密码 = "";
            str_服务器IP = "";
            str_实例名或端口号 = "";
            // Both service switches below start enabled, and the channel port starts at 9090.
            int_新海通道_端口号 = 9090;
            Is_启用新海账号服务 = true;
            Is_启用新海远程通道服务 = true;
            is_显示虚拟库存 = false;
            type_显示虚拟库存方式 = GetText(5780).ToString();
            use_code = GetText(5792).ToString();
            reg_code = "";
            install_Date = GetText(5848).ToString();
            lastOperator = "";
            lastOffice = "";
            _LimitLibID = 0;
            programName = "";
            int_本机默认业务员ID = 0;
            sLoginName = GetText(5872).ToString();
            sPassword = "";
            sServerName = GetText(5880).ToString();
            sIniDataBase = GetText(5902).ToString();
            sDBToolPwd = GetText(5920).ToString();
            is启用动画线 = true;
            SellReportFormat = GetText(5930).ToString();
            isDefaultPrice_History = false;
            sn_短信群发 = "";
            pw_短信群发 = "";
            qydm_短信群发 = "";
            is启用条码部分匹配 = false;
            i_条码开始位 = 1;
            i_条码长度 = 1;
            _type_入库价格输入 = GetText(5940).ToString();
            str_本机操作员ID = "";
            str_本机业务员ID = "";
            type_商品选择模式 = GetText(5964).ToString();
            sMoneyBoxPort = GetText(5976).ToString();
            sCustomerDisplayPort = GetText(5988).ToString();
            sCustomerDisplayBrand = GetText(6002).ToString();
            sCustomerDisplayPortBit = GetText(6010).ToString();
            iAutoUnLockMoneyBox = 0;
            sReportStyle = GetText(6022).ToString();
            sReportTitle1 = "";
            sReportTitle2 = "";
            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;
            is_Pos显示打印预览 = false;
            Pos_OutLib = "";
            Pos_OutLib_Fixed = true;
            PosKey = GetText(6046).ToString();
            is_启用电子秤 = false;
            str_电子秤_商品条码 = GetText(6294).ToString();
            str_电子秤_金额 = GetText(6304).ToString();
            str_电子秤_单价 = GetText(6316).ToString();
            // Both decimal-place settings for the scale read the same id, 6326, so they start with
            // identical text.
            str_电子秤_金额_小数位 = GetText(6326).ToString();
            str_电子秤_单价_小数位 = GetText(6326).ToString();
            addGoodsType = GetText(6332).ToString();
            str_弹出钱箱密码 = "";
            str_界面放大倍数 = GetText(6348).ToString();
            Cloud_Date = "";
            is_启用网店功能 = false;
            // Both intervals start at 3600. Their names carry 秒, and read as seconds that is one
            // hour.
            int_间隔N秒抓包 = 3600;
            int_间隔N秒同步 = 3600;
            // dt_最后抓包时间 is the clock time at type initialization, not a stored value, so an
            // interval measured from it begins when the class is first used.
            dt_最后抓包时间 = GetNow();
            is_找零自动变成预收款 = false;
            isAccessDatabase = true;
            str_单机数据库类型 = GetText(6364).ToString();
            is_仓库软件 = false;
            is_沙箱测试 = false;
            int_SQL执行标记 = 0;
            Cloud_Enable_云备份 = false;
            Cloud_Smtp端口 = 0;
            Cloud_Pop端口 = 0;
            Cloud_Smtp服务器地址 = "";
            Cloud_Pop服务器地址 = "";
            Cloud_User = "";
            Cloud_PassWord = "";
            Cloud_MaxBoxSiz = 2048;
            _ComputerNum = 1;
            en_版本名称 = en_软件版本.ver_标准版;
            // AppStartPath must be assigned before xmlFileName, ReportPath and save_log_Path,
            // because each of those is built by appending text to it. If AppStartPath came later,
            // they would be built from a null value.
            AppStartPath = Concat2(GetStartupPath(), GetText(6380)).ToString();
            xmlFileName = Concat2(AppStartPath, GetText(6386)).ToString();
            _xml_RightFile = "";
            ConnectString = "";
            isRegistered = false;
            willThrowSqlError = true;
            ReportPath = Concat2(AppStartPath, GetText(6436)).ToString();
            // GetNow is called again here, separately from the call for dt_最后抓包时间, so the two
            // values can differ slightly. CurrentDate keeps only the date part: 14:30 on a day
            // becomes 00:00 of that same day.
            DateTime c = GetNow();
            CurrentDate = c.Date;
            sSoftVersion = GetText(6454).ToString();
            sSoftSource = "";
            sSoft_是否正式 = GetText(3450).ToString();
            IsHave_表格工具使用权 = false;
            // sNowOperatorID and sNowOfficeID both start from id 6466, so they hold the same text
            // until one of them is changed.
            sNowOperatorID = GetText(6466).ToString();
            _sNowOperatorName = GetText(6474).ToString();
            sNowOfficeID = GetText(6466).ToString();
            sNowOfficeName = "";
            sCurrentWindowName = "";
            save_log_Path = Concat2(AppStartPath, GetText(6484)).ToString();
            // default(Rectangle) has X, Y, Width and Height all set to 0.
            MainFormContent = default(System.Drawing.Rectangle);
            IInteraction = null;
            reg_type = "";
        }

        /// <summary>
        /// Each Cache helper casts cache to IGlobalSetCache and name to string, then forwards the
        /// call. A cache that does not implement the interface, or a name that is not a string,
        /// throws InvalidCastException. A null cache passes the cast but throws
        /// NullReferenceException when the method is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CacheGet(object cache, object name)
        {
            return ((IGlobalSetCache)cache).Get变量((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CacheGetString(object cache, object name)
        {
            return ((IGlobalSetCache)cache).GetString_变量((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CacheGetBool(object cache, object name)
        {
            return ((IGlobalSetCache)cache).Getbool_变量((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CacheGetInt(object cache, object name)
        {
            return ((IGlobalSetCache)cache).GetInt_变量((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal CacheGetDecimal(object cache, object name)
        {
            return ((IGlobalSetCache)cache).GetDecimal_变量((string)name);
        }

        /// <summary>
        /// The bool returned by Update_变量 is passed back unchanged; this helper adds no checks of
        /// its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CacheUpdate(object cache, object name, object value)
        {
            return ((IGlobalSetCache)cache).Update_变量((string)name, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
        }

        /// <summary>
        /// The id is handed on unchanged, and the result comes back as object. Callers in the
        /// constructor convert it with ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// The Call helpers forward to this class's own static GetString_变量, Add_变量, GetInt_变量 and
        /// Getbool_变量. No cache object is involved; each one only casts name to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CallGetString(object name)
        {
            return GetString_变量((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallAdd(object name, object value)
        {
            Add_变量((string)name, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CallGetInt(object name)
        {
            return GetInt_变量((string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CallGetBool(object name)
        {
            return Getbool_变量((string)name);
        }

        /// <summary>
        /// HttpContext.Current is null outside an ASP.NET request, for example in a desktop
        /// process. Passing that null to ContextSession then throws when Session is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CurrentHttpContext()
        {
            return System.Web.HttpContext.Current;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ContextSession(object context)
        {
            return ((System.Web.HttpContext)context).Session;
        }

        /// <summary>
        /// The HttpSessionState indexer returns null for a key that has never been set. SessionSet
        /// overwrites any value already stored under the same key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SessionGet(object session, object key)
        {
            return ((System.Web.SessionState.HttpSessionState)session)[(string)key];
        }

        /// <summary>
        /// The conversion rules for odd input are those of DataType.int_from_obj. This wrapper only
        /// passes the value through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SessionSet(object session, object key, object value)
        {
            ((System.Web.SessionState.HttpSessionState)session)[(string)key] = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        /// <summary>
        /// Reads the printCompanyName property rather than the _printCompanyName field, so any
        /// logic in that property's getter applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrintCompanyName()
        {
            return printCompanyName;
        }

        /// <summary>
        /// All three arguments are cast to string, so the string overload of
        /// IniSetting.SaveGlobalSet is the one chosen. A non-string argument throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveSettingText(object section, object key, object value)
        {
            return IniSetting.SaveGlobalSet((string)section, (string)key, (string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetJiFenJinE()
        {
            return JiFen_JinE;
        }

        /// <summary>
        /// Every int converts to decimal exactly through the implicit conversion; for example, 10
        /// becomes 10m.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int value)
        {
            return value;
        }

        /// <summary>
        /// The decimal is passed as it is, so the decimal overload of SaveGlobalSet is used instead
        /// of the string one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveSettingDecimal(object section, object key, decimal dVal)
        {
            return IniSetting.SaveGlobalSet((string)section, (string)key, dVal);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetJiFenZheXian()
        {
            return JiFen_ZheXian;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetJiFenXiaoShu()
        {
            return JiFen_XiaoShu;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAllowSpecialPricePoints()
        {
            return Allow特价商品积分;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAllowNegativeStock()
        {
            return Allow产生负库存;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetUseMultiCode()
        {
            return UseMultiCode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetBarcodeContainsEnabled()
        {
            return is_启用条码包含功能;
        }

        /// <summary>
        /// Returns object because Is_启用副单位 holds text, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSubUnitEnabled()
        {
            return Is_启用副单位;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetAutoCalcMainUnit()
        {
            return Is_自动计算主单位数量;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetPrintMustCheck()
        {
            return isPrintMustCheck;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetSelectSellPrice()
        {
            return isSelectSellPrice;
        }

        /// <summary>
        /// Returns the processed-date text, which is an empty string unless it has been set since
        /// initialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProcessedDate()
        {
            return date已处理日期;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetClearZeroStockDays()
        {
            return i几天后清空0库存;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetNearExpiryDays()
        {
            return i商品近效期天数;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetForceCardCustomer()
        {
            return Is_强制刷卡选顾客;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetLockInboundCost()
        {
            return Is_入库窗口禁止修改成本价;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackupPath()
        {
            return DB_备份路径;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetChainMode()
        {
            return is_连锁模式;
        }

        /// <summary>
        /// Despite its is_ prefix, is_售价方案 holds text, and it starts as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPriceScheme()
        {
            return is_售价方案;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDiscountRule()
        {
            return str_折扣规则;
        }

        /// <summary>
        /// Returns the cost-method text, which by default is the name of the Type_成本核算 member
        /// assigned in the constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCostMethod()
        {
            return str_成本核算;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetExpiryEnabled()
        {
            return Is_启用有效期;
        }
    }
}
