/*
 * Holds the program's global settings and session values as static members of the partial class
 * global_Set, so every caller shares one copy. Each setting property reads the isApp flag on every
 * get and set: when it is false the value lives in a private backing field, and when it is true
 * the value goes through Get变量, GetInt_变量, Getbool_变量 and Add_变量, which pass it to
 * iGlobalSetCache. Those helpers return null, 0 or false, and Add_变量 drops the write, while no
 * cache is assigned. So iGlobalSetCache should be assigned before isApp is set to true, or
 * app-mode reads only see those fallback values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Runtime.CompilerServices;
using System.Timers;
namespace Frame
{
    public partial class global_Set
    {
        #region 动态字符串处理
        /// <summary>
        /// Store behind every app-mode read and write. While it is null, Get变量 returns null,
        /// GetString_变量 returns "", Getbool_变量 returns false, GetInt_变量 and GetDecimal_变量 return 0,
        /// and Add_变量 does nothing.
        /// </summary>
        public static IGlobalSetCache iGlobalSetCache = null;
        /// <summary>
        /// Read again on every property access, so flipping it at runtime switches the source at
        /// once. Values already held in backing fields are not copied into the cache, and cached
        /// values are not copied back.
        /// </summary>
        public static Boolean isApp = false;
        /// <summary>
        /// 打印设置所使用的变量
        /// </summary>
        private static String _printCompanyName;
        /// <summary>
        /// String settings use keys with the "st_" prefix, so this one is stored under
        /// "st_printCompanyName". The cast passes a null through, but throws InvalidCastException
        /// if the cache holds a non-string under that key.
        /// </summary>
        public static String printCompanyName { get { if (!isApp) return _printCompanyName; else return (String)global_Set.Get变量("st_" + "printCompanyName"); } set { if (isApp) global_Set.Add_变量("st_" + "printCompanyName", value); else _printCompanyName = value; } }


        /// <summary>
        /// //比如9:2,://表示N元换1积分
        /// </summary>
        private static int _JiFen_JinE;
        /// <summary>
        /// Int settings use the bare property name as the key. In app mode with no cache, the
        /// getter returns 0 and the setter's value is lost.
        /// </summary>
        public static int JiFen_JinE { get { if (!isApp) return _JiFen_JinE; else return global_Set.GetInt_变量("JiFen_JinE"); } set { if (isApp) global_Set.Add_变量("JiFen_JinE", value); else _JiFen_JinE = value; } }


        /// <summary>
        /// //比如9:2,9表示0-9消费不获得积分，2表示10-19消费1积分,19-29消费2积分
        /// </summary>
        private static int _JiFen_ZheXian;
        public static int JiFen_ZheXian { get { if (!isApp) return _JiFen_ZheXian; else return global_Set.GetInt_变量("JiFen_ZheXian"); } set { if (isApp) global_Set.Add_变量("JiFen_ZheXian", value); else _JiFen_ZheXian = value; } }
        /// <summary>
        /// 积分几位小数,例如选择1，9元得到90积分，选择0，9元得到9积分
        /// </summary>
        private static int _JiFen_XiaoShu;
        public static int JiFen_XiaoShu { get { if (!isApp) return _JiFen_XiaoShu; else return global_Set.GetInt_变量("JiFen_XiaoShu"); } set { if (isApp) global_Set.Add_变量("JiFen_XiaoShu", value); else _JiFen_XiaoShu = value; } }


        /// <summary>
        /// 商品编码的生成规则，暂时没用_用哪种商品编码生成规则方式
        /// </summary>
        private static int _UseMultiCode;
        /// <summary>
        /// The setter writes only the backing field, even in app mode. So with isApp true, setting
        /// 3 and then reading returns whatever GetInt_变量("UseMultiCode") gives, not 3.
        /// </summary>
        public static int UseMultiCode { get { if (!isApp) return _UseMultiCode; else return global_Set.GetInt_变量("UseMultiCode"); } set { _UseMultiCode = value; } }
        /// <summary>
        /// 允许参与特价商品积分
        /// </summary>
        private static bool _Allow特价商品积分;
        /// <summary>
        /// Bool settings follow the int pattern: the bare key is read through Getbool_变量 and
        /// written through Add_变量 with the boxed bool.
        /// </summary>
        public static bool Allow特价商品积分 { get { if (!isApp) return _Allow特价商品积分; else return global_Set.Getbool_变量("Allow特价商品积分"); } set { if (isApp) global_Set.Add_变量("Allow特价商品积分", value); else _Allow特价商品积分 = value; } }
        /// <summary>
        /// 允许产生负库存
        /// </summary>
        private static bool _Allow产生负库存;
        public static bool Allow产生负库存 { get { if (!isApp) return _Allow产生负库存; else return global_Set.Getbool_变量("Allow产生负库存"); } set { if (isApp) global_Set.Add_变量("Allow产生负库存", value); else _Allow产生负库存 = value; } }
        /// <summary>
        /// 小票打印前必须先保存
        /// </summary>
        private static bool _isPrintMustCheck;
        public static bool isPrintMustCheck { get { if (!isApp) return _isPrintMustCheck; else return global_Set.Getbool_变量("isPrintMustCheck"); } set { if (isApp) global_Set.Add_变量("isPrintMustCheck", value); else _isPrintMustCheck = value; } }
        /// <summary>
        /// 开单时，从列表中曾选择过的销售价格选择
        /// </summary>
        private static bool _isSelectSellPrice;
        public static bool isSelectSellPrice { get { if (!isApp) return _isSelectSellPrice; else return global_Set.Getbool_变量("isSelectSellPrice"); } set { if (isApp) global_Set.Add_变量("isSelectSellPrice", value); else _isSelectSellPrice = value; } }

        //是否启用副单位，"启用", "禁用"
        private static String _Is_启用副单位;
        /// <summary>
        /// Holds the text "启用" or "禁用" rather than a bool, so callers must compare strings. An
        /// unset value reads as null in both modes.
        /// </summary>
        public static String Is_启用副单位 { get { if (!isApp) return _Is_启用副单位; else return (String)global_Set.Get变量("st_" + "Is_启用副单位"); } set { if (isApp) global_Set.Add_变量("st_" + "Is_启用副单位", value); else _Is_启用副单位 = value; } }
        //是否自动计算主单位数量
        private static Boolean _Is_自动计算主单位数量;
        /// <summary>
        /// Like UseMultiCode, the setter only touches the backing field. In app mode the getter
        /// still answers from the cache.
        /// </summary>
        public static Boolean Is_自动计算主单位数量 { get { if (!isApp) return _Is_自动计算主单位数量; else return global_Set.Getbool_变量("Is_自动计算主单位数量"); } set { _Is_自动计算主单位数量 = value; } }

        //上次已经处理过的库存零售日期
        private static String _date已处理日期;
        /// <summary>
        /// The date is kept as a string, so its format is whatever the writer stored. In app mode
        /// the setter does not reach the cache.
        /// </summary>
        public static String date已处理日期 { get { if (!isApp) return _date已处理日期; else return (String)global_Set.Get变量("st_" + "date已处理日期"); } set { _date已处理日期 = value; } }
        //几天没有进货，并且零库存禁止清除零库存商品资料
        private static int _i几天后清空0库存;
        public static int i几天后清空0库存 { get { if (!isApp) return _i几天后清空0库存; else return global_Set.GetInt_变量("i几天后清空0库存"); } set { if (isApp) global_Set.Add_变量("i几天后清空0库存", value); else _i几天后清空0库存 = value; } }

        private static Boolean _Is_使用商品属性;
        public static Boolean Is_使用商品属性 { get { if (!isApp) return _Is_使用商品属性; else return global_Set.Getbool_变量("Is_使用商品属性"); } set { _Is_使用商品属性 = value; } }

        /// <summary>
        /// The false initializer only matters in non-app mode. In app mode the getter answers from
        /// the cache, and the setter writes only this field.
        /// </summary>
        private static Boolean _Is_强制刷卡选顾客 = false;
        public static Boolean Is_强制刷卡选顾客 { get { if (!isApp) return _Is_强制刷卡选顾客; else return global_Set.Getbool_变量("Is_强制刷卡选顾客"); } set { _Is_强制刷卡选顾客 = value; } }


        //进货窗口中禁止修改成本价吗
        private static Boolean _Is_入库窗口禁止修改成本价;
        public static Boolean Is_入库窗口禁止修改成本价 { get { if (!isApp) return _Is_入库窗口禁止修改成本价; else return global_Set.Getbool_变量("Is_入库窗口禁止修改成本价"); } set { _Is_入库窗口禁止修改成本价 = value; } }


        private static String _DB_备份路径;
        /// <summary>
        /// The backup path is read from "st_DB_备份路径" in app mode, but it can only be assigned to
        /// the backing field.
        /// </summary>
        public static String DB_备份路径 { get { if (!isApp) return _DB_备份路径; else return (String)global_Set.Get变量("st_" + "DB_备份路径"); } set { _DB_备份路径 = value; } }
        //是否启用连锁模式，是和否选择
        private static Boolean _is_连锁模式 = false;
        /// <summary>
        /// Round-trips fully in both modes: a set with isApp true goes to Add_变量, and the get reads
        /// the same key back through Getbool_变量.
        /// </summary>
        public static Boolean is_连锁模式 { get { if (!isApp) return _is_连锁模式; else return global_Set.Getbool_变量("is_连锁模式"); } set { if (isApp) global_Set.Add_变量("is_连锁模式", value); else _is_连锁模式 = value; } }


        //启用条码包含功能：设置N位条码前缀、后缀。例如：售价条码等
        private static Boolean _is_启用条码包含功能 = false;
        /// <summary>
        /// The default false applies only outside app mode, and the setter never writes to the
        /// cache.
        /// </summary>
        public static Boolean is_启用条码包含功能 { get { if (!isApp) return _is_启用条码包含功能; else return global_Set.Getbool_变量("is_启用条码包含功能"); } set { _is_启用条码包含功能 = value; } }


        //售价方案：多个售价暂时根据会员等级算出能打几折购买
        private static String _is_售价方案 = "0";
        /// <summary>
        /// The "0" initializer is used only when isApp is false. With isApp true and no cache,
        /// Get变量 returns null and the cast yields null, not "0".
        /// </summary>
        public static String is_售价方案 { get { if (!isApp) return _is_售价方案; else return (String)global_Set.Get变量("st_" + "is_售价方案"); } set { if (isApp) global_Set.Add_变量("st_" + "is_售价方案", value); else _is_售价方案 = value; } }
        //折扣规则
        /// <summary>
        /// 4：代表开单的商品金额,不含第四个参数，就不能打折
        /// </summary>
        private static String _str_折扣规则;
        /// <summary>
        /// Stored under "st_str_折扣规则" in app mode. Its format is free text parsed elsewhere, so no
        /// validation happens here.
        /// </summary>
        public static String str_折扣规则 { get { if (!isApp) return _str_折扣规则; else return (String)global_Set.Get变量("st_" + "str_折扣规则"); } set { if (isApp) global_Set.Add_变量("st_" + "str_折扣规则", value); else _str_折扣规则 = value; } }
        //成本核算规则
        /// <summary>
        /// 关系到损益处理。本月成本和上月结转有关系
        /// </summary>
        private static String _str_成本核算;
        public static String str_成本核算 { get { if (!isApp) return _str_成本核算; else return (String)global_Set.Get变量("st_" + "str_成本核算"); } set { if (isApp) global_Set.Add_变量("st_" + "str_成本核算", value); else _str_成本核算 = value; } }


        //启用有效期
        private static Boolean _Is_启用有效期;
        //库存区分供应商
        private static Boolean _Is_启用库存区分供应商 = false;
        //启用顾客积分自定义
        private static Boolean _is_启用顾客积分自定义;
        //商品临近的天数
        private static int _i商品近效期天数;
        //是否显示期初建账页
        private static Boolean _is_显示期初建账页;
        //上次上传的日期
        private static String _date最后上传日期;
        //上线的用户号
        private static String _Used_用户号;
      
        ///每日一报的手机号
        private static String _str_每日一报手机号;
        //商品编码自动生成的条件
        private static String _str_商品条码生成规则;
        //商品条码自动生成开关
        private static Boolean _is_商品条码生成;
        //使用售价取整单位为“整位、十位、百位”，默认元角分方式选择，售价的小数取整到个、十、百为单位;
        private static string _str_售价取整单位;
        //"四舍五入"、"进位入账"
        private static String _str_售价进位规则;

        //N几天内销售过的，才能退货
        private static int _i销售几天后不能退货;

        //"允许重复"、"同一供应商只有名称一样的时候才冲突","只要名称一样供应商不同就冲突"
        private static String _str_商品重复检测;
        //数值过大错误提示开启
        private static Boolean _is_检测数值过大的错误;

        public static MobilePayMent payment;
        private static string _str_用户卡号;
        private static string _str_用户密码;
        public static string str_IP获取方式;
        /// <summary>
        /// Initialised from CommonFun.Date_SqlMinValue when the type is first initialised.
        /// </summary>
        public static DateTime dt_宣传信息不显示 = CommonFun.Date_SqlMinValue;

        public static string str_新海账号;
        public static string str_新海密码;
        public static string str_服务器IP;

        public static string str_实例名或端口号;
       
        public static int int_新海通道_端口号;
        public static Boolean Is_启用新海账号服务;
        public static Boolean Is_启用新海远程通道服务;
        public static Boolean is_显示虚拟库存;
        public static string type_显示虚拟库存方式;

        /// <summary>
        /// Start as "" rather than null, so string operations on them don't hit a null before they
        /// are assigned.
        /// </summary>
        public static string use_code = "";
        public static string reg_code = "";

        public static string install_Date = "";
        public static string lastOperator = "";
        public static string lastOffice = "";
        /// <summary>
        /// 由于更新哥属，如果跳转需要先跳本部门
        /// </summary>
        public static int _LimitLibID;//权限仓库ID
        public static string programName;
        /// <summary>
        /// 本机默认业务员ID
        /// </summary>
        public static int int_本机默认业务员ID = 0;
        /// <summary>
        /// Login and server strings start empty and are filled in elsewhere; nothing in this class
        /// checks them.
        /// </summary>
        public static string sLoginName = "";//前台登录使用的登录名
        public static string sPassword = "";
        public static string sServerName = "";
        public static string sIniDataBase = "";
        public static string sDBToolPwd = "";//数据库控制密码
        #endregion
        /// <summary>
        /// 动画线设置
        /// </summary>
        public static bool is启用动画线 = false;
        public static string SellReportFormat = "";
        //用于报表打印格式存储
        public static bool isDefaultPrice_History = false;
        public static string sn_短信群发 = "";
        public static string pw_短信群发 = "";
        public static string qydm_短信群发 = "";
        /// <summary>
        /// 是否启用条码部分匹配
        /// </summary>
        public static bool is启用条码部分匹配 = false;
        public static int i_条码开始位;
        public static int i_条码长度;

        /// <summary>
        /// 进货价格只用含税处理
        /// </summary>
        private static string _type_入库价格输入 = "含税,不含税";
        public static string str_本机操作员ID;
        public static string str_本机业务员ID;
        /// <summary>
        /// 商品资料选择模式
        /// </summary>
        public static string type_商品选择模式;
        /// <summary>
        /// "none" marks that no port is configured; sCustomerDisplayPort uses the same marker.
        /// </summary>
        public static string sMoneyBoxPort = "none";//钱箱串口
        public static string sCustomerDisplayPort = "none";   //流水显示串口
        public static string sCustomerDisplayBrand;		 //流水显示品牌
        public static string sCustomerDisplayPortBit;              //流水显示位
        /// <summary>
        /// Used as a flag: 0 means no and 1 means yes. Other values are not range-checked here.
        /// </summary>
        public static int iAutoUnLockMoneyBox = 0;//0否1是
        public static string sReportStyle;//小票样式
        public static string sReportTitle1;//页头1
        public static string sReportTitle2;//页头2
        public static string sReportFootnote1;//页脚1
        public static string sReportFootnote2; //页脚2
        /// <summary>
        /// Same 0/1 convention as iAutoUnLockMoneyBox.
        /// </summary>
        public static int iPrintPiaoWithPay = 0;//结算后是否自动打印小票
        public static bool is_Pos显示打印预览;
        public static string Pos_OutLib = "";
        public static bool Pos_OutLib_Fixed = false;
        public static string PosKey;
        public static bool is_启用电子秤;
        public static string str_电子秤_商品条码;
        public static string str_电子秤_金额;
        public static string str_电子秤_单价;
        public static  string str_电子秤_金额_小数位;
        public static string str_电子秤_单价_小数位;
        public static string addGoodsType;//录入商品方式
        public static string str_弹出钱箱密码;
        /// <summary>
        /// app中读取的系统放大倍数
        /// </summary>
        public static string str_界面放大倍数;
        public static string Cloud_Date;
        public static Boolean is_启用网店功能;
        public static int int_间隔N秒抓包;
        public static int int_间隔N秒同步;
        /// <summary>
        /// DateTime.Now is evaluated once, during static initialisation of global_Set, so the
        /// starting value is the moment the class was first used.
        /// </summary>
        public static DateTime dt_最后抓包时间 = DateTime.Now;
        public static Boolean is_找零自动变成预收款 = false;
        public static Boolean isAccessDatabase;
        public static string str_单机数据库类型;
        public static Boolean is_仓库软件;
        public static Boolean is_沙箱测试;
        public static int int_SQL执行标记;
        //云备份信息
        public static Boolean Cloud_Enable_云备份;
        public static int Cloud_Smtp端口;
        public static int Cloud_Pop端口;
        public static string Cloud_Smtp服务器地址;
        public static string Cloud_Pop服务器地址;
        public static string Cloud_User;
        public static string Cloud_PassWord;
        public static decimal Cloud_MaxBoxSiz;
        /// <summary>
        /// Like the other private fields without a property here, it can only be reached from code
        /// inside global_Set.
        /// </summary>
        private static int _ComputerNum;
        public static en_软件版本 en_版本名称;
        public static string AppStartPath;
        public static string xmlFileName;
        private static string _xml_RightFile;
        public static string ConnectString;
        public static bool isRegistered;
        /// <summary>
        /// Defaults to false until some caller assigns it.
        /// </summary>
        public static Boolean willThrowSqlError = false;
        public static string ReportPath;
        public static DateTime CurrentDate;
        public static string sSoftVersion;  //软件版本
        public static string sSoftSource;   //软件出处
        public static string sSoft_是否正式;  //1（正式）、空（不是正式版）		
        public static Boolean IsHave_表格工具使用权;//是否有表格工具的使用权
        public static string sNowOperatorID;//当前操作员编号
        private static String _sNowOperatorName;
        public static string sNowOfficeID;//当前部门编号
        public static string sNowOfficeName;//当前部门名称
        public static string sCurrentWindowName=""; 
        //顾客资料、商品选择、商品分类所用的设置
        public static string 客户称呼 = "顾客";//"顾客"：顾客资料只选售价；其它：显示顾客类别和折扣
        public static Boolean is_有送货功能;
        public static Boolean is_显示商品库位;
        public static int type_拼音码匹配方式;//1：拼音码从头匹配，其它：整码匹配
        public static Boolean is_拼音码模糊匹配;
        public static string zbda商品资料_采购查询快捷键 = "";
        public static Boolean is不控制商品库;//不控制商品库时不能增删商品分类
        public static string s_店内码打印方式 = "";//价签打印的排序，空为不排序
        //提示文字
        public static string s_请确认提示 = "请确认";
        public static string s_操作错误提示 = "操作错误";
        public static string s_确认 = "确认";
        public static string s_删除将影响数据使用提示 = "该分类下存在商品，删除将影响数据使用，是否删除分类及其商品?";
        public static string s_是否删除当前类型 = "是否删除当前分类?";
        //作用于进、出、销、存
        public static string save_log_Path;
        #region 权限标签

        /// <summary>
        /// Shared references to permission-label controls; they stay null until assigned.
        /// </summary>
        public static System.Windows.Forms.Control Ctrl_库存;   //权限标签
        public static System.Windows.Forms.Control Ctrl_现金;   //权限标签
        public static System.Windows.Forms.Control Ctrl_应收;   //权限标签
        public static System.Windows.Forms.Control Ctrl_应付;   //权限标签
        public static Rectangle MainFormContent;

        #endregion






        public static IInterAction IInteraction;
        public static string reg_type;
        /// <summary>
        /// Returns the raw object from the cache, or null when there is no cache. Callers cast it
        /// themselves, as the string properties do. NoInlining keeps each of these helpers as its
        /// own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object Get变量(string key)
        {
            if (global_Set.iGlobalSetCache != null)
            {
                return global_Set.iGlobalSetCache.Get_变量(key);
            }
            return null;
        }
        /// <summary>
        /// Returns "" only when there is no cache. With a cache, the cast passes a stored null
        /// through and throws if the stored value is not a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetString_变量(string key)
        {
            if (global_Set.iGlobalSetCache != null)
            {
                return (String)global_Set.iGlobalSetCache.Get_变量(key);
            }
            return "";
        }
        /// <summary>
        /// Without a cache the answer is false, which cannot be told apart from a stored false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean Getbool_变量(string key)
        {
            if (global_Set.iGlobalSetCache != null)
            {
                return global_Set.iGlobalSetCache.Get_变量Bool(key);
            }
            return false;
        }
        /// <summary>
        /// Returns 0 when there is no cache, so a missing cache and a setting of 0 look the same to
        /// callers such as JiFen_JinE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInt_变量(string key)
        {
            if (global_Set.iGlobalSetCache != null)
            {
                return global_Set.iGlobalSetCache.Get_变量Int(key);
            }
            return 0;
        }
        /// <summary>
        /// Returns 0 without a cache, the same fallback as GetInt_变量.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetDecimal_变量(string key)
        {
            if (global_Set.iGlobalSetCache != null)
            {
                return global_Set.iGlobalSetCache.Get_变量Decimal(key);
            }
            return 0;
        }
        /// <summary>
        /// Has no return value, so when iGlobalSetCache is null the write is dropped and the caller
        /// gets no sign of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Add_变量(string key, object value)
        {
            if (global_Set.iGlobalSetCache != null)
            {
                global_Set.iGlobalSetCache.Add_变量(key, value);
            }
        }
        /// <summary>
        /// All state is static, so instances created through this empty constructor carry no data
        /// of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global_Set()
        {
        }
    }
}
