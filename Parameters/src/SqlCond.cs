using System;

namespace Parameters
{
    /// <summary>
    /// Turns the condition a caller hands to a SelectByCond or DeleteByCond of the bills classes
    /// into the tail of the statement. Callers write it in four forms: bare ("盘点ID=3"), with a
    /// leading "and" (" and 盘点ID=3", written for a "where 1=1" prefix), with its own "where", or
    /// only an "order by"; an empty condition means every row.
    /// </summary>
    public static class SqlCond
    {
        public static string Where(string cond)
        {
            string c = (cond ?? "").Trim();
            string lower = c.ToLowerInvariant();
            if (c == "")
                return "";
            if (lower.StartsWith("and ") || lower.StartsWith("and("))
                return " WHERE 1=1 " + c;
            if (lower.StartsWith("where ") || lower.StartsWith("order by"))
                return " " + c;
            return " WHERE " + c;
        }

        /// <summary>
        /// The same condition for a statement that already ends in "where 1=1".
        /// </summary>
        public static string And(string cond)
        {
            string c = (cond ?? "").Trim();
            string lower = c.ToLowerInvariant();
            if (c == "" || lower.StartsWith("and ") || lower.StartsWith("and(") || lower.StartsWith("order by"))
                return " " + c;
            return " and " + c;
        }

        /// <summary>
        /// True when fieldList names only properties of obj, so that it can go to an
        /// Update(obj, fieldList). The bills code also hands Modify a note of what changed
        /// ("付款", "反审核", "票状态_入库金额", ""); such a call writes the whole row.
        /// </summary>
        public static bool IsFieldList(object obj, string fieldList)
        {
            string[] names = (fieldList ?? "").Split(',');
            foreach (string name in names)
            {
                if (name.Trim() == "" || obj.GetType().GetProperty(name.Trim()) == null)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// An ID handed over as text, as a parameter value; text that is no number goes in as NULL
        /// and so matches no row.
        /// </summary>
        public static object Id(string text)
        {
            long id;
            return long.TryParse((text ?? "").Trim(), out id) ? (object)id : DBNull.Value;
        }
    }
}
