/*
 * Exposes program-wide settings as static properties of the partial global_Set class, and each
 * property picks its store from the global_Set.isApp flag on every access. When isApp is true, the
 * first group reads and writes entries through Method.GetAppConfigValue and
 * Method.UpDateAppConfig. From LimitLibID on, the properties use CRegedit values under
 * CRegedit.DefaultROOT and CRegedit.DefaultPath instead. When isApp is false, every property uses
 * its static backing field. The flag is checked on each call, so switching isApp at run time moves
 * every property to the other store without copying values across.
 */
using System;
using System.Windows.Forms;


namespace Frame
{
    #region 公共类
    public partial class global_Set
    {
        #region 公共变量

        #region 启用有效期
        /// <summary>
        /// Is_启用有效期
        /// </summary>
        public static bool Is_启用有效期
        {
            // The config entry goes through Convert.ToBoolean. A missing (null) entry reads as
            // false, and text that is not a boolean literal such as "True" or "false" throws
            // FormatException.
            get
            {
                if (global_Set.isApp)
                {
                    return Convert.ToBoolean(Method.GetAppConfigValue("Is_启用有效期"));
                }
                else
                {
                    return _Is_启用有效期;
                }
            }
            set
            {
                if (global_Set.isApp)
                {
                    // Under isApp only the config entry changes and the backing field keeps its
                    // old value. If isApp is later turned off, the getter returns that older field
                    // value, not this one.
                    Method.UpDateAppConfig("Is_启用有效期", value);
                    return;
                }
                else
                {
                    _Is_启用有效期 = value;
                }
            }
        }
        #endregion

        #region 是否启用区分库存供应商
        /// <summary>
        ///  Is_启用库存区分供应商
        /// </summary>
        public static bool Is_启用库存区分供应商
        {
            // Follows the Is_启用有效期 pattern with the config key of the same name. With isApp false,
            // the value is read from and written to the backing field only.
            get
            {
                if (global_Set.isApp)
                {
                    return Convert.ToBoolean(Method.GetAppConfigValue("Is_启用库存区分供应商"));
                }
                else
                {
                    return _Is_启用库存区分供应商;
                }
            }
            set
            {
                if (global_Set.isApp)
                {
                    Method.UpDateAppConfig("Is_启用库存区分供应商", value);
                    return;
                }
                else
                {
                    _Is_启用库存区分供应商 = value;
                }
            }
        }
        #endregion

        #region 启用顾客积分自定义
        /// <summary>
        /// is_启用顾客积分自定义
        /// </summary>
        public static bool is_启用顾客积分自定义
        {
            // The config key is spelled with a lowercase "is_" exactly as the property name, and
            // reads and writes must use this same spelling.
            get
            {
                if (global_Set.isApp)
                {
                    return Convert.ToBoolean(Method.GetAppConfigValue("is_启用顾客积分自定义"));
                }
                else
                {
                    return _is_启用顾客积分自定义;
                }
            }
            set
            {
                if (global_Set.isApp)
                {
                    // Passes the bool as it stands. A later read converts whatever text the config
                    // holds with Convert.ToBoolean.
                    Method.UpDateAppConfig("is_启用顾客积分自定义", value);
                    return;
                }
                else
                {
                    _is_启用顾客积分自定义 = value;
                }
            }
        }
        #endregion

        #region 商品近效期天数
        /// <summary>
        /// i商品近效期天数
        /// </summary>
        public static int i商品近效期天数
        {
            get
            {
                if (global_Set.isApp)
                {
                    // Convert.ToInt32 turns a missing (null) entry into 0. Non-numeric text throws
                    // FormatException, and a number outside the Int32 range throws
                    // OverflowException. For example, an entry of "30" yields 30.
                    return Convert.ToInt32(Method.GetAppConfigValue("i商品近效期天数"));
                }
                else
                {
                    return _i商品近效期天数;
                }
            }
            set
            {
                // With isApp on the value goes to the config file, otherwise to the in-memory field.
                if (global_Set.isApp)
                {
                    Method.UpDateAppConfig("i商品近效期天数", value);
                    return;
                }
                else
                {
                    _i商品近效期天数 = value;
                }
            }
        }
        #endregion

        #region 是否显示期初建账页
        /// <summary>
        /// 控制期初建账页是否显示
        /// </summary>
        ///  is_显示期初建账页
        public static bool is_显示期初建账页
        {
            // Same bool conversion as the other flags, so a missing entry reads as false.
            get
            {
                if (global_Set.isApp)
                {
                    return Convert.ToBoolean(Method.GetAppConfigValue("is_显示期初建账页"));
                }
                else
                {
                    return _is_显示期初建账页;
                }
            }
            set
            {
                // With isApp on the value goes to the config file, otherwise to the field.
                if (global_Set.isApp)
                {
                    Method.UpDateAppConfig("is_显示期初建账页", value);
                    return;
                }
                else
                {
                    _is_显示期初建账页 = value;
                }
            }
        }
        #endregion

        #region 最后上传日期
        /// <summary>
        /// date最后上传日期
        /// </summary>
        public static string date最后上传日期
        {
            // Unlike the settings above, the setter writes only the backing field. With isApp on,
            // an assigned value never reaches the config and this getter keeps returning the
            // config entry.
            get
            {
                if (global_Set.isApp)
                {
                    // "as string" yields null instead of throwing when the entry is absent or not
                    // a string, so callers must accept null here.
                    return Method.GetAppConfigValue("date最后上传日期") as string;
                }
                else
                {
                    return _date最后上传日期;
                }
            }
            set
            {
                // Writes the field regardless of isApp, so the assignment is only visible to the
                // getter while isApp is false.
                _date最后上传日期 = value;
            }
        }
        #endregion

        #region 存储用户id
        /// <summary>
        /// Used_用户号
        /// </summary>
        static public string Used_用户号
        {
            // Same split as date最后上传日期: reads follow isApp, writes always go to the backing field.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("Used_用户号") as string;
                }
                else
                {
                    return _Used_用户号;
                }

            }
            set
            {
                // Under isApp this assignment does not change what the getter returns.
                _Used_用户号 = value;
            }
        }
        #endregion

        #region 发送每日一报的的手机号
        /// <summary>
        /// str_每日一报手机号
        /// </summary>
        public static string str_每日一报手机号
        {
            // Reads come from the config entry under isApp and from the field otherwise, with null
            // possible in both cases.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_每日一报手机号") as string;
                }
                else
                {
                    return _str_每日一报手机号;
                }
      
            }
            set
            {
                // Writes the field only, whatever isApp says.
                _str_每日一报手机号 = value;
            }
        }
        #endregion

        #region 商品条码生成规则
        /// <summary>
        /// str_商品条码生成规则
        /// </summary>
        public static string str_商品条码生成规则
        {
            // Unlike the neighbouring string settings, both getter and setter follow isApp, so an
            // assigned rule is stored in the config when isApp is on.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_商品条码生成规则") as string;
                }
                else
                {
                    return _str_商品条码生成规则;
                }
      
            }
            set
            {
                if (global_Set.isApp)
                {
                    Method.UpDateAppConfig("str_商品条码生成规则", value);
                    return;
                }
                else
                {
                    _str_商品条码生成规则 = value;
                }
            }
        }
        #endregion

        #region 设置是否启用条码生成
        /// <summary>
        /// is_商品条码生成
        /// </summary>
        public static bool is_商品条码生成
        {
            // Reads and writes both follow isApp, and a missing config entry reads as false.
            get
            {
                if (global_Set.isApp)
                {
                    return Convert.ToBoolean(Method.GetAppConfigValue("is_商品条码生成"));
                }
                else
                {
                    return _is_商品条码生成;
                }
            }
            set
            {
                if (global_Set.isApp)
                {
                    Method.UpDateAppConfig("is_商品条码生成", value);
                    return;
                }
                else
                {
                    _is_商品条码生成 = value;
                }
            }
        }
        #endregion

        #region 设置零售价使用哪一位取整
        /// <summary>
        /// str_售价取整单位
        /// </summary>
        public static string str_售价取整单位
        {
            // Reads follow isApp, but the setter writes only the backing field.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_售价取整单位") as string;
                }
                else
                {
                    return _str_售价取整单位;
                }

            }
            set
            {
                // Under isApp an assigned value is not saved and the getter keeps returning the
                // config entry.
                _str_售价取整单位 = value;
            }
        }
        #endregion

        #region 设置零售价进位规则
        /// <summary>
        /// str_售价进位规则
        /// </summary>
        public static string str_售价进位规则
        {
            // Same split as str_售价取整单位: config or field on read, field only on write.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_售价进位规则") as string;
                }
                else
                {
                    return _str_售价进位规则;
                }

            }
            set
            {
                _str_售价进位规则 = value;
            }
        }
        #endregion

        #region 销售几天后不能退货
        /// <summary>
        /// i销售几天后不能退货
        /// </summary>
        public static int i销售几天后不能退货
        {
            get
            {
                if (global_Set.isApp)
                {
                    // A missing entry converts to 0. Non-numeric or out-of-range text throws as in
                    // i商品近效期天数.
                    return Convert.ToInt32(Method.GetAppConfigValue("i销售几天后不能退货"));
                }
                else
                {
                    return _i销售几天后不能退货;
                }
            }
            set
            {
                // The int is written to the config entry under isApp, otherwise to the field.
                if (global_Set.isApp)
                {
                    Method.UpDateAppConfig("i销售几天后不能退货", value);
                    return;
                }
                else
                {
                    _i销售几天后不能退货 = value;
                }
            }
        }
        #endregion

        #region 商品录入重复检测规则
        /// <summary>
        /// str_商品重复检测
        /// </summary>
        public static string str_商品重复检测
        {
            // Reads follow isApp, and the value may be null when the entry is absent.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_商品重复检测") as string;
                }
                else
                {
                    return _str_商品重复检测;
                }

            }
            set
            {
                // Writes the field only, whatever isApp says.
                _str_商品重复检测 = value;
            }
        }
        #endregion

        #region 检测数值过大的错误
        /// <summary>
        /// Is_检测数值过大的错误
        /// </summary>
        public static bool is_检测数值过大的错误
        {
            get
            {
                if (global_Set.isApp)
                {
                    // The config key starts with a capital "Is_" while the property name starts
                    // with lowercase "is_". The key string here is the one read.
                    return Convert.ToBoolean(Method.GetAppConfigValue("Is_检测数值过大的错误"));
                }
                else
                {
                    return _is_检测数值过大的错误;
                }
            }
            set
            {
                // There is no config write, so under isApp an assigned value does not affect this
                // getter.
                _is_检测数值过大的错误 = value;
            }
        }
        #endregion


        #region APi接口配置
        /// <summary>
        /// 接口提供的账号
        /// </summary>
        public static string str_用户卡号
        {
            // Reads follow isApp, but the setter stores only into the field.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_用户卡号") as string;
                }
                else
                {
                    return _str_用户卡号;
                }

            }
            // Under isApp the assigned account text is kept only in memory and the getter keeps
            // returning the config entry.
            set
            {
                _str_用户卡号 = value;
            }
        }
        #endregion

        #region APi接口配置
        /// <summary>
        /// 接口提供的密码
        /// </summary>
        public static string str_用户密码
        {
            // Same read and write split as str_用户卡号.
            get
            {
                if (global_Set.isApp)
                {
                    return Method.GetAppConfigValue("str_用户密码") as string;
                }
                else
                {
                    return _str_用户密码;
                }

            }
            set
            {
                // Writes the field only, so under isApp the getter keeps returning the config
                // entry.
                _str_用户密码 = value;
            }
        }
        #endregion
        #endregion




        #region 存储图片所在的库
        /// <summary>
        /// 库ID
        /// </summary>
        /// LimitLibID
        public static int LimitLibID
        {
            // From here on, isApp switches to CRegedit values under CRegedit.DefaultROOT and
            // CRegedit.DefaultPath instead of the config file.
            get
            {
                if (global_Set.isApp)
                {
                    // The registry value goes through Convert.ToInt32, so a missing value gives 0
                    // and non-numeric content throws.
                    return Convert.ToInt32(CRegedit.GetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "LimitLibID"));
                }
                else
                {
                    return _LimitLibID;
                }

            }
            set
            {
                if (global_Set.isApp)
                {
                    // There is no early return, unlike the config setters. The else branch still
                    // keeps the field unchanged under isApp.
                    CRegedit.SetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "LimitLibID", value);
                }
                else
                {
                    _LimitLibID = value;
                }
            }
        }
        #endregion
        #region 入库价格输入
        /// <summary>
        /// 类型
        /// </summary>
        /// type_入库价格输入
        public static string type_入库价格输入
        {
            get
            {
                if (global_Set.isApp)
                {
                    // The registry value name is "Type_入库价格输入" with a capital T, differing from
                    // the property name. "as string" returns null for a missing or non-string
                    // value.
                    return CRegedit.GetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "Type_入库价格输入") as string;
                }
                else
                {
                    return _type_入库价格输入;
                }

            }
            set
            {
                if (global_Set.isApp)
                {
                    // Stores the string under that same capitalised value name, so reads and
                    // writes stay paired.
                    CRegedit.SetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "Type_入库价格输入", value);
                }
                else
                {
                    _type_入库价格输入 = value;
                }
            }
        }
        #endregion

        #region 电脑识别号
        /// <summary>
        /// 电脑识别号
        /// </summary>
        /// ComputerNum
        public static int ComputerNum
        {
            get
            {
                if (global_Set.isApp)
                {
                    // Converts the registry value with Convert.ToInt32, so a missing value reads
                    // as 0.
                    return Convert.ToInt32(CRegedit.GetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "ComputerNum"));
                }
                else
                {
                    return _ComputerNum;
                }

            }
            set
            {
                if (global_Set.isApp)
                {
                    CRegedit.SetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "ComputerNum", value);
                }
                else
                {
                    _ComputerNum = value;
                }
            }
        }
        #endregion
        #region 权限设置
        /// <summary>
        /// 权限设置
        /// </summary>
        /// xml_RightFile
        public static string xml_RightFile
        {
            get
            {
                if (global_Set.isApp)
                {
                    // Reads the registry value named "XML_RIGHTFILE" under isApp.
                    return CRegedit.GetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "XML_RIGHTFILE") as string;
                }
                else
                {
                    return _xml_RightFile;
                }
            }
            set
            {
                // The setter writes only the field, so under isApp an assigned path is not written
                // to the registry.
                _xml_RightFile = value;
            }
        }
        #endregion
        #region 存储现在操作名
        /// <summary>
        /// Reads and writes both follow isApp, using the registry value "NOWOPERATORNAME" or the
        /// backing field.
        /// </summary>
        public static string sNowOperatorName
        {
            get
            {
                if (global_Set.isApp)
                {
                    return CRegedit.GetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "NOWOPERATORNAME") as string;
                }
                else
                {
                    return _sNowOperatorName;
                }

            }
            set
            {
                if (global_Set.isApp)
                {
                    // Stores the name in the registry, and the getter reads it back from that same
                    // value name.
                    CRegedit.SetRegedit(CRegedit.DefaultROOT, CRegedit.DefaultPath, "NOWOPERATORNAME", value);
                }
                else
                {
                    _sNowOperatorName = value;
                }
            }
        }
        #endregion
    }
    #endregion
}
