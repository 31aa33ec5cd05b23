/*
 * Describes one column of a SQL Server table through plain public fields. The string fields start
 * empty rather than null, and the numeric fields default to zero until set.
 */
namespace Query
{
    public class SqlServerTableStruct
    {
        public string tableName = "";                      //表名
        public string fieldName = "";                       //字段名
        public int indicate;                                //序号
        /// <summary>
        /// Key and nullability are ints rather than bools, so what their values mean depends on the
        /// code that fills them.
        /// </summary>
        public int majorKey;                                //主键
        public string dataType = "";                        //字段类型
        public int dataLong;                                //长度
        public int decimalDigits;                           //小数位数
        public int isAllowNull;                             //允许空
        public string fieldIntroductions = "";              //字段说明
    }
}
