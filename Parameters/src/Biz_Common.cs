/*
 * Shared helpers for the Parameters business layer: they build the next document number for a
 * document type from a date-based database query, report which of three document tables hold
 * drafts, supply a fixed table of string pairs, check an object's decimal fields against an upper
 * limit, and fill a goods placeholder in messages. Their text constants come through GetString by
 * numeric id, so the text matched or produced depends on that lookup. The class keeps no state of
 * its own; its methods read global_Set flags and reach the database through base_db.dbFunction and
 * the db_ and biz_ classes.
 */
using Frame;
using Frame.Database;
using btFy13pd5uf4WC4h18;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Parameters
{
   public class Biz_Common
   {
      /// <summary>
      /// Resolves a numeric id to its text through kgbOBx7BanbFa22Hp9.ol99ukmDA; most text
      /// constants in this class pass through here.
      /// </summary>
      private static string GetString( int id )
      {
         return kgbOBx7BanbFa22Hp9.ol99ukmDA( id );
      }

      /// <summary>
      /// 查询指定业务单序号
      /// </summary>
      /// <returns>最大值+1</returns>
      public static string SelectMaxNum( string type, DateTime PiaoDate )
      {
         // The ifs are not chained with else, so if several type strings matched, the last match
         // would win; a type that matches none leaves sql empty, and the query becomes only the
         // date text and suffix.
         string sql = "";
         if(type == GetString( 103054 ))
         {
            sql = GetString( 354304 );
         }
         if(type == GetString( 354490 ))
         {
            sql = GetString( 354500 );
         }
         if(type == GetString( 354690 ))
         {
            sql = GetString( 354700 );
         }
         if(type == GetString( 317612 ))
         {
            sql = GetString( 354888 );
         }
         if(type == GetString( 355084 ))
         {
            sql = GetString( 355098 );
         }
         if(type == GetString( 130250 ))
         {
            sql = GetString( 355298 );
         }
         if(type == GetString( 302702 ))
         {
            sql = GetString( 355494 );
         }

         // The date is formatted into the SQL text, then the marker GetString(355716) is removed
         // for Access or replaced with another fragment for other databases, so one template
         // serves both engines.
         sql = sql + PiaoDate.ToString( GetString( 355696 ) ) + GetString( 89654 );
         if(global_Set.isAccessDatabase)
         {
            sql = sql.Replace( GetString( 355716 ), "" );
         }
         else
         {
            sql = sql.Replace( GetString( 355716 ), GetString( 355726 ) );
         }
         string sDH = base_db.dbFunction.GetStringValue( sql, false );

         // An empty result means no earlier number exists for that date, so the fixed starting
         // suffix below is used instead.
         if(sDH.Length >= 1)
         {
            // int.Parse throws if the stored value is not an integer.
            int i_dh = int.Parse( sDH );

            // The next number is the stored value plus one, placed behind the date prefix; for
            // example, a stored 41 becomes 42 before formatting. The type GetString(354490) uses
            // one number pattern and every other type uses another.
            return (PiaoDate.ToString( GetString( 355756 ) ) + (type == GetString( 354490 ) ? (i_dh + 1).ToString( GetString( 103520 ) ) : (i_dh + 1).ToString( GetString( 355790 ) )));
         }
         else
         {
            return (PiaoDate.ToString( GetString( 355756 ) ) + (type == GetString( 354490 ) ? GetString( 355778 ) : GetString( 159978 )));
         }
      }

      /// <summary>
      /// 检查 Piao_In、Piao_To、Piao_Out 是否有草稿
      /// </summary>
      public static string Select_PiaoInOutTo_有草稿()
      {
         // The same filter is counted in all three tables. Each table with matching rows adds its
         // own mark, so an empty result means no drafts, and up to three marks can be joined.
         string sWhere = GetString( 355802 );
         string sRet = "";

         if(new db_Piao_In().select_count( sWhere ) > 0)
         {
            // Plain assignment is equivalent to appending here, because sRet starts empty.
            sRet = GetString( 103054 );
         }

         if(new db_Piao_To().select_count( sWhere ) > 0)
         {
            sRet += GetString( 355822 );
         }

         if(new db_Piao_Out().select_count( sWhere ) > 0)
         {
            sRet += GetString( 355834 );
         }
         return sRet;
      }

      /// <summary>
      /// 要保存 数据 作废表 的数据清空对照表
      /// </summary>
      public static Dictionary<String, String> Get_数据清空对照表()
      {
         // A new dictionary is built on each call, so callers may change it freely. Dictionary.Add
         // throws on a repeated key, so any added pair needs a distinct key. The seven type
         // strings that SelectMaxNum recognises are also keys here.
         Dictionary<String, String> dic_清空数据operate = new Dictionary<string, string>();
         dic_清空数据operate.Add( GetString( 302714 ), GetString( 161168 ) );
         dic_清空数据operate.Add( GetString( 355846 ), GetString( 315650 ) );
         dic_清空数据operate.Add( GetString( 317406 ), GetString( 352566 ) );
         dic_清空数据operate.Add( GetString( 355862 ), GetString( 17450 ) );
         dic_清空数据operate.Add( GetString( 355880 ), GetString( 254992 ) );
         dic_清空数据operate.Add( GetString( 355888 ), GetString( 17884 ) );
         dic_清空数据operate.Add( GetString( 355896 ), GetString( 100888 ) );
         dic_清空数据operate.Add( GetString( 353228 ), GetString( 87294 ) );
         dic_清空数据operate.Add( GetString( 355904 ), GetString( 325928 ) );
         dic_清空数据operate.Add( GetString( 355916 ), GetString( 340148 ) );
         dic_清空数据operate.Add( GetString( 355932 ), GetString( 85058 ) );
         dic_清空数据operate.Add( GetString( 355946 ), GetString( 159458 ) );
         dic_清空数据operate.Add( GetString( 355958 ), GetString( 354040 ) );
         dic_清空数据operate.Add( GetString( 322782 ), GetString( 100416 ) );
         dic_清空数据operate.Add( GetString( 355970 ), GetString( 86818 ) );
         dic_清空数据operate.Add( GetString( 355982 ), GetString( 302344 ) );
         dic_清空数据operate.Add( GetString( 302702 ), GetString( 299112 ) );
         dic_清空数据operate.Add( GetString( 355994 ), GetString( 153060 ) );
         dic_清空数据operate.Add( GetString( 356010 ), GetString( 154752 ) );
         dic_清空数据operate.Add( GetString( 356024 ), GetString( 356032 ) );
         dic_清空数据operate.Add( GetString( 354690 ), GetString( 89776 ) );
         dic_清空数据operate.Add( GetString( 356056 ), GetString( 131956 ) );
         dic_清空数据operate.Add( GetString( 130250 ), GetString( 11956 ) );
         dic_清空数据operate.Add( GetString( 356066 ), GetString( 188982 ) );
         dic_清空数据operate.Add( GetString( 354490 ), GetString( 253562 ) );
         dic_清空数据operate.Add( GetString( 356076 ), GetString( 109696 ) );
         dic_清空数据operate.Add( GetString( 103054 ), GetString( 133412 ) );
         dic_清空数据operate.Add( GetString( 356086 ), GetString( 123440 ) );
         dic_清空数据operate.Add( GetString( 356096 ), GetString( 125924 ) );
         dic_清空数据operate.Add( GetString( 356114 ), GetString( 99350 ) );
         dic_清空数据operate.Add( GetString( 356122 ), GetString( 256498 ) );
         dic_清空数据operate.Add( GetString( 356134 ), GetString( 256880 ) );
         dic_清空数据operate.Add( GetString( 356146 ), GetString( 356160 ) );
         dic_清空数据operate.Add( GetString( 356208 ), GetString( 127368 ) );
         dic_清空数据operate.Add( GetString( 317612 ), GetString( 314860 ) );
         dic_清空数据operate.Add( GetString( 356222 ), GetString( 310452 ) );
         dic_清空数据operate.Add( GetString( 355084 ), GetString( 336552 ) );
         dic_清空数据operate.Add( GetString( 356236 ), GetString( 62454 ) );
         dic_清空数据operate.Add( GetString( 356250 ), GetString( 356262 ) );
         dic_清空数据operate.Add( GetString( 356288 ), GetString( 318452 ) );
         dic_清空数据operate.Add( GetString( 356298 ), GetString( 83850 ) );
         dic_清空数据operate.Add( GetString( 356310 ), GetString( 356322 ) );
         dic_清空数据operate.Add( GetString( 356342 ), GetString( 356352 ) );
         dic_清空数据operate.Add( GetString( 356390 ), GetString( 356400 ) );
         dic_清空数据operate.Add( GetString( 356440 ), GetString( 356448 ) );
         dic_清空数据operate.Add( GetString( 356474 ), GetString( 356482 ) );
         dic_清空数据operate.Add( GetString( 356508 ), GetString( 356520 ) );
         dic_清空数据operate.Add( GetString( 356552 ), GetString( 356564 ) );
         dic_清空数据operate.Add( GetString( 356592 ), GetString( 356602 ) );
         dic_清空数据operate.Add( GetString( 356636 ), GetString( 356648 ) );

         return dic_清空数据operate;
      }

      /// <summary>
      /// Returns the running machine's local clock, not a database time.
      /// </summary>
      public static DateTime CurrentDate()
      {
         return DateTime.Now;
      }

      //--------------------------------------------------
      /// <summary>
      /// 检查类型是否溢出
      /// </summary>
      /// <param name="obj"></param>
      /// <returns>ture表示没有问题 false表示溢出</returns>
      public static bool Check_Decimal类型值正确性( Object obj )
      {
         // When the global check is switched off, every object passes.
         if(global_Set.is_检测数值过大的错误 == false)
         {
            return true;
         }

         Type t = obj.GetType();

         // This GetFields call does not return private fields declared in base classes, so those
         // are not checked.
         FieldInfo[] fi_info = t.GetFields( BindingFlags.NonPublic | BindingFlags.Instance );

         for(int i = 0; i < fi_info.Length; i++)
         {
            string sType = fi_info[ i ].Name;
            Object val = Convert.ChangeType( fi_info[ i ].GetValue( obj ), fi_info[ i ].FieldType );

            //空对象是检测不出是什么类型的 私有变量 数值过大  如果是空对象跳过
            if(val == null)
               continue;

            if(val.GetType() == typeof( decimal ))
            {
               Decimal d1 = (decimal)val;
               // The limit is 9999999999 (ten digits). Only values above it fail, so negative
               // values are never flagged.
               if(d1 > 9999999999m)
               {
                  // Inside a transaction, the error is thrown as NoSendMessageException instead of
                  // being shown, leaving the transaction code to handle it. The message uses the
                  // field name without its first character, so a field named _price is reported as
                  // price.
                  if(base_db.dbFunction._isDoing_事务)
                  {
                     throw new NoSendMessageException( sType.Substring( 1 ) + GetString( 356690 ) );
                  }
                  MessageBox.Show( sType.Substring( 1 ) + GetString( 356690 ) );
                  // Outside a transaction, the first oversized field shows a message and ends the
                  // check.
                  return false;
               }
            }
         }
         return true;
      }

      #region 商品信息提示
      /// <summary>
      /// 用商品的品名、规格替换提示信息中的占位内容
      /// </summary>
      /// <param name="msg">早起的其它信息</param>
      /// <param name="int_商品ID"></param>
      public static String get_商品信息提示( String msg, int int_商品ID )
      {
         // The goods record is looked up by the id converted to text.
         o_Goods gs = biz_Goods.Query_oByID( int_商品ID.ToString() );
         if(gs != null)
         {
            // String.Replace swaps every occurrence of the placeholder for the name and
            // specification, joined with separators.
            return msg.Replace( GetString( 356700 ), gs.品名 + GetString( 302814 ) + gs.规格 + GetString( 55670 ) );
         }
         else
         {
            // When no goods record is found, the raw id follows a fixed prefix instead.
            return msg.Replace( GetString( 356700 ), GetString( 104944 ) + int_商品ID.ToString() );
         }
      }
      #endregion

      #region 采购入库过滤条件
      /// <summary>
      /// 采购入库过滤条件
      /// </summary>
      public static String get_采购入库过滤条件()
      {
         // The integers 0 and 1 become the text "0" and "1" through string concatenation, so the
         // condition is identical on every call.
         String s = GetString( 356712 ) + (0) +
                    GetString( 356756 ) + (1) +
                    GetString( 55670 );
         return s;
      }
      #endregion
   }
}
