/*
 * Stores and reads the 上级ID, 下级ID and 拆分比例 values of o_GoodsBili objects in one database table.
 * Inserts and updates go through SqlBuilder, which takes the table name and field/value pairs and
 * produces the SQL text. Deletes and selects instead join fixed text fragments with caller values
 * passed through EscapeValue. Each method hands the finished SQL to dbFunction, returning a bool
 * for writes and a DataSet for reads.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	public class db_GoodsBili : base_db
	{
		public db_GoodsBili()
		{
		}

		public bool Insert(o_GoodsBili obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName(obfuscator._DebugDecrypt(438862));
			sqlBuilder.AddField(obfuscator._DebugDecrypt(101150), obj1.上级ID);
			sqlBuilder.AddField(obfuscator._DebugDecrypt(161144), obj1.下级ID);
			sqlBuilder.AddField(obfuscator._DebugDecrypt(161156), obj1.拆分比例);
			return dbFunction.ExecuteSQL(sqlBuilder.GetSql_Insert());
		}

		/// <summary>
		/// Writes the same three fields as the plain Insert, but passes autoID by reference into
		/// dbFunction.ExecuteSQL so that call can write a value back to the caller.
		/// </summary>
		public bool Insert(o_GoodsBili obj1, ref int autoID)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName(obfuscator._DebugDecrypt(438862));
			sqlBuilder.AddField(obfuscator._DebugDecrypt(101150), obj1.上级ID);
			sqlBuilder.AddField(obfuscator._DebugDecrypt(161144), obj1.下级ID);
			sqlBuilder.AddField(obfuscator._DebugDecrypt(161156), obj1.拆分比例);
			return dbFunction.ExecuteSQL(sqlBuilder.GetSql_Insert(), ref autoID);
		}

		public bool Update(o_GoodsBili obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName(obfuscator._DebugDecrypt(438862));
			sqlBuilder.AddField(obfuscator._DebugDecrypt(101150), obj1.上级ID);
			sqlBuilder.AddField(obfuscator._DebugDecrypt(161144), obj1.下级ID);
			sqlBuilder.AddField(obfuscator._DebugDecrypt(161156), obj1.拆分比例);
			// The row is matched on both 上级ID and 下级ID, and those two columns are also rewritten
			// with the same values they are matched on.
			sqlBuilder.SetUpdateWhere(obfuscator._DebugDecrypt(101150), obj1.上级ID);
			sqlBuilder.SetUpdateWhere(obfuscator._DebugDecrypt(161144), obj1.下级ID);
			return dbFunction.ExecuteSQL(sqlBuilder.GetSql_Update());
		}

		public bool Update(o_GoodsBili obj1, string fieldList)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName(obfuscator._DebugDecrypt(438862));
			// Each comma-separated name is trimmed and its value read from obj1 by property name,
			// so " 拆分比例 , 上级ID" adds two fields. If AddField rejects any name, the method returns
			// false before any SQL runs.
			string[] array = fieldList.Split(new char[] { ',' });
			int i = 0;
			while (i < array.Length)
			{
				if (!sqlBuilder.AddField(array[i].Trim(), CommonX.ReturnPropertyResult(obj1, array[i].Trim())))
				{
					return false;
				}
				i++;
			}
			sqlBuilder.SetUpdateWhere(obfuscator._DebugDecrypt(101150), obj1.上级ID);
			sqlBuilder.SetUpdateWhere(obfuscator._DebugDecrypt(161144), obj1.下级ID);
			return dbFunction.ExecuteSQL(sqlBuilder.GetSql_Update());
		}

		public bool Delete(string str_上级ID, string str_下级ID)
		{
			string text = obfuscator._DebugDecrypt(11990);
			text += obfuscator._DebugDecrypt(438892);
			// Each caller value goes through EscapeValue before it is placed between the fixed
			// fragments.
			text = string.Concat(new string[]
			{
				text,
				obfuscator._DebugDecrypt(438936),
				EscapeValue(str_上级ID),
				obfuscator._DebugDecrypt(438966),
				EscapeValue(str_下级ID)
			});
			return dbFunction.ExecuteSQL(text);
		}

		public DataSet SelectAll()
		{
			string text = obfuscator._DebugDecrypt(12088);
			text += obfuscator._DebugDecrypt(438992);
			text += obfuscator._DebugDecrypt(439034);
			return dbFunction.GetDataSet(text);
		}

		public DataSet SelectByID(string str_上级ID, string str_下级ID)
		{
			string text = obfuscator._DebugDecrypt(439076);
			text = string.Concat(new string[]
			{
				text,
				obfuscator._DebugDecrypt(438936),
				EscapeValue(str_上级ID),
				obfuscator._DebugDecrypt(438966),
				EscapeValue(str_下级ID)
			});
			return dbFunction.GetDataSet(text);
		}

		public DataSet SelectByCond(string cond)
		{
			string text = obfuscator._DebugDecrypt(439136);
			// cond is appended exactly as given, with no EscapeValue step, so the caller supplies
			// the whole condition text.
			text += cond;
			return dbFunction.GetDataSet(text);
		}

		public bool Delete_关联ID(string str_ID)
		{
			string text = obfuscator._DebugDecrypt(11990);
			text += obfuscator._DebugDecrypt(438892);
			// The single str_ID is placed in two conditions, joined by a different fragment from
			// the one Delete puts between its two values.
			text = string.Concat(new string[]
			{
				text,
				obfuscator._DebugDecrypt(438936),
				EscapeValue(str_ID),
				obfuscator._DebugDecrypt(439208),
				EscapeValue(str_ID)
			});
			return dbFunction.ExecuteSQL(text);
		}

		private static string EscapeValue(string value)
		{
			// Doubles every single quote, so O'Brien becomes O''Brien. A null value is returned as
			// null.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
