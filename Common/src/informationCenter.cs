/*
 * Keeps fixed message texts and one field name as constants. Being const, their text is built into
 * each assembly that uses them, so a change there needs a rebuild.
 */
namespace Common
{
    /// <summary>
    /// 自定义报表定义 (FrmD_自定义报表定义) 的提示信息；s_自定义报表更新文件ID 是更新报表记录时所写的字段。
    /// </summary>
    public static class informationCenter
    {
        public const string s_自定义报表需要填写报表名称 = "自定义报表需要填写报表名称";
        public const string s_明细网格SQL为空 = "明细网格SQL为空";
        public const string s_自定义报表报表文件不存在 = "自定义报表报表文件不存在：";
        public const string s_自定义报表新增记录失败 = "自定义报表新增记录失败";
        public const string s_自定义报表新增文件失败 = "自定义报表新增文件失败";
        public const string s_自定义报表更新文件ID = "FileID";
        public const string s_自定义报表更新CustomReport表失败 = "自定义报表更新CustomReport表失败";
    }
}
