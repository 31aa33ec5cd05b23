namespace Parameters.My_System
{
    /// <summary>
    /// The payment functions whose open ticket 忙状态控制 locks, by name in Table_BusyState.功能.
    /// </summary>
    public enum BusyState_收付款
    {
        不执行任何操作 = 0,
        收付款,
        收预收款,
        供应商预付款,
        收银_编辑中,
        允许打印小票,
    }
}
