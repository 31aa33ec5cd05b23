/*
 * Exposes the current operator ID, read from global_Set.sNowOperatorID on every access, nothing
 * cached.
 */
namespace Frame
{
    /// <summary>
    /// 当前登录信息 (选择商品窗口的按用户保存的设置用)
    /// </summary>
    public static class global_var
    {
        /// <summary>当前操作员ID</summary>
        public static string con_user_id
        {
            get { return global_Set.sNowOperatorID; }
        }
    }
}
