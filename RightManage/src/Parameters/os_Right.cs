/*
 * Loads right records from the first table of a DataSet and answers lookups over them. Mapping
 * must run first: it creates one o_Right per row, lets each one fill itself from its row, and sets
 * isValid once the table has at least one row. GetIndex finds an array position by 菜单标题 or by
 * 权限ID. HaveRight and getRight first match 权限类别, then compare the name against a field chosen by
 * that category.
 */
using System.Data;
namespace Parameters
{
    public class os_Right
    {
        /// <summary>
        /// Null until Mapping succeeds; element i comes from row i of the first table.
        /// </summary>
        public o_Right[] objs;
        /// <summary>
        /// Set to true only by a successful Mapping; the constructor starts it at false.
        /// </summary>
        public bool isValid;

        /// <summary>
        /// 初始化 <see cref="os_Right"/> 类的新实例。
        /// </summary>
        public os_Right()
        {
            this.isValid = false;
        }

        /// <summary>
        /// 检测当前的权限对象
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // Each of these three checks returns false without touching objs or isValid; for
            // example, a DataSet whose only table has zero rows stops at the row-count check.
            if (ds == null)
            {
                return false;
            }

            if (ds.Tables.Count == 0)
            {
                return false;
            }

            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            this.isValid = true;

            DataTable dt = ds.Tables[0];
            // The array is sized to the row count and filled in two passes, creating every object
            // before any row is mapped into it.
            this.objs = new o_Right[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_Right();
            }

            int count = 0;
            foreach (DataRow row in dt.Rows)
            {
                this.objs[count].Mapping(row);
                count++;
            }

            return true;
        }

        /// <summary>
        /// 得到指定的权限索引
        /// </summary>
        /// <param name="right_name">菜单标题</param>
        public int GetIndex(string right_name)
        {
            // Linear scan: the first match wins, so with duplicate titles the lowest index is
            // returned, and -1 means no match. Unlike HaveRight, this assumes objs is already set.
            int result = -1;
            for (int i = 0; i < this.objs.Length; i++)
            {
                o_Right m = this.objs[i];
                if (m.菜单标题 == right_name)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 得到指定的权限索引
        /// </summary>
        /// <param name="right_id">权限ID</param>
        public int GetIndex(int right_id)
        {
            // Same scan as the title overload, comparing 权限ID instead.
            int result = -1;
            for (int i = 0; i < this.objs.Length; i++)
            {
                o_Right m = this.objs[i];
                if (m.权限ID == right_id)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 通过类型名得到菜单权限值
        /// </summary>
        public bool HaveRight(string strType, string strName)
        {
            if (this.objs == null)
            {
                return false;
            }

            for (int i = 0; i < this.objs.Length; i++)
            {
                o_Right m = this.objs[i];
                // Skipping other categories means strName is only compared within the requested
                // category.
                if (m.权限类别 != strType)
                {
                    continue;
                }

                // The category decides the field: GetText(3488) compares 菜单标题, while GetText(3496)
                // and GetText(3504) compare 业务权限名称. A category matching none of the three never
                // returns true.
                if (strType == GetText(3488) && m.菜单标题 == strName)
                {
                    return true;
                }

                if (strType == GetText(3496) && m.业务权限名称 == strName)
                {
                    return true;
                }

                if (strType == GetText(3504) && m.业务权限名称 == strName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 得到指定的权限类型对象,主要应用于报表权限
        /// </summary>
        /// <param name="strType">权限类别</param>
        /// <param name="strName">权限名称</param>
        public o_Right getRight(string strType, string strName)
        {
            // Returns null when nothing is mapped or nothing matches; otherwise the first object
            // that passes the same category and name checks as HaveRight.
            if (this.objs == null)
            {
                return null;
            }

            for (int i = 0; i < this.objs.Length; i++)
            {
                o_Right obj = this.objs[i];
                if (obj.权限类别 != strType)
                {
                    continue;
                }

                if (strType == GetText(3488) && obj.菜单标题 == strName)
                {
                    return obj;
                }

                if (strType == GetText(3496) && obj.业务权限名称 == strName)
                {
                    return obj;
                }

                if (strType == GetText(3504) && obj.业务权限名称 == strName)
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// Resolves an id to text through an external lookup; it is called again on every loop
        /// pass.
        /// </summary>
        private static string GetText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
