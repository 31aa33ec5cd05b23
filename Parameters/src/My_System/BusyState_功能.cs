namespace Parameters.My_System
{
    /// <summary>
    /// The functions whose open ticket 忙状态控制 locks; the name goes into Table_BusyState.功能, so
    /// two names never share a lock. 不执行任何操作 locks nothing.
    /// </summary>
    public enum BusyState_功能
    {
        不执行任何操作 = 0,
        销售出库,
        销售退货,
        销售订单,
        采购入库,
        采购退货,
        库存初始化,
        入库单,
        入库,
        功能2_订单入库,
        初始化,
        销售需出库,
        修改_销售票,
        进销存_销售订单,
        是无状态,
        调库,
        门店调单,
        盘点,
        简易盘点,
        盘点编辑,
        收银,
        修改,
        空闲中,
        功能_停泊态,
    }
}
