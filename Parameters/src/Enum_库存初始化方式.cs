namespace Parameters
{
    /// <summary>
    /// How a receipt enters stock. The default, 非初始化入库, is a plain receipt; the value of a
    /// 库存初始化 ticket is kept in its 票类型.
    /// </summary>
    public enum Enum_库存初始化方式
    {
        非初始化入库 = 0,
        新商品入库,
        库存初始化方式A,
        方式A = 库存初始化方式A,
        方式B,
        期初入库,
        数量账初始化,
        按厂家库块初始化,
        _按照入库单据计算,
        _不处理金额不处理数量,
    }
}
