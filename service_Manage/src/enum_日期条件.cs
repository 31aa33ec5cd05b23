namespace service_Manage
{
    /// <summary>
    /// Date ranges offered when listing cloud backups.
    /// </summary>
    public enum enum_日期条件
    {
        最近7天,
        最近15天,
        最近30天,
        全部
    }
}
