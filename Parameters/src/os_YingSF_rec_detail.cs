/*
 * Turns the first table of a DataSet into an array of o_YingSF_rec_detail, one object per row,
 * with each object mapping its own row.
 */
using System.Data;


namespace Parameters
{
  /// <summary>
  ///业务逻辑类os_YingSF_rec_Detail 的摘要说明。
  /// </summary>
  /// 

  public class os_YingSF_rec_detail
  {
    public o_YingSF_rec_detail[] objs;
    public bool isValid;

    public os_YingSF_rec_detail()
    {
      isValid = false;
    }


    //添加意外情况的处理
    public bool Mapping(DataSet ds)
    {

      if (ds == null)
      {
        return false;
      }

      //检查合法性及有效性
      if (ds.Tables.Count == 0)
      {
        return false;
      }

      // Returns false on a null DataSet, no tables or zero rows, leaving objs unset; isValid
      // becomes true only when rows exist.
      if (ds.Tables[0].Rows.Count >= 1)
      {
        isValid = true;
      }
      else
      {
        return false;
      }
      //先new出相应对象构成的数组
      DataTable dt = ds.Tables[0];

      objs = new o_YingSF_rec_detail[dt.Rows.Count];

      for (int i = 0; i < dt.Rows.Count; i++)
      {
        //先new出一个对象
        objs[i] = new o_YingSF_rec_detail();

        objs[i].Mapping(dt.Rows[i]);
      }
      return true;
    }
  }
}
