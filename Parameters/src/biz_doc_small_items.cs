/*
 * Provides business logic for small reference items grouped by category. Each method creates a new
 * db_doc_small_items accessor, runs one query or write, and maps any returned DataSet into
 * os_doc_small_items. 保存小资料 ties these together: it validates an item, looks for a same-named item
 * in the same category through Query_oByCond, then calls Add or Modify depending on MainID.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Frame;
using System.Windows.Forms;

namespace Parameters
{
    /// <summary>
    /// 表[doc_small_items:资料附录]的具体方法
    /// </summary>
    public class biz_doc_small_items
    {
        /// <summary>
        /// 按类别查询小资料
        /// </summary>
        public static os_doc_small_items QueryByClass(string className)
        {
            db_doc_small_items db = new db_doc_small_items();
            DataSet ds = db.SelectByClass(className);
            os_doc_small_items obj = new os_doc_small_items();

            // Returns null when Mapping reports failure on the result set.
            if (obj.Mapping(ds) == false) return null;
            return obj;
        }
        /// <summary>
        /// 获取小资料类别列表
        /// </summary>
        /// <returns></returns>
        public static IList<string> get_类别列表()
        {
            // The list is rebuilt on each call and is the only set of categories 保存小资料 accepts.
            // Any category missing here is rejected on save.
            IList<string> ils = new List<string>();
            ils.Add("工作经验交流");
            ils.Add("岗位职责");
            ils.Add("话术");
            ils.Add("服务短信");
            ils.Add("发育诊断");
            ils.Add("发育方面常见问题");
            ils.Add("早期干预健康教育");
            ils.Add("感觉统合失调及家长配合");
            ils.Add("注意力及多动训练方法");
            ils.Add("孤独症及孩子行为管理");
            ils.Add("孩子教养问题");
            ils.Add("社会环境管理");
            return ils;
        }

        /// <summary>
        /// 保存小资料
        /// </summary>
        /// <param name="saveSmall"></param>
        /// <returns></returns>
        public static string 保存小资料(o_doc_small_items saveSmall)
        {
            // The checks run in order, and only the first failing rule's message is returned, so
            // callers see one error at a time.
            if (saveSmall == null) return "参数不正确！";
            if (string.IsNullOrEmpty(saveSmall.类别)) return "请输入类别!";
            if (get_类别列表().Contains(saveSmall.类别) == false) return "请输入资料附录包含类别";
            if (string.IsNullOrEmpty(saveSmall.名称)) return "请输入名称!";
            // Doubling single quotes keeps a category or name that contains an apostrophe inside
            // its SQL string literal. Excluding the item's own MainID lets an existing item be
            // saved again under its unchanged name.
            string cond = "类别='" + saveSmall.类别.Replace("'", "''") + "' and 名称='" + saveSmall.名称.Replace("'", "''") + "' and MainID<>" + saveSmall.MainID;
            if (Query_oByCond(cond) != null) return "该类别下已存在同名资料！";
            // A MainID of 0 marks an item that has not been stored yet, so it is inserted. Any
            // other value updates that row.
            if (saveSmall.MainID == 0)
            {
                if (Add(saveSmall) == false) return "保存失败！";
            }
            else
            {
                if (Modify(saveSmall) == false) return "修改失败！";
            }
            return "";
        }

        #region 基本的添删改查
        public static bool Add(o_doc_small_items obj1)
        {
            db_doc_small_items db = new db_doc_small_items();

            return db.Insert(obj1);
        }

        public static bool Modify(o_doc_small_items obj1)
        {
            db_doc_small_items db = new db_doc_small_items();

            return db.Update(obj1);
        }

        public static bool Delete(string str_MainID)
        {
            db_doc_small_items db = new db_doc_small_items();

            return db.Delete(str_MainID);
        }

        public static os_doc_small_items QueryAll()
        {
            db_doc_small_items db = new db_doc_small_items();

            DataSet ds = db.SelectAll();
            os_doc_small_items obj = new os_doc_small_items();

            if (obj.Mapping(ds) == false) return null;
            return obj;
        }

        public static o_doc_small_items Query_oByID(string str_MainID)
        {
            db_doc_small_items db = new db_doc_small_items();

            DataSet ds = db.SelectByID(str_MainID);
            os_doc_small_items obj = new os_doc_small_items();

            if (obj.Mapping(ds) == false) return null;
            // Only the first mapped item is returned.
            return obj.objs[0];
        }

        public static o_doc_small_items Query_oByCond(string cond)
        {
            db_doc_small_items db = new db_doc_small_items();

            DataSet ds = db.SelectByCond(cond);
            os_doc_small_items obj = new os_doc_small_items();

            if (obj.Mapping(ds) == false) return null;
            // Only the first matching item is returned, which is all the duplicate-name check in
            // 保存小资料 needs.
            return obj.objs[0];
        }

        public static os_doc_small_items Query_osByCond(string cond)
        {
            db_doc_small_items db = new db_doc_small_items();

            DataSet ds = db.SelectByCond(cond);
            os_doc_small_items obj = new os_doc_small_items();

            // Unlike Query_oByCond, this returns the whole mapped collection.
            if (obj.Mapping(ds) == false) return null;
            return obj;
        }
        #endregion
    }
}
