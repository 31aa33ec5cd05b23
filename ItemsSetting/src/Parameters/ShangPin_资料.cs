using System;
using System.Collections.Generic;
using Frame;
using Frame.Database;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 商品资料的批量维护: the goods import and the order of the goods categories.
    /// </summary>
    public static class 资料
    {
        /// <summary>
        /// Saves the 序号 of two goods categories in one transaction; "" on success, else the
        /// message to show.
        /// </summary>
        public static string ChangeTypeCode(o_GoodsType oCurr, o_GoodsType oSelect)
        {
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                if (!biz_GoodsType.Modify(oCurr, "序号") || !biz_GoodsType.Modify(oSelect, "序号"))
                {
                    db.RollBack(null);
                    return "保存分类顺序失败！";
                }
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return "保存分类顺序失败：" + ex.Message;
            }
        }

        /// <summary>
        /// Adds the imported goods. With is_检查已有商品, a goods that equals a stored one in every
        /// field of str_防重复字段 (comma-separated o_Goods properties) is left out. The counts go
        /// to str_保存未成功原因; the result is "" unless the import broke off, then its message.
        /// </summary>
        public static string Load_商品信息(List<o_Goods> list_商品, string str_防重复字段, ref string str_保存未成功原因, ref Frm_进度条 frm_进度条, bool is_检查已有商品)
        {
            string[] fields = Get_字段(str_防重复字段);
            int int_导入 = 0, int_已存在 = 0, int_失败 = 0;
            try
            {
                for (int i = 0; i < list_商品.Count; i++)
                {
                    o_Goods o = list_商品[i];
                    if (frm_进度条 != null)
                        frm_进度条.AddValue(list_商品.Count, i);
                    if (is_检查已有商品 && fields.Length > 0 && is已有商品(o, fields))
                    {
                        int_已存在++;
                        continue;
                    }
                    if (biz_Goods.Add(o))
                        int_导入++;
                    else
                        int_失败++;
                }
            }
            catch (Exception ex)
            {
                return "导入中断：" + ex.Message;
            }
            str_保存未成功原因 = "共导入" + int_导入 + "条商品";
            if (int_已存在 > 0)
                str_保存未成功原因 += "，" + int_已存在 + "条与已有商品重复未导入";
            if (int_失败 > 0)
                str_保存未成功原因 += "，" + int_失败 + "条保存失败";
            return "";
        }

        /// <summary>
        /// The names of a comma-separated field list that are o_Goods properties (so columns of
        /// goods); blanks and other names are dropped.
        /// </summary>
        internal static string[] Get_字段(string str_字段列表)
        {
            List<string> fields = new List<string>();
            foreach (string s in (str_字段列表 ?? "").Split(','))
            {
                if (s.Trim() != "" && typeof(o_Goods).GetProperty(s.Trim()) != null)
                    fields.Add(s.Trim());
            }
            return fields.ToArray();
        }

        private static bool is已有商品(o_Goods o, string[] fields)
        {
            object[] values = new object[fields.Length];
            string where = "";
            for (int i = 0; i < fields.Length; i++)
            {
                where += (i == 0 ? "" : " AND ") + fields[i] + "=?";
                values[i] = CommonX.ReturnPropertyResult(o, fields[i]) ?? "";
            }
            return db_Command.Select("SELECT 商品ID FROM goods WHERE " + where, values) != null;
        }
    }
}
