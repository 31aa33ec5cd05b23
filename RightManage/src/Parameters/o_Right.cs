/*
 * Holds one rights record as a flat object. The constructor sets every field to 0 or an empty
 * string, and Mapping then copies values in from a DataRow whose column names match the Chinese
 * property names. Integer columns are read as text and passed through int.Parse. The English-named
 * properties in the region read and write the same backing fields as some Chinese-named ones, so
 * both sets are views of one shared state. The usual order is to construct, call Mapping, then
 * read through either set.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// A mutable record with no validation: any property can be set to any value, including null
    /// for the string ones after construction.
    /// </summary>
    public class o_Right
    {
        /// <summary>
        /// Each private backing field is exposed through exactly one Chinese-named property, and
        /// ten of them are also reached through the aliases in the region further down.
        /// </summary>
        private int _权限ID;

        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }
        private string _权限类别;

        public string 权限类别
        {
            get { return _权限类别; }
            set { _权限类别 = value; }
        }
        private string _业务权限名称;

        public string 业务权限名称
        {
            get { return _业务权限名称; }
            set { _业务权限名称 = value; }
        }
        private string _多窗口限制;

        public string 多窗口限制
        {
            get { return _多窗口限制; }
            set { _多窗口限制 = value; }
        }
        private int _菜单层次;

        public int 菜单层次
        {
            get { return _菜单层次; }
            set { _菜单层次 = value; }
        }
        private int _菜单顺序;

        public int 菜单顺序
        {
            get { return _菜单顺序; }
            set { _菜单顺序 = value; }
        }
        private string _菜单标题;

        public string 菜单标题
        {
            get { return _菜单标题; }
            set { _菜单标题 = value; }
        }
        private int _上级菜单ID;

        public int 上级菜单ID
        {
            get { return _上级菜单ID; }
            set { _上级菜单ID = value; }
        }
        private string _DLL名称;

        public string DLL名称
        {
            get { return _DLL名称; }
            set { _DLL名称 = value; }
        }
        private string _程序访问名称;

        public string 程序访问名称
        {
            get { return _程序访问名称; }
            set { _程序访问名称 = value; }
        }
        private int _按钮坐标_X;

        public int 按钮坐标_X
        {
            get { return _按钮坐标_X; }
            set { _按钮坐标_X = value; }
        }
        private int _按钮坐标_Y;

        public int 按钮坐标_Y
        {
            get { return _按钮坐标_Y; }
            set { _按钮坐标_Y = value; }
        }
        private string _按钮图片;

        public string 按钮图片
        {
            get { return _按钮图片; }
            set { _按钮图片 = value; }
        }
        private string _按钮分类;

        public string 按钮分类
        {
            get { return _按钮分类; }
            set { _按钮分类 = value; }
        }
        private string _按钮样式;

        public string 按钮样式
        {
            get { return _按钮样式; }
            set { _按钮样式 = value; }
        }
        private string _附加信息;

        public string 附加信息
        {
            get { return _附加信息; }
            set { _附加信息 = value; }
        }
        private string _程序分类;

        public string 程序分类
        {
            get { return _程序分类; }
            set { _程序分类 = value; }
        }
        private string _系统功能;

        public string 系统功能
        {
            get { return _系统功能; }
            set { _系统功能 = value; }
        }
        private int _是否显示菜单;

        public int 是否显示菜单
        {
            get { return _是否显示菜单; }
            set { _是否显示菜单 = value; }
        }
        private int _是否显示按钮;

        public int 是否显示按钮
        {
            get { return _是否显示按钮; }
            set { _是否显示按钮 = value; }
        }
        private int _是否模式窗口;

        public int 是否模式窗口
        {
            get { return _是否模式窗口; }
            set { _是否模式窗口 = value; }
        }
        private int _是否MDI窗口;

        public int 是否MDI窗口
        {
            get { return _是否MDI窗口; }
            set { _是否MDI窗口 = value; }
        }
        private string _功能说明;

        public string 功能说明
        {
            get { return _功能说明; }
            set { _功能说明 = value; }
        }
        private string _关联功能ID;

        public string 关联功能ID
        {
            get { return _关联功能ID; }
            set { _关联功能ID = value; }
        }
        #region 主窗体按功能打开窗口时读取的名称（与上面的字段相同）
        /// <summary>
        /// Each alias forwards to a backing field of a Chinese-named property and has no storage of
        /// its own, so writing sNamespace also changes DLL名称, and the reverse holds too.
        /// </summary>
        public string sNamespace { get { return _DLL名称; } set { _DLL名称 = value; } }
        public string sClassName { get { return _程序访问名称; } set { _程序访问名称 = value; } }
        public string sFunctionName { get { return _附加信息; } set { _附加信息 = value; } }
        public int iWindow { get { return _是否MDI窗口; } set { _是否MDI窗口 = value; } }
        public int iModal { get { return _是否模式窗口; } set { _是否模式窗口 = value; } }
        public string CaptionName { get { return _菜单标题; } set { _菜单标题 = value; } }
        /// <summary>
        /// XPID is tied to _多窗口限制 and is therefore a string, not a number.
        /// </summary>
        public string XPID { get { return _多窗口限制; } set { _多窗口限制 = value; } }
        public int iRightID { get { return _权限ID; } set { _权限ID = value; } }
        public string sRightName { get { return _业务权限名称; } set { _业务权限名称 = value; } }
        public string sImagePath { get { return _按钮图片; } set { _按钮图片 = value; } }
        #endregion

        /// <summary>
        /// Sets every string to "" and every int to 0, so a field whose column Mapping skips still
        /// reads as empty rather than null.
        /// </summary>
        public o_Right()
        {
            _权限ID = 0;
            _权限类别 = "";
            _业务权限名称 = "";
            _多窗口限制 = "";
            _菜单层次 = 0;
            _菜单顺序 = 0;
            _菜单标题 = "";
            _上级菜单ID = 0;
            _DLL名称 = "";
            _程序访问名称 = "";
            _按钮坐标_X = 0;
            _按钮坐标_Y = 0;
            _按钮图片 = "";
            _按钮分类 = "";
            _按钮样式 = "";
            _附加信息 = "";
            _程序分类 = "";
            _系统功能 = "";
            _是否显示菜单 = 0;
            _是否显示按钮 = 0;
            _是否模式窗口 = 0;
            _是否MDI窗口 = 0;
            _功能说明 = "";
            _关联功能ID = "";

        }

        /// <summary>
        /// Copies each of the 24 columns into its backing field by name. The DataRow indexer throws
        /// ArgumentException when a named column is absent, so the row's table must contain every
        /// column, even if a value is DBNull. A DBNull value leaves the field untouched. On a fresh
        /// object that keeps the constructor default, but a second Mapping call on the same object
        /// with another row keeps the earlier row's value.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // Integer columns go through ToString and int.Parse, so a value must print as a plain
            // integer. An int 5 becomes "5" and parses, while a decimal 5.0 prints "5.0" and
            // throws FormatException, leaving fields assigned on earlier lines already changed.
            if (dr["权限ID"] != null && dr["权限ID"] != DBNull.Value) _权限ID = int.Parse(dr["权限ID"].ToString());
            // String columns take the value's ToString, so a numeric value read here is stored as
            // its text, e.g. 12 becomes "12".
            if (dr["权限类别"] != null && dr["权限类别"] != DBNull.Value) _权限类别 = dr["权限类别"].ToString();
            if (dr["业务权限名称"] != null && dr["业务权限名称"] != DBNull.Value) _业务权限名称 = dr["业务权限名称"].ToString();
            if (dr["多窗口限制"] != null && dr["多窗口限制"] != DBNull.Value) _多窗口限制 = dr["多窗口限制"].ToString();
            if (dr["菜单层次"] != null && dr["菜单层次"] != DBNull.Value) _菜单层次 = int.Parse(dr["菜单层次"].ToString());
            if (dr["菜单顺序"] != null && dr["菜单顺序"] != DBNull.Value) _菜单顺序 = int.Parse(dr["菜单顺序"].ToString());
            if (dr["菜单标题"] != null && dr["菜单标题"] != DBNull.Value) _菜单标题 = dr["菜单标题"].ToString();
            if (dr["上级菜单ID"] != null && dr["上级菜单ID"] != DBNull.Value) _上级菜单ID = int.Parse(dr["上级菜单ID"].ToString());
            if (dr["DLL名称"] != null && dr["DLL名称"] != DBNull.Value) _DLL名称 = dr["DLL名称"].ToString();
            if (dr["程序访问名称"] != null && dr["程序访问名称"] != DBNull.Value) _程序访问名称 = dr["程序访问名称"].ToString();
            if (dr["按钮坐标_X"] != null && dr["按钮坐标_X"] != DBNull.Value) _按钮坐标_X = int.Parse(dr["按钮坐标_X"].ToString());
            if (dr["按钮坐标_Y"] != null && dr["按钮坐标_Y"] != DBNull.Value) _按钮坐标_Y = int.Parse(dr["按钮坐标_Y"].ToString());
            if (dr["按钮图片"] != null && dr["按钮图片"] != DBNull.Value) _按钮图片 = dr["按钮图片"].ToString();
            if (dr["按钮分类"] != null && dr["按钮分类"] != DBNull.Value) _按钮分类 = dr["按钮分类"].ToString();
            if (dr["按钮样式"] != null && dr["按钮样式"] != DBNull.Value) _按钮样式 = dr["按钮样式"].ToString();
            if (dr["附加信息"] != null && dr["附加信息"] != DBNull.Value) _附加信息 = dr["附加信息"].ToString();
            if (dr["程序分类"] != null && dr["程序分类"] != DBNull.Value) _程序分类 = dr["程序分类"].ToString();
            if (dr["系统功能"] != null && dr["系统功能"] != DBNull.Value) _系统功能 = dr["系统功能"].ToString();
            // The four 是否 columns are stored as int and follow the int.Parse rule, so a bool
            // column would print True or False and fail to parse.
            if (dr["是否显示菜单"] != null && dr["是否显示菜单"] != DBNull.Value) _是否显示菜单 = int.Parse(dr["是否显示菜单"].ToString());
            if (dr["是否显示按钮"] != null && dr["是否显示按钮"] != DBNull.Value) _是否显示按钮 = int.Parse(dr["是否显示按钮"].ToString());
            if (dr["是否模式窗口"] != null && dr["是否模式窗口"] != DBNull.Value) _是否模式窗口 = int.Parse(dr["是否模式窗口"].ToString());
            if (dr["是否MDI窗口"] != null && dr["是否MDI窗口"] != DBNull.Value) _是否MDI窗口 = int.Parse(dr["是否MDI窗口"].ToString());
            if (dr["功能说明"] != null && dr["功能说明"] != DBNull.Value) _功能说明 = dr["功能说明"].ToString();
            // 关联功能ID is kept as a string, unlike 权限ID and 上级菜单ID, so whatever text the column
            // holds is stored without parsing.
            if (dr["关联功能ID"] != null && dr["关联功能ID"] != DBNull.Value) _关联功能ID = dr["关联功能ID"].ToString();
        }
    }
}
