using Frame.Database;
using Xunit;

namespace Tests.FrameRules
{
    /// <summary>
    /// The db_ classes build their update statements with SqlBuilder and send them as they are.
    /// </summary>
    public class SqlBuilderTests
    {
        [Fact]
        public void Update_puts_its_conditions_after_where_not_into_the_set_list()
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("供应商");
            sb.AddField("名称", "A'B");
            sb.AddField("默认供应商", 1);
            sb.SetUpdateWhere("供应商ID", 7);
            sb.SetUpdateWhere("已停用", 0);

            Assert.Equal("update  供应商  set 名称='A''B',默认供应商=1 where 1=1 and  供应商ID=7 and 已停用=0",
                sb.GetSql_Update().Trim());
        }
    }
}
