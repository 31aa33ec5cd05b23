/*
 * Reads and writes per-window settings through CommonX's registry calls, and answers rights
 * questions from Parameters.biz_Right's current operator. formName and itemName become the key
 * path, and userID becomes the value name.
 */
using Frame;

namespace Common
{
    /// <summary>
    /// 窗口初始设置：按窗口、项目和操作员保存在本机设置 (CommonX 注册表) 中；销售相关的权限取自当前操作员的权限。
    /// </summary>
    public static class o_widows_init
    {
        /// <summary>单据类型：仓库明细存库 (显示库存明细列)</summary>
        public const string con_仓库明细存库 = "仓库明细存库";

        /// <summary>
        /// So the key ends in formName\itemName, and each operator's value sits under its own
        /// userID name there.
        /// </summary>
        public static string GetWindows_String(string userID, string formName, string itemName, string defaultValue)
        {
            return CommonX.LoadReg(formName, itemName, userID, defaultValue);
        }

        /// <summary>
        /// Gives defaultValue when the stored value is not a DWORD, such as one saved by the string
        /// SetWindows.
        /// </summary>
        public static int GetWindows(string userID, string formName, string itemName, int defaultValue)
        {
            return CommonX.LoadReg(formName, itemName, userID, defaultValue);
        }

        /// <summary>
        /// Only text exactly equal to true.ToString(), "True", reads as true; a missing value falls
        /// back to false.ToString() and so to false.
        /// </summary>
        public static bool GetWindows_Bool(string userID, string formName, string itemName)
        {
            return CommonX.LoadReg(formName, itemName, userID, false.ToString()) == true.ToString();
        }

        public static bool SetWindows(string userID, string formName, string itemName, string value)
        {
            return CommonX.SaveReg(formName, itemName, userID, value);
        }

        public static bool SetWindows(string userID, string formName, string itemName, int value)
        {
            return CommonX.SaveReg(formName, itemName, userID, value);
        }

        public static bool Is_修改销售价(string userID)
        {
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("进销存", "修改销售价");
        }

        public static bool Is_低于进价销售(string userID)
        {
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=进价销售权");
        }

        public static bool Is_查看利润(string userID)
        {
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "浏览权");
        }

        public static bool Is_拆分合并商品(string userID)
        {
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("进销存", "拆分合并商品");
        }
    }
}
