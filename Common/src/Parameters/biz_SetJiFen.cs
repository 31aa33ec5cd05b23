/*
 * Checks, saves, deletes and reads points-redemption items through db_SetJiFen. Save and delete
 * return "" on success or a message saying why they failed. Queries map rows with os_SetJiFen and
 * give null when no row comes back.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[积分兑现商品]的具体方法
    /// </summary>
    public class biz_SetJiFen
    {
        /// <summary>
        /// 保存积分兑现商品：设置ID 为 0（或未设）时新增，否则修改。空串为成功，否则为失败原因。
        /// </summary>
        public static string 保存设置积分商品(o_SetJiFen saveSetJiFen)
        {
            if (saveSetJiFen == null) { return "积分兑现商品保存为空！"; }
            // A name that trims to nothing, such as "  ", is refused the same way as null or "".
            if (string.IsNullOrEmpty(saveSetJiFen.兑现商品) || saveSetJiFen.兑现商品.Trim() == "") { return "兑现商品(标题)不能为空！"; }
            // Any 设置ID of 0 or less means a new item. A fresh o_SetJiFen has 0, so it is inserted;
            // an item with 设置ID 7 is updated.
            bool isNew = saveSetJiFen.设置ID <= 0;
            db_SetJiFen db = new db_SetJiFen();
            // A name already used by another item is refused (标题 repeats).
            if (db.SelectSameName(saveSetJiFen.兑现商品, isNew ? 0 : saveSetJiFen.设置ID) != null)
            {
                // The same-name check runs before any write, so a clash never reaches Insert or
                // Update.
                return "已有相同的兑现商品(标题)！";
            }
            if (isNew)
            {
                if (db.Insert(saveSetJiFen)) { return ""; }
            }
            else
            {
                if (db.Update(saveSetJiFen)) { return ""; }
            }
            return "积分兑现商品保存失败！";
        }

        /// <summary>
        /// 删除积分兑现商品。空串为成功，否则为失败原因。
        /// </summary>
        public static string 删除积分兑现商品(int 设置ID)
        {
            // Looking the item up first lets a missing ID return its own message instead of the
            // general 删除失败.
            if (Query_oByID(设置ID.ToString()) == null) { return "积分兑现商品不存在，不能删除"; }
            if (new db_SetJiFen().Delete(设置ID)) { return ""; }
            return "删除失败";
        }

        public static os_SetJiFen QueryAll()
        {
            os_SetJiFen objs = new os_SetJiFen();
            if (objs.Mapping(new db_SetJiFen().SelectAll()) == false) return null;
            return objs;
        }

        public static o_SetJiFen Query_oByID(string str_设置ID)
        {
            int id;
            // A string that does not parse leaves id at 0, so "abc" looks up 设置ID 0.
            int.TryParse(str_设置ID, out id);
            os_SetJiFen objs = new os_SetJiFen();
            if (objs.Mapping(new db_SetJiFen().SelectByID(id)) == false) return null;
            return objs.objs[0];
        }
    }
}
