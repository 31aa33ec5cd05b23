using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[goodstype]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_GoodsType : base_db
    {
        private const string Table = "goodstype";
        private static readonly string[] Fields = { "分类编号", "分类名称", "上级ID", "序号" };

        private static object[] Values(o_GoodsType obj1)
        {
            return new object[] { obj1.分类编号, obj1.名称, obj1.上级ID, obj1.序号 };
        }

        public bool Insert(o_GoodsType obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Insert(o_GoodsType obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_GoodsType obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "分类ID=?", obj1.分类ID);
        }

        public bool Update(o_GoodsType obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "分类ID=?", obj1.分类ID);
        }

        /// <summary>
        /// str_分类ID is a 分类ID, or else a condition (as DeleteTypeAndGoods sends) that names the rows.
        /// </summary>
        public bool Delete(string str_分类ID)
        {
            return db_Command.DeleteByIDOrCond(Table, "分类ID", str_分类ID);
        }

        /// <summary>
        /// The next free code under parent (null: the top level), or "-1" when all are taken.
        /// </summary>
        public string Get新编号(o_GoodsType parent)
        {
            return db_Command.Next子编号(Table, parent == null ? 0 : parent.分类ID, parent == null ? "" : parent.分类编号);
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table + " ORDER BY 序号");
        }

        public DataSet SelectByID(string str_分类ID)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 分类ID=?", SqlCond.Id(str_分类ID));
        }

        /// <summary>
        /// The 分类名称 of the goods' category (分类1ID), "" when it has none.
        /// </summary>
        public string return_商品的分类名称(int int_商品ID)
        {
            DataSet ds = db_Command.Select("SELECT goodstype.分类名称 FROM goods INNER JOIN goodstype ON goods.分类1ID=goodstype.分类ID WHERE goods.商品ID=?", int_商品ID);
            return ds == null ? "" : ds.Tables[0].Rows[0][0].ToString();
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
