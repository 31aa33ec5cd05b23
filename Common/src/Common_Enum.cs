namespace Common
{
    /// <summary>
    /// 打印方式 (Frm_PrintBase)。0 = 预览后打印（默认）。
    /// The names after the first three are the ones the callers in the other parts use; each
    /// either stands for one of the first three or is a mode of its own that prints after preview.
    /// </summary>
    public enum printType
    {
        prType_预览_打印 = 0,
        prType_预览_不打印,
        prType_直接打印,

        预览 = prType_预览_打印,
        需要预览 = prType_预览_打印,
        直接打印 = prType_直接打印,
        打印 = prType_直接打印,
        Print = prType_直接打印,
        A4_NOPreview = prType_直接打印,

        File = 10,
        单据,
        付款记录,
        重复打印,
        用友通用表头打印,
        横向,
        收付款_对外单位,
        所见所得,
        审核小票,
        固定表头和底部,
    }

    /// <summary>
    /// 小资料类别 (btn_SmallDoc)。The name is the category key, so every name is its own value.
    /// </summary>
    public enum Small_Class
    {
        单位 = 0,
        商品品牌,
        付款方式,
        所属区域,
        供应商分类,
        摘要_调库,
        摘要_损溢,
        摘要_加工,
        摘要_财务,
        摘要_盘点,
        摘要_采购,
        摘要_销售,
        备注,
        财务,
        进货,
        收支备注,
    }

    /// <summary>
    /// 下拉表类型 (MyComboBox.ContentType)。none fills nothing.
    /// </summary>
    public enum EnumContentType
    {
        none = 0,
        SmallDoc,
        Libs,
        Supplier,
        Customer,
        CustomerType,
        FinanceItem,
        EmployeeName,

        None = none,
        NoSet = none,
        仓库 = Libs,
        顾客类型 = CustomerType,
        经办人 = EmployeeName,
        职员 = EmployeeName,

        // Names for a free-text combo: no list is filled, as with none.
        没有限制 = none,
        String = none,
        Str = none,
        Text = none,
        字符串 = none,
        字符 = none,
        中文和英文和数字 = none,
        备注 = none,
        option = none,
    }

    /// <summary>
    /// 选择商品窗口的功能类型 (Rule_公共付款)
    /// </summary>
    public enum enum_选择商品类型
    {
        商品资料 = 0,
        销售出库,
        销售退货,
        商品出库,
        商品入库,
        加工模板,

        销售,
        零售,
        批发,
        批发销售,
        退货,
        退货单,
        进货,
        入库,
        生产加工,
        全部,
        所有商品,
    }

    /// <summary>
    /// 选择商品窗口中回车键的动作
    /// </summary>
    public enum KeyEnterNumber
    {
        Refresh = 0,
        SelectGoods,
    }

    /// <summary>
    /// 经营分类 (CommonBiz.get_经营分类ID)
    /// </summary>
    public enum Type_JingYing
    {
        收入_销售收入 = 0,
        支出_采购支出,
        零售,
        门市经营,
        供应商,
    }

    /// <summary>
    /// 商品选择方式, kept as its name in global_Set.type_商品选择模式, so every name is its own value.
    /// </summary>
    public enum Type_商品选择方式
    {
        按编码 = 0,
        按商品树,
        文本框输入,
        按编码选择,
        手工选择,
        固定窗口,
        以条码,
    }

    /// <summary>
    /// FrmD_添加名称信息 的操作类型。0 means not set.
    /// </summary>
    public enum OperatType
    {
        Type_供应商新增详细信息 = 1,
        Type_供应商修改详细信息,
        Type_顾客新增详细信息,
        Type_顾客修改详细信息,
    }

    /// <summary>
    /// 销售单据批量添加：把选中的商品加入销售明细，返回出错信息（空串为成功）
    /// </summary>
    public delegate string de_销售批量添加(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib, decimal dec_数量, decimal dec_卖价, string str_单位, ref int index);

    /// <summary>
    /// 自定义报表类型, kept as its name in o_CustomReport.报表类型. The chart types carry the
    /// numbers Frm_CustomPrint_曲线图 draws them by (1 bar, 2 line, 3 pie).
    /// </summary>
    public enum MapTypes
    {
        表格报表 = 0,
        柱状图 = 1,
        曲线图 = 2,
        饼状图 = 3,
    }

    /// <summary>
    /// 附件 (Files.关联类型) 所属的类别, kept as its name.
    /// </summary>
    public enum EnumFileRelationType
    {
        自定义报表文件 = 0,
    }
}
