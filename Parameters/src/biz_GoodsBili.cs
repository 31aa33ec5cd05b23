/*
 * Passes o_GoodsBili records, keyed by the pair 上级ID and 下级ID, to and from db_GoodsBili, creating
 * a new db_GoodsBili on every call. Write methods return the bool result of the database call.
 * Read methods map the returned DataSet through os_GoodsBili.Mapping and return null when mapping
 * fails; the single-object queries keep only the first mapped row.
 */
using System.Data;

namespace Parameters
{
    public class biz_GoodsBili
    {
        /// <summary>
        /// Every member is static, so callers do not need an instance to use them.
        /// </summary>
        public biz_GoodsBili() { }

        #region 增删改查
        /// <summary>增加</summary>
        public static bool Add(o_GoodsBili obj1)
        {
            db_GoodsBili myDB = new db_GoodsBili();
            return myDB.Insert(obj1);
        }
        /// <summary>
        /// autoID is passed by reference to Insert, so any value Insert assigns to it reaches the
        /// caller.
        /// </summary>
        public static bool Add(o_GoodsBili obj1, ref int autoID)
        {
            db_GoodsBili myDB = new db_GoodsBili();
            return myDB.Insert(obj1, ref autoID);
        }

        /// <summary>修改全部栏位</summary>
        public static bool Modify(o_GoodsBili obj1)
        {
            db_GoodsBili myDB = new db_GoodsBili();
            return myDB.Update(obj1);
        }

        /// <summary>只修改指定栏位</summary>
        /// <param name="obj1">对象</param>
        /// <param name="fieldList">要修改的栏位列表（[名称] = @名称）</param>
        public static bool Modify(o_GoodsBili obj1, string fieldList)
        {
            // fieldList is forwarded unchanged to Update; going by the doc comment, each entry has
            // the form [名称] = @名称, so only the listed columns are meant to change.
            db_GoodsBili myDB = new db_GoodsBili();
            return myDB.Update(obj1, fieldList);
        }

        ///<summary>根据主键删除记录</summary>
        public static bool Delete(
                        string str_上级ID
                        , string str_下级ID
                )
        {
            // Both key parts are passed because a record is identified by the pair, not by either
            // ID alone.
            db_GoodsBili myDB = new db_GoodsBili();
            return myDB.Delete(
                        str_上级ID
                        , str_下级ID
                );
        }
        #endregion

        #region 获取os
        /// <summary>获取os</summary>
        public static os_GoodsBili QueryAll()
        {
            db_GoodsBili myDB = new db_GoodsBili();
            DataSet objDS = myDB.SelectAll();
            os_GoodsBili os1 = new os_GoodsBili();
            if (os1.Mapping(objDS)) { return os1; }
            return null;
        }


        #region Query By 上级ID, 下级ID
        /// <summary>根据 Query By 上级ID, 下级ID 查询得到os对象.</summary>
        public static o_GoodsBili Query_oByID(
                                            string str_上级ID
                                            , string str_下级ID
                                    )
        {
            db_GoodsBili myDB = new db_GoodsBili();
            DataSet objDS = myDB.SelectByID(
                                            str_上级ID
                                            , str_下级ID
                                    );
            os_GoodsBili os1 = new os_GoodsBili();
            // When Mapping succeeds, only objs[0] is returned, even if the DataSet holds more
            // rows.
            if (os1.Mapping(objDS)) { return os1.objs[0]; }
            return null;
        }
        #endregion

        #region 用条件获得o对象
        /// <summary>用条件获得o对象.</summary>
        public static o_GoodsBili Query_oByCond(string cond)
        {
            db_GoodsBili myDB = new db_GoodsBili();
            // cond goes to SelectByCond as given; if several rows match, only the first mapped one
            // is returned.
            DataSet objDS = myDB.SelectByCond(cond);
            os_GoodsBili os1 = new os_GoodsBili();
            if (os1.Mapping(objDS)) { return os1.objs[0]; }
            return null;
        }
        #endregion

        #region 用条件获得os
        /// <summary>Query By Cond.</summary>
        public static os_GoodsBili Query_osByCond(string cond)
        {
            db_GoodsBili myDB = new db_GoodsBili();
            // Unlike Query_oByCond, this keeps every matching row in the returned os_GoodsBili.
            DataSet objDS = myDB.SelectByCond(cond);
            os_GoodsBili os1 = new os_GoodsBili();
            if (os1.Mapping(objDS)) { return os1; }
            return null;
        }
        #endregion

        #endregion

    }
}
