/*
 * Holds one row's two integer IDs and one decimal, copied from a DataRow by Mapping. The
 * constructor zeroes all three fields, so any column that is DBNull stays 0 after mapping. The
 * properties give plain get and set access to the same backing fields.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace Parameters
{
   public class o_GoodsBili
   {
       public o_GoodsBili()
       {
          _上级ID = 0;
          _下级ID = 0;
          _拆分比例 = 0;
       }

       public void Mapping(DataRow dr)
       {
           // Each present value is turned into a string and parsed, so a non-integer string such
           // as "3.5" in UpGoodsID throws instead of being skipped.
           if(dr["UpGoodsID"] != DBNull.Value ) {_上级ID = int.Parse(dr["UpGoodsID"].ToString());}
           if(dr["GoodsID"] != DBNull.Value ) {_下级ID = int.Parse(dr["GoodsID"].ToString());}
           // decimal.Parse keeps fractions, so "0.25" becomes 0.25m.
           if(dr["Bili"] != DBNull.Value ) {_拆分比例 = decimal.Parse(dr["Bili"].ToString());}
       }


       private int _上级ID ;
       private int _下级ID ;
       private decimal _拆分比例 ;
      public int 上级ID
      {
      [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return _上级ID; }
      [MethodImpl(MethodImplOptions.NoInlining)]
        set{ _上级ID = value; }
      }

      public int 下级ID
      {
      [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return _下级ID; }
      [MethodImpl(MethodImplOptions.NoInlining)]
        set{ _下级ID = value; }
      }

      public decimal 拆分比例
      {
      [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return _拆分比例; }
      [MethodImpl(MethodImplOptions.NoInlining)]
        set{ _拆分比例 = value; }
      }

   }
}
