/*
 * Static helpers that create a new db_Employee for each call and pass employee inserts, updates,
 * deletes and queries on to it. Query results come back as a DataSet, which os_Employee.Mapping
 * turns into objects. If Mapping returns false, the query methods return null. The deletion helper
 * at the end checks the ID and looks up the employee before deleting.
 */
using System.Data;

namespace Parameters
{
	public class biz_Employee
	{
		public biz_Employee()
		{
		}

		public static bool Add(o_Employee obj1)
		{
            db_Employee db_obj1 = new db_Employee();
			return db_obj1.Insert(obj1);
		}

        public static bool Add(o_Employee obj1,ref int autoID)
        {
            db_Employee db_obj1 = new db_Employee();
            return db_obj1.Insert(obj1,ref autoID);
        }

		public static bool Modify(o_Employee obj1)
		{
            db_Employee db_obj1 = new db_Employee();
			return db_obj1.Update(obj1);
		}

		public static bool Modify(o_Employee obj1,string fieldList)
		{
            db_Employee db_obj1 = new db_Employee();
			return db_obj1.Update(obj1,fieldList);
		}

		public static bool Delete(string str_员工ID)
		{
            db_Employee db_obj1 = new db_Employee();
			return db_obj1.Delete(str_员工ID);
		}

		public static os_Employee QueryAll()
		{
            db_Employee db_obj1 = new db_Employee();
			DataSet ds = db_obj1.SelectAll();			
			os_Employee osResult = new os_Employee();
			if (osResult.Mapping(ds ))
			{
				return osResult;
			}
			else
			{
				return null;
			}
		}

		public static o_Employee  Query_oByID(string str_员工ID)
		{
            db_Employee db_obj1 = new db_Employee();
            DataSet ds = db_obj1.SelectByID(str_员工ID);
			os_Employee osResult = new os_Employee();
			if (osResult.Mapping(ds ))
			{
				// Returns the first mapped object; any further rows in the result are ignored.
				return osResult.objs[0];
			}
			else
			{
				return null;
			}
		}

		public static o_Employee  Query_oByCond(string cond)
		{
			db_Employee db_obj1 = new db_Employee();			
			DataSet ds = db_obj1.SelectByCond(cond);
			os_Employee osResult = new os_Employee();
			if (osResult.Mapping(ds ))
			{
				// Same as Query_osByCond, but keeps only the first mapped object.
				return osResult.objs[0];
			}
			else
			{
				return null;
			}
		}

		public static os_Employee  Query_osByCond(string cond)
		{
			db_Employee db_obj1 = new db_Employee();
			DataSet ds = db_obj1.SelectByCond( cond);
			os_Employee osResult = new os_Employee();
			if (osResult.Mapping(ds))
			{
				return osResult;
			}
			else
			{
				return null;
			}
		}

		public static string 删除员工信息(int employeeID)
		{
			// An ID of 0 is treated as no selection, and a message is returned without touching
			// the database.
			if (employeeID == 0) return "没有选择删除的员工";
			// The numeric ID is converted to text because the lookup and Delete both take string
			// IDs; a null result means no matching employee was mapped.
			o_Employee employee = Query_oByID(employeeID.ToString());
			if (employee == null) return "没有找到员工信息";
			if (Delete(employeeID.ToString())) return "";
			else return "";
		}
	}
}
