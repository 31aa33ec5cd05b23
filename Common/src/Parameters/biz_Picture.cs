using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[Picture]的具体方法：图片按 分组 + 名称 存放（如 商品图片 + 商品ID）。
    /// </summary>
    public class biz_Picture
    {
        public static bool Add(o_Picture obj1)
        {
            return new db_Picture().Insert(obj1);
        }

        public static bool Modify(o_Picture obj1)
        {
            return new db_Picture().Update(obj1);
        }

        public static bool Delete(string str_PIC_ID)
        {
            return new db_Picture().Delete(str_PIC_ID);
        }

        /// <summary>
        /// The pictures of one group and name; null when there is none.
        /// </summary>
        public static os_Picture Query_osByGroupAndName(string str_分组, string str_名称)
        {
            os_Picture objs = new os_Picture();
            if (objs.Mapping(db_Command.Select("SELECT * FROM Picture WHERE 分组=? AND 名称=?", str_分组, str_名称)) == false) return null;
            return objs;
        }
    }
}
