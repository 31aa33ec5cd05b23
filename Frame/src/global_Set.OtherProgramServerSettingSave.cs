/*
 * Copies setting values held in memory (mostly on Get, plus the payment object and two fields of
 * this class) into configuration through ConfigHelper.SetConfig, filing each value under a section
 * name and a key. Each method writes in a fixed order and stops at the first write that returns
 * false. Writes already made stay in place, and the writes after it are skipped. A result of true
 * means every checked write succeeded. The smaller Save_ methods rewrite a few of the
 * Server_Setting keys that SaveAll_ServerSetting also writes, so their key strings must match
 * exactly for both paths to update the same entry.
 */
using SqlHelper;
using XFrame;

namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// 保存服务器设置
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            // Soft_Setting is written first, so if this write fails, nothing else in the method is
            // written and false is returned.
            if (!ConfigHelper.SetConfig("Soft_Setting", "注册码", Get.注册码))
                return false;

            if (!ConfigHelper.SetConfig("Send_Setting", "发送时间", Get.发送间隔.ToString()))
                return false;

            // The result of this write is not checked, so a failure here neither stops the save
            // nor changes the returned value.
            ConfigHelper.SetConfig("Send_Setting", "发送版本号", Get.版本号.ToString());

            if (!ConfigHelper.SetConfig("Send_Setting", "发送次数", Get.发送次数.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Send_Setting", "启用发送", Get.启用发送.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用恒城通", Get.启用恒城通.ToString()))
                return false;

            // This key takes its value from Get.发送版本号, not from Get.版本号, which was written above
            // under Send_Setting.
            if (!ConfigHelper.SetConfig("Server_Setting", "上次发送信息序号", Get.发送版本号.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "是否启用工厂版", Get.是否启用工厂版.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "普通服务器1", Get.Server))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用工厂管理", Get.启用工厂管理.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用多仓库", Get.启用多仓库.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "多仓管理", Get.是否多仓库管理.ToString()))
                return false;

            // This is the same section and key that Save_已处理日期 writes, so both methods overwrite
            // one stored entry.
            if (!ConfigHelper.SetConfig("Server_Setting", "已处理日期", Get.已处理日期))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "下载版本号", Get.下载版本号.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "上传版本号", Get.上传版本号.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "自动下载最新信息", Get.自动下载最新信息.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "清空下载信息", Get.清空下载信息.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "普通服务器2", Get.Server2))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启动登录时下载最新信息", Get.启动登录时下载最新信息.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "次要服务器1", Get.次要服务器1))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "次要服务器2", Get.次要服务器2))
                return false;

            // Save_首次运行设置 also writes this key, with the same Get.发送时间 value.
            if (!ConfigHelper.SetConfig("Server_Setting", "上次发送时间", Get.发送时间))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用自动备份", Get.启用自动备份.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用启动登录", Get.启用启动登录.ToString()))
                return false;

            // These two values are passed without ToString, unlike the flags above. The same pair
            // is written again on its own by Save_上传模块使用情况.
            if (!ConfigHelper.SetConfig("Server_Setting", "启动登录时上传模块信息", Get.启动登录时上传模块信息))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "自动上传模块信息", Get.自动上传模块信息))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "客户服务器", Get.客户服务器))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "客户服务器2", Get.客户服务器2))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用声音提示", Get.启用声音提示.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用日志", Get.启用日志.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "上次发送信息序号", Get.发送版本号.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Client_Setting", "客户名称", Get.客户名称))
                return false;

            if (!ConfigHelper.SetConfig("Client_Setting", "客户电话", Get.客户电话))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "最大记录数", Get.最大记录数.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "启用自动抓包", Get.启用自动抓包.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "显示提示信息", Get.显示提示信息.ToString()))
                return false;

            // These two values come from fields of this class rather than from Get. The time is
            // stored as the text that its ToString returns.
            if (!ConfigHelper.SetConfig("Server_Setting", "启用网店功能", is_启用网店功能.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Server_Setting", "最后抓包时间", dt_最后抓包时间.ToString()))
                return false;

            if (!ConfigHelper.SetConfig("Computer_Setting", "电脑名称", Get.电脑名称))
                return false;

            // The last two writes are unchecked, so the method returns true even if they fail. The
            // sub-account serial is produced by calling Get.Computer电脑码() at save time.
            ConfigHelper.SetConfig("Server_Setting", "密码", Get.连接密码);

            ConfigHelper.SetConfig("Server_Setting", "子账户序列号", Get.Computer电脑码());

            return true;
        }

        /// <summary>
        /// 保存首次运行设置
        /// </summary>
        public static bool Save_首次运行设置()
        {
            // Writes only the two keys covered by this method, in the same section and under the
            // same key names that SaveAll_ServerSetting uses.
            if (!ConfigHelper.SetConfig("Server_Setting", "上次发送时间", Get.发送时间))
                return false;
            if (!ConfigHelper.SetConfig("Server_Setting", "启用启动登录", Get.启用启动登录.ToString()))
                return false;

            return true;
        }

        /// <summary>
        /// 保存已处理日期
        /// </summary>
        public static bool Save_已处理日期()
        {
            // Writes only the processed-date entry. If that write fails, the method returns false,
            // and no other key is touched.
            if (!ConfigHelper.SetConfig("Server_Setting", "已处理日期", Get.已处理日期))
                return false;


            return true;
        }

        /// <summary>
        /// 保存上传模块使用情况
        /// </summary>
        public static bool Save_上传模块使用情况()
        {
            // Writes the same two module-upload keys as SaveAll_ServerSetting. If the first write
            // fails, the second is not attempted.
            if (!ConfigHelper.SetConfig("Server_Setting", "自动上传模块信息", Get.自动上传模块信息))
                return false;


            if (!ConfigHelper.SetConfig("Server_Setting", "启动登录时上传模块信息", Get.启动登录时上传模块信息))
                return false;

            return true;
        }

        /// <summary>
        /// 保存支付设置
        /// </summary>
        public static bool SaveAll_PayMent()
        {
            // Payment values go to their own Payment section in the same stop-at-first-failure
            // order. Some are passed as they are and some through ToString, so each call's
            // argument form matches what its key is given here.
            if (!ConfigHelper.SetConfig("Payment", "执行秒数", payment.Interval)) return false;

            if (!ConfigHelper.SetConfig("Payment", "执行最大数", payment.MaxDo)) return false;

            if (!ConfigHelper.SetConfig("Payment", "启用扫描支付", payment.启用扫描支付)) return false;

            if (!ConfigHelper.SetConfig("Payment", "启用扫描上传", payment.启用扫描上传.ToString())) return false;

            if (!ConfigHelper.SetConfig("Payment", "显示交易软件", payment.显示交易软件)) return false;

            if (!ConfigHelper.SetConfig("Payment", "自动完成报单", payment.自动完成报单)) return false;

            if (!ConfigHelper.SetConfig("Payment", "到账提示", payment.到账提示)) return false;
           
            

            if (!ConfigHelper.SetConfig("Payment", "支付宝支付", payment.支付宝支付)) return false;

            if (!ConfigHelper.SetConfig("Payment", "支付宝账户", payment.支付宝账户)) return false;
            
            if (!ConfigHelper.SetConfig("Payment", "支付宝密码", payment.支付宝密码)) return false;

            // The backup-account flag is written before the backup account itself. If the flag
            // write fails, the account value is not written.
            if (!ConfigHelper.SetConfig("Payment", "启用支付宝备用", payment.启用支付宝备用.ToString())) return false;

            if (!ConfigHelper.SetConfig("Payment", "支付宝备用账户", payment.支付宝备用账户)) return false;

            // True is returned only after every payment write above has succeeded.
            return true;
        }

    }
}
