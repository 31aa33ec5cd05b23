/*
 * Saves, checks and deletes 经营分类 records through static methods. These methods build SQL condition
 * strings and pass them to db_Finance_JingYing. os_Finance_JingYing maps the resulting DataSets
 * into o_Finance_JingYing objects. 保存经营分类 and 删除经营分类 return an empty string on success and a
 * message string otherwise, while the lower-level Add, Modify and Delete pass through the data
 * layer's bool. Each query helper creates its own db_Finance_JingYing, and a failed mapping or any
 * exception becomes null.
 */
using System;
using System.Data;

namespace Parameters
{
  /// <summary>
  /// biz_Finance_JingYing 的摘要说明。
  /// </summary>
  public class biz_Finance_JingYing
  {
    /// <summary>
    /// Doubles each single quote, so O'Neil becomes O''Neil and the value stays inside the quoted
    /// SQL literal; null is returned unchanged.
    /// </summary>
    private static string EscapeSql(string value)
    {
      if (value == null) return null;
      return value.Replace("'", "''");
    }

    /// <summary>
    /// Returns true only when at least one row matches both 名称 and 经营分类ID; a null result from
    /// Query_osByCond, which also covers query errors, is treated as no duplicate.
    /// </summary>
    public static bool is名称重复(string str_名称, int int_经营分类ID)
    {
      string str_sql = "名称 = '" + EscapeSql(str_名称) + "'";
      str_sql += " and 经营分类ID = " + int_经营分类ID;

      os_Finance_JingYing os = biz_Finance_JingYing.Query_osByCond(str_sql);
      if (os != null)
      {
        if (os.objs != null)
        {
          if (os.objs.Length > 0)
          {
            return true;
          }
        }
      }
      return false;
    }
    /// <summary>
    /// Checks run in order: null argument, empty 收入或支出, empty 名称, duplicate name. Nothing is
    /// written unless all of them pass.
    /// </summary>
    public static string 保存经营分类(o_Finance_JingYing saveJingYing)
    {
      if (saveJingYing == null) return "保存失败：参数为空";
      if (string.IsNullOrEmpty(saveJingYing.收入或支出)) { return "保存失败：请选择一个类型"; }
      if (string.IsNullOrEmpty(saveJingYing.名称)) { return "保存失败：请选择一个名称"; }
      string str_sql = "";
      object[] arr = new object[4];
      arr[0] = "名称 = '";
      arr[1] = EscapeSql(saveJingYing.名称);
      // Excludes the record's own 经营分类ID, so re-saving an existing record under its current name
      // is not reported as a duplicate. For a new record the ID is 0, so any row with that name
      // matches.
      arr[2] = "' and 经营分类ID<>";
      arr[3] = saveJingYing.经营分类ID;
      str_sql = string.Concat(arr);
      os_Finance_JingYing os = biz_Finance_JingYing.Query_osByCond(str_sql);
      if (os != null)
      {
        if (os.objs != null)
        {
          if (os.objs.Length > 0) { return "名称重复"; }
        }
      }
        // A nonzero 经营分类ID marks an existing record, which is updated with field list "*". Zero
        // means the record is inserted instead.
        if (0 != saveJingYing.经营分类ID)
        {
          if (!Modify(saveJingYing, "*")) { return "修改失败"; }
        }
        else
        {
          if (!Add(saveJingYing)) { return "添加失败"; }
        }
        return "";
    }


    public static string 删除经营分类(int JingYingID)
    {
      // An ID of 0 is rejected as a missing argument before any query runs.
      if (JingYingID == 0) return "删除失败：参数为空";
      o_Finance_JingYing saveJingYing = biz_Finance_JingYing.Query_oByID(JingYingID.ToString());
      if (saveJingYing == null) { return "删除失败：无经营分类数据"; }
      // Deletion is refused when any finance record still has this 经营分类ID; only that existence
      // check decides, not the number of referencing rows.
      o_FinanceRecord finRecord = biz_FinanceRecord.Query_oByCond("经营分类ID = " + JingYingID);
      if (finRecord != null)
      {
        return "经营分类 " + saveJingYing.名称 + " 已被使用，不能删除";
      }
      if (!Delete(JingYingID.ToString()))
      {
        return "删除失败";
      }
      return "";
    }
    public biz_Finance_JingYing()
    {
    }
    #region 标准函数
    public static bool Add(o_Finance_JingYing obj1)
    {
      db_Finance_JingYing dbFinance_JingYing = new db_Finance_JingYing();
      return dbFinance_JingYing.Insert(obj1);
    }
    public static bool Add(o_Finance_JingYing obj1, ref int autoID)
    {
      //usefull for auto increament primary key
      db_Finance_JingYing dbFinance_JingYing = new db_Finance_JingYing();
      return dbFinance_JingYing.Insert(obj1, ref autoID);
    }
    public static bool Modify(o_Finance_JingYing obj1)
    {
      db_Finance_JingYing dbFinance_JingYing = new db_Finance_JingYing();
      return dbFinance_JingYing.Update(obj1);
    }

    public static bool Modify(o_Finance_JingYing obj1, string fieldList)
    {
      db_Finance_JingYing dbFinance_JingYing = new db_Finance_JingYing();
      return dbFinance_JingYing.Update(obj1, fieldList);
    }
    public static bool Delete(string str_经营分类ID)
    {
      db_Finance_JingYing dbFinance_JingYing = new db_Finance_JingYing();
      return dbFinance_JingYing.Delete(str_经营分类ID);
    }

    /// <summary>
    /// Returns null, rather than an empty set, when mapping fails or the select throws.
    /// </summary>
    public static os_Finance_JingYing QueryAll()
    {
      db_Finance_JingYing dbFinance_JingYing;
      DataSet ds;
      os_Finance_JingYing os_Finance_JingYing = new os_Finance_JingYing();
      try
      {
        dbFinance_JingYing = new db_Finance_JingYing();
        ds = dbFinance_JingYing.SelectAll();
        if (!os_Finance_JingYing.Mapping(ds))
        {
          return null;
        }
        return os_Finance_JingYing;
      }
      catch
      {
        return null;
      }
    }

    public static o_Finance_JingYing Query_oByID(string str_经营分类ID)
    {
      db_Finance_JingYing dbFinance_JingYing;
      DataSet ds;
      os_Finance_JingYing os_Finance_JingYing = new os_Finance_JingYing();
      try
      {
        dbFinance_JingYing = new db_Finance_JingYing();
        ds = dbFinance_JingYing.SelectByID(str_经营分类ID);
        if (!os_Finance_JingYing.Mapping(ds))
        {
          return null;
        }
        // If mapping succeeds, only the first mapped object is returned.
        return os_Finance_JingYing.objs[0];
      }
      catch
      {
        return null;
      }
    }

    public static o_Finance_JingYing Query_oByCond(string cond)
    {
      db_Finance_JingYing dbFinance_JingYing;
      DataSet ds;
      os_Finance_JingYing os_Finance_JingYing = new os_Finance_JingYing();
      try
      {
        dbFinance_JingYing = new db_Finance_JingYing();
        ds = dbFinance_JingYing.SelectByCond(cond);
        if (!os_Finance_JingYing.Mapping(ds))
        {
          return null;
        }
        // When several rows satisfy cond, only the first mapped one is returned.
        return os_Finance_JingYing.objs[0];
      }
      catch
      {
        return null;
      }
    }

    public static os_Finance_JingYing Query_osByCond(string cond)
    {
      db_Finance_JingYing dbFinance_JingYing;
      DataSet ds;
      os_Finance_JingYing os_Finance_JingYing = new os_Finance_JingYing();
      try
      {
        dbFinance_JingYing = new db_Finance_JingYing();
        ds = dbFinance_JingYing.SelectByCond(cond);
        if (!os_Finance_JingYing.Mapping(ds))
        {
          return null;
        }
        return os_Finance_JingYing;
      }
      catch
      {
        return null;
      }
    }
    #endregion
  }
}
