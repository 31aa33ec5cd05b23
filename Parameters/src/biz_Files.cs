/*
 * Static entry points for the Files table. Every method builds a new db_Files, forwards its
 * arguments and returns that call's result, so no state carries over between calls. Add, Modify
 * and Delete pass the boolean straight back. Queries hand the DataSet from a Select call to
 * os_Files.Mapping and return null whenever Mapping reports false; the single-object queries
 * return only the first mapped element.
 */
using System.Data;
using Parameters;

namespace Parameters
{
    /// <summary> 
    /// Table Name: Files
    /// DataI ModelDescription:可上传的附件
    /// </summary>
    public class biz_Files 
    {
        //:Insert Start

        public static bool Add(o_Files obj1)
        {
            db_Files db1 = new db_Files();
            return db1.Insert(obj1);
        }

        /// <summary>
        /// autoID is passed on to Insert by reference, so any value Insert assigns to it is visible
        /// to the caller after return.
        /// </summary>
        public static bool Add(o_Files obj1, ref int autoID)
        {
            db_Files db1 = new db_Files();
            return db1.Insert(obj1, ref autoID);
        }

//:Insert End

//:Modify Start

        public static bool Modify(o_Files obj1)
        {
            db_Files db1 = new db_Files();
            return db1.Update(obj1);
        }

        public static bool Modify(o_Files obj1, ref int autoID)
        {
            db_Files db1 = new db_Files();
            return db1.Update(obj1, ref autoID);
        }

        /// <summary>
        /// fieldList is forwarded unchanged to db_Files.Update; this method does no checking of its
        /// own.
        /// </summary>
        public static bool Modify(o_Files obj1, string fieldList)
        {
            db_Files db1 = new db_Files();
            return db1.Update(obj1, fieldList);
        }

//:Modify End

//:Delete Start

        public static bool Delete(string str_FileID)
        {
            db_Files db1 = new db_Files();
            return db1.Delete(str_FileID);
        }

//:Delete End

//:Query Start

        public static os_Files QueryAll()
        {
            db_Files db1 = null;
            DataSet ds = null;
            os_Files objs = null;
            bool isValid = false;

            db1 = new db_Files();
            ds = db1.SelectAll();
            objs = new os_Files();
            // A false result from Mapping makes the method return null rather than an empty
            // os_Files, so callers must test for null.
            isValid = objs.Mapping(ds);
            if (!isValid)
            {
                return null;
            }

            return objs;
        }

        public static o_Files Query_oByID(string str_FileID)
        {
            db_Files db1 = null;
            DataSet ds = null;
            os_Files objs = null;
            bool isValid = false;

            db1 = new db_Files();
            ds = db1.SelectByID(str_FileID);
            objs = new os_Files();
            isValid = objs.Mapping(ds);
            if (!isValid)
            {
                return null;
            }
            // Only the first mapped object is returned; this index relies on Mapping having filled
            // at least one element when it returned true.
            return objs.objs[0];
        }

        public static o_Files Query_oByCond(string cond)
        {
            db_Files db1 = null;
            DataSet ds = null;
            os_Files objs = null;
            bool isValid = false;

            db1 = new db_Files();
            ds = db1.SelectByCond(cond);
            objs = new os_Files();
            isValid = objs.Mapping(ds);
            if (!isValid)
            {
                return null;
            }
            // Even if cond matches several rows, only the first mapped object comes back;
            // Query_osByCond returns all of them.
            return objs.objs[0];
        }

        public static os_Files Query_osByCond(string cond)
        {
            db_Files db1 = null;
            DataSet ds = null;
            os_Files objs = null;
            bool isValid = false;

            db1 = new db_Files();
            ds = db1.SelectByCond(cond);
            objs = new os_Files();
            isValid = objs.Mapping(ds);
            if (!isValid)
            {
                return null;
            }
            return objs;
        }

//:Query End
    }
}
