/*
 * The values run in the order a bill passes through: 未保存, 已保存, 已审核.
 */
namespace Stock
{
    /// <summary>
    /// 票的保存状态：新票未保存，保存后为草稿（已保存），审核后为已审核。
    /// </summary>
    public enum Enum_State
    {
        未保存,
        已保存,
        已审核
    }
}
