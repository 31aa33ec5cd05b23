namespace Stock
{
    /// <summary>
    /// 单据列表窗体的显示样式：大图标 (ListView) 或 详细信息 (表格)；值的名称与菜单项 MenuItem_大图标、MenuItem_详细信息 的文字相同。
    /// </summary>
    public enum enum_窗体样式_大图标或列表
    {
        大图标,
        详细信息
    }
}
