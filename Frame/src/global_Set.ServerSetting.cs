/*
 * Copies global_Set's shared settings, and the payment object's fields, between static fields and
 * the settings table in both directions. Saving runs one chain of && calls, so the first write
 * that returns false stops the chain and the settings after it are not sent, while the ones before
 * it have already gone. Loading reads the whole table once with IniSetting.selectAll and hands
 * that DataTable to every lookup. LoadAll_ServerSetting ends by loading the payment settings from
 * the same table, whereas SaveAll_ServerSetting leaves them to SaveAll_PayMent. The private
 * helpers turn text, numbers and flags into the forms IniSetting stores, and back again.
 */
using System;
using System.Data;

namespace Frame
{
    /// <summary>
    /// The settings shared by every workstation, kept in the database's settings table through
    /// IniSetting: one row per setting, grouped under ServerSettingGroup and named as the property.
    /// The payment settings are grouped as MobilePayMent names them ("微信支付", "支付宝支付").
    /// Numbers are stored as decimals, flags as 1 or 0.
    /// </summary>
    public partial class global_Set
    {
        /// <summary>
        /// The group for every general setting; changing it would leave rows saved under the old
        /// group unread, so loads would keep the fields' current values.
        /// </summary>
        private const string ServerSettingGroup = "global_Set";
        /// <summary>
        /// The two wallet groups keep apart settings with the same name, such as 开发者AppID, which is
        /// stored once under each group.
        /// </summary>
        private const string WxPayGroup = "微信支付";
        private const string AliPayGroup = "支付宝支付";

        /// <summary>
        /// Saves the shared settings; false at the first one that could not be written.
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            // Each name string here must match the one LoadAll_ServerSetting reads, or the saved
            // row is never found. The int settings widen to decimal in SaveNumber. dt_最后抓包时间 is
            // written as text to the second and read back through DataType.ToDateTime.
            return SaveText(ServerSettingGroup, "printCompanyName", printCompanyName)
                && SaveNumber(ServerSettingGroup, "JiFen_JinE", JiFen_JinE)
                && SaveNumber(ServerSettingGroup, "JiFen_ZheXian", JiFen_ZheXian)
                && SaveNumber(ServerSettingGroup, "JiFen_XiaoShu", JiFen_XiaoShu)
                && SaveNumber(ServerSettingGroup, "UseMultiCode", UseMultiCode)
                && SaveFlag(ServerSettingGroup, "Allow特价商品积分", Allow特价商品积分)
                && SaveFlag(ServerSettingGroup, "Allow产生负库存", Allow产生负库存)
                && SaveFlag(ServerSettingGroup, "isPrintMustCheck", isPrintMustCheck)
                && SaveFlag(ServerSettingGroup, "isSelectSellPrice", isSelectSellPrice)
                && SaveText(ServerSettingGroup, "Is_启用副单位", Is_启用副单位)
                && SaveFlag(ServerSettingGroup, "Is_自动计算主单位数量", Is_自动计算主单位数量)
                && SaveText(ServerSettingGroup, "date已处理日期", date已处理日期)
                && SaveNumber(ServerSettingGroup, "i几天后清空0库存", i几天后清空0库存)
                && SaveFlag(ServerSettingGroup, "Is_使用商品属性", Is_使用商品属性)
                && SaveFlag(ServerSettingGroup, "Is_强制刷卡选顾客", Is_强制刷卡选顾客)
                && SaveFlag(ServerSettingGroup, "Is_入库窗口禁止修改成本价", Is_入库窗口禁止修改成本价)
                && SaveText(ServerSettingGroup, "DB_备份路径", DB_备份路径)
                && SaveFlag(ServerSettingGroup, "is_连锁模式", is_连锁模式)
                && SaveFlag(ServerSettingGroup, "is_启用条码包含功能", is_启用条码包含功能)
                && SaveText(ServerSettingGroup, "is_售价方案", is_售价方案)
                && SaveText(ServerSettingGroup, "str_折扣规则", str_折扣规则)
                && SaveText(ServerSettingGroup, "str_成本核算", str_成本核算)
                && SaveFlag(ServerSettingGroup, "Is_启用有效期", Is_启用有效期)
                && SaveFlag(ServerSettingGroup, "Is_启用库存区分供应商", Is_启用库存区分供应商)
                && SaveFlag(ServerSettingGroup, "is_启用顾客积分自定义", is_启用顾客积分自定义)
                && SaveNumber(ServerSettingGroup, "i商品近效期天数", i商品近效期天数)
                && SaveFlag(ServerSettingGroup, "is_显示期初建账页", is_显示期初建账页)
                && SaveText(ServerSettingGroup, "date最后上传日期", date最后上传日期)
                && SaveText(ServerSettingGroup, "Used_用户号", Used_用户号)
                && SaveText(ServerSettingGroup, "str_每日一报手机号", str_每日一报手机号)
                && SaveText(ServerSettingGroup, "str_商品条码生成规则", str_商品条码生成规则)
                && SaveFlag(ServerSettingGroup, "is_商品条码生成", is_商品条码生成)
                && SaveText(ServerSettingGroup, "str_售价取整单位", str_售价取整单位)
                && SaveText(ServerSettingGroup, "str_售价进位规则", str_售价进位规则)
                && SaveNumber(ServerSettingGroup, "i销售几天后不能退货", i销售几天后不能退货)
                && SaveText(ServerSettingGroup, "str_商品重复检测", str_商品重复检测)
                && SaveFlag(ServerSettingGroup, "is_检测数值过大的错误", is_检测数值过大的错误)
                && SaveText(ServerSettingGroup, "str_用户卡号", str_用户卡号)
                && SaveText(ServerSettingGroup, "str_用户密码", str_用户密码)
                && SaveFlag(ServerSettingGroup, "is_启用网店功能", is_启用网店功能)
                && SaveText(ServerSettingGroup, "dt_最后抓包时间", dt_最后抓包时间.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// Reads the shared settings; a setting not stored yet keeps its current value. False when
        /// the settings table can't be read.
        /// </summary>
        public static bool LoadAll_ServerSetting()
        {
            // This one query serves every lookup below and the payment lookups as well.
            DataTable dt = IniSetting.selectAll();
            if (dt == null)
            {
                // Returns before any field is touched, so every setting, payment ones included,
                // keeps its value when no table comes back.
                return false;
            }
            printCompanyName = LoadText(ServerSettingGroup, "printCompanyName", printCompanyName, dt);
            JiFen_JinE = LoadInt(ServerSettingGroup, "JiFen_JinE", JiFen_JinE, dt);
            JiFen_ZheXian = LoadInt(ServerSettingGroup, "JiFen_ZheXian", JiFen_ZheXian, dt);
            JiFen_XiaoShu = LoadInt(ServerSettingGroup, "JiFen_XiaoShu", JiFen_XiaoShu, dt);
            UseMultiCode = LoadInt(ServerSettingGroup, "UseMultiCode", UseMultiCode, dt);
            Allow特价商品积分 = LoadFlag(ServerSettingGroup, "Allow特价商品积分", Allow特价商品积分, dt);
            Allow产生负库存 = LoadFlag(ServerSettingGroup, "Allow产生负库存", Allow产生负库存, dt);
            isPrintMustCheck = LoadFlag(ServerSettingGroup, "isPrintMustCheck", isPrintMustCheck, dt);
            isSelectSellPrice = LoadFlag(ServerSettingGroup, "isSelectSellPrice", isSelectSellPrice, dt);
            // Is_启用副单位 here, and is_售价方案 below, are text settings despite their prefix, so they go
            // through SaveText and LoadText like the other strings.
            Is_启用副单位 = LoadText(ServerSettingGroup, "Is_启用副单位", Is_启用副单位, dt);
            Is_自动计算主单位数量 = LoadFlag(ServerSettingGroup, "Is_自动计算主单位数量", Is_自动计算主单位数量, dt);
            date已处理日期 = LoadText(ServerSettingGroup, "date已处理日期", date已处理日期, dt);
            i几天后清空0库存 = LoadInt(ServerSettingGroup, "i几天后清空0库存", i几天后清空0库存, dt);
            Is_使用商品属性 = LoadFlag(ServerSettingGroup, "Is_使用商品属性", Is_使用商品属性, dt);
            Is_强制刷卡选顾客 = LoadFlag(ServerSettingGroup, "Is_强制刷卡选顾客", Is_强制刷卡选顾客, dt);
            Is_入库窗口禁止修改成本价 = LoadFlag(ServerSettingGroup, "Is_入库窗口禁止修改成本价", Is_入库窗口禁止修改成本价, dt);
            DB_备份路径 = LoadText(ServerSettingGroup, "DB_备份路径", DB_备份路径, dt);
            is_连锁模式 = LoadFlag(ServerSettingGroup, "is_连锁模式", is_连锁模式, dt);
            is_启用条码包含功能 = LoadFlag(ServerSettingGroup, "is_启用条码包含功能", is_启用条码包含功能, dt);
            is_售价方案 = LoadText(ServerSettingGroup, "is_售价方案", is_售价方案, dt);
            str_折扣规则 = LoadText(ServerSettingGroup, "str_折扣规则", str_折扣规则, dt);
            str_成本核算 = LoadText(ServerSettingGroup, "str_成本核算", str_成本核算, dt);
            Is_启用有效期 = LoadFlag(ServerSettingGroup, "Is_启用有效期", Is_启用有效期, dt);
            Is_启用库存区分供应商 = LoadFlag(ServerSettingGroup, "Is_启用库存区分供应商", Is_启用库存区分供应商, dt);
            is_启用顾客积分自定义 = LoadFlag(ServerSettingGroup, "is_启用顾客积分自定义", is_启用顾客积分自定义, dt);
            i商品近效期天数 = LoadInt(ServerSettingGroup, "i商品近效期天数", i商品近效期天数, dt);
            is_显示期初建账页 = LoadFlag(ServerSettingGroup, "is_显示期初建账页", is_显示期初建账页, dt);
            date最后上传日期 = LoadText(ServerSettingGroup, "date最后上传日期", date最后上传日期, dt);
            Used_用户号 = LoadText(ServerSettingGroup, "Used_用户号", Used_用户号, dt);
            str_每日一报手机号 = LoadText(ServerSettingGroup, "str_每日一报手机号", str_每日一报手机号, dt);
            str_商品条码生成规则 = LoadText(ServerSettingGroup, "str_商品条码生成规则", str_商品条码生成规则, dt);
            is_商品条码生成 = LoadFlag(ServerSettingGroup, "is_商品条码生成", is_商品条码生成, dt);
            str_售价取整单位 = LoadText(ServerSettingGroup, "str_售价取整单位", str_售价取整单位, dt);
            str_售价进位规则 = LoadText(ServerSettingGroup, "str_售价进位规则", str_售价进位规则, dt);
            i销售几天后不能退货 = LoadInt(ServerSettingGroup, "i销售几天后不能退货", i销售几天后不能退货, dt);
            str_商品重复检测 = LoadText(ServerSettingGroup, "str_商品重复检测", str_商品重复检测, dt);
            is_检测数值过大的错误 = LoadFlag(ServerSettingGroup, "is_检测数值过大的错误", is_检测数值过大的错误, dt);
            str_用户卡号 = LoadText(ServerSettingGroup, "str_用户卡号", str_用户卡号, dt);
            str_用户密码 = LoadText(ServerSettingGroup, "str_用户密码", str_用户密码, dt);
            is_启用网店功能 = LoadFlag(ServerSettingGroup, "is_启用网店功能", is_启用网店功能, dt);
            // The default is "" rather than the field, because dt_最后抓包时间 is a DateTime and this
            // lookup works on text; an empty result, whether from a missing row or an empty one,
            // leaves the field as it was.
            string lastGet = LoadText(ServerSettingGroup, "dt_最后抓包时间", "", dt);
            if (lastGet != "")
            {
                dt_最后抓包时间 = DataType.ToDateTime(lastGet);
            }
            // The payment settings come from the same table, with no second query.
            return LoadAll_PayMent(dt);
        }

        /// <summary>
        /// Saves the date the stock sales were last processed up to.
        /// </summary>
        public static bool Save_已处理日期()
        {
            // Writes the same group and name that SaveAll_ServerSetting uses for date已处理日期, so
            // both write the row that LoadAll_ServerSetting reads.
            return SaveText(ServerSettingGroup, "date已处理日期", date已处理日期);
        }

        /// <summary>
        /// Saves both wallets' settings; false at the first one that could not be written.
        /// </summary>
        public static bool SaveAll_PayMent()
        {
            // Saves the 微信支付 group first, then the 支付宝支付 group; a failure in the first stops
            // before any 支付宝支付 setting is written. These names must match LoadAll_PayMent's.
            return SaveFlag(WxPayGroup, "启用微信支付", payment.wx_启用微信支付)
                && SaveText(WxPayGroup, "开发者AppID", payment.wx_开发者AppID)
                && SaveText(WxPayGroup, "开发者商户号", payment.wx_开发者商户号)
                && SaveText(WxPayGroup, "开发者支付秘钥", payment.wx_开发者支付秘钥)
                && SaveText(WxPayGroup, "子商户商户号", payment.wx_子商户商户号)
                && SaveFlag(AliPayGroup, "启用支付宝支付", payment.ali_启用支付宝支付)
                && SaveText(AliPayGroup, "支付宝公钥", payment.ali_支付宝公钥)
                && SaveText(AliPayGroup, "开发者私钥", payment.ali_开发者私钥)
                && SaveText(AliPayGroup, "开发者AppID", payment.ali_开发者AppID)
                && SaveText(AliPayGroup, "开发者PID", payment.ali_开发者PID)
                && SaveText(AliPayGroup, "子商户PID", payment.ali_子商户PID)
                && SaveText(AliPayGroup, "应用授权令牌", payment.ali_应用授权令牌);
        }

        /// <summary>
        /// Reads both wallets' settings from dt, or from the database when dt is null; a setting
        /// not stored yet keeps its current value.
        /// </summary>
        public static bool LoadAll_PayMent(DataTable dt = null)
        {
            // A caller with no table of its own gets a fresh query; LoadAll_ServerSetting passes
            // its table, so the payment settings come from the same read.
            if (dt == null)
            {
                dt = IniSetting.selectAll();
            }
            if (dt == null)
            {
                // No payment field changes when no table can be had.
                return false;
            }
            payment.wx_启用微信支付 = LoadFlag(WxPayGroup, "启用微信支付", payment.wx_启用微信支付, dt);
            payment.wx_开发者AppID = LoadText(WxPayGroup, "开发者AppID", payment.wx_开发者AppID, dt);
            payment.wx_开发者商户号 = LoadText(WxPayGroup, "开发者商户号", payment.wx_开发者商户号, dt);
            payment.wx_开发者支付秘钥 = LoadText(WxPayGroup, "开发者支付秘钥", payment.wx_开发者支付秘钥, dt);
            payment.wx_子商户商户号 = LoadText(WxPayGroup, "子商户商户号", payment.wx_子商户商户号, dt);
            payment.ali_启用支付宝支付 = LoadFlag(AliPayGroup, "启用支付宝支付", payment.ali_启用支付宝支付, dt);
            payment.ali_支付宝公钥 = LoadText(AliPayGroup, "支付宝公钥", payment.ali_支付宝公钥, dt);
            payment.ali_开发者私钥 = LoadText(AliPayGroup, "开发者私钥", payment.ali_开发者私钥, dt);
            payment.ali_开发者AppID = LoadText(AliPayGroup, "开发者AppID", payment.ali_开发者AppID, dt);
            payment.ali_开发者PID = LoadText(AliPayGroup, "开发者PID", payment.ali_开发者PID, dt);
            payment.ali_子商户PID = LoadText(AliPayGroup, "子商户PID", payment.ali_子商户PID, dt);
            payment.ali_应用授权令牌 = LoadText(AliPayGroup, "应用授权令牌", payment.ali_应用授权令牌, dt);
            // Past the null checks this always returns true, since each lookup gives back a value
            // rather than a status.
            return true;
        }

        /// <summary>
        /// A null string is turned into "" before saving, so a field that was null is stored as
        /// empty text.
        /// </summary>
        private static bool SaveText(string group, string name, string value)
        {
            return IniSetting.SaveGlobalSet(group, name, value ?? "");
        }

        /// <summary>
        /// Every numeric setting passes through here as decimal; ints widen without loss, so 30 is
        /// stored as 30.
        /// </summary>
        private static bool SaveNumber(string group, string name, decimal value)
        {
            return IniSetting.SaveGlobalSet(group, name, value);
        }

        /// <summary>
        /// A flag becomes 1 for true and 0 for false, so LoadFlag can recognise it by comparing
        /// with 1.
        /// </summary>
        private static bool SaveFlag(string group, string name, bool value)
        {
            return SaveNumber(group, name, value ? 1 : 0);
        }

        /// <summary>
        /// Passes the field's present value as the fallback, together with the table already read.
        /// </summary>
        private static string LoadText(string group, string name, string current, DataTable dt)
        {
            return IniSetting.LoadGlobalSet(group, name, current, dt);
        }

        /// <summary>
        /// The result is cast to int, the type of the fields it fills.
        /// </summary>
        private static int LoadInt(string group, string name, int current, DataTable dt)
        {
            return (int)IniSetting.LoadGlobalSet(group, name, current, dt);
        }

        private static bool LoadFlag(string group, string name, bool current, DataTable dt)
        {
            // The flag goes in as 1 or 0 and comes out true only for exactly 1: a stored 1 reads
            // as true, while 0 or any other number, such as 2, reads as false.
            return IniSetting.LoadGlobalSet(group, name, current ? 1 : 0, dt) == 1;
        }
    }
}
