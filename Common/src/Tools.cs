/*
 * Provides the goods selection window with an operator-rights check, a plain message box titled
 * 提示, and a stored system setting.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 选择商品窗口所用的权限检查与提示
    /// </summary>
    public static class Tools
    {
        /// <summary>当前操作员是否有该编辑权限</summary>
        public static bool 可编辑权限(string str_权限类型, string str_权限名称)
        {
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight(str_权限类型, str_权限名称);
        }

        public static void 系统提示(string str_提示)
        {
            MessageBox.Show(str_提示, "提示");
        }

        /// <summary>系统设置：非批次商品也可拆分、合并</summary>
        public static bool 允许非批次拆分合并()
        {
            // Only a stored value of 1 enables splitting and merging. Any other value leaves it
            // off.
            return Frame.CommonX.LoadReg("Set", "拆分合并", "允许非批次拆分合并", 0) == 1;
        }
    }
}
