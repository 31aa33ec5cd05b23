/*
 * Holds operator-role records read from ADO.NET results. o_OperatorRole carries one row's operator
 * ID, role ID and permission value, and os_OperatorRole turns the first table of a DataSet into an
 * array of them. Its Mapping sizes the array to the row count, creates each element with defaults,
 * then fills each element from its row in order.
 */
using System;

namespace Parameters
{
    public partial class o_OperatorRole
    {
        #region 属性
        /// <summary>
        /// 操作员ID
        /// </summary>
        private int _操作员ID;
        public int 操作员ID
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
        }
        /// <summary>
        /// 角色ID（参照角色表）
        /// </summary>
        private int _角色ID;
        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }
        /// <summary>
        /// 权限值：操作权限（添加、修改、删除、查看等等）
        /// </summary>
        private string _权限值;
        public string 权限值
        {
            get { return _权限值; }
            set { _权限值 = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public o_OperatorRole()
        {
            // Clear already sets the same defaults as the three lines below, so a new object
            // starts at 0, 0 and an empty string.
            this.Clear();
            this._操作员ID = 0;
            this._角色ID = 0;
            this._权限值 = "";
        }
        public void Mapping(System.Data.DataRow dr)
        {
            // The operator ID comes from the "ID" column. A DBNull column leaves the field
            // unchanged, and int.Parse throws on non-numeric text.
            if (dr["ID"] != System.DBNull.Value) this._操作员ID = int.Parse(dr["ID"].ToString());
            if (dr["角色ID"] != System.DBNull.Value) this._角色ID = int.Parse(dr["角色ID"].ToString());
            if (dr["权限值"] != System.DBNull.Value) this._权限值 = dr["权限值"].ToString();
        }

        public void Clear()
        {
            this._操作员ID = 0;
            this._角色ID = 0;
            this._权限值 = "";
        }
    }
    public partial class os_OperatorRole
    {
        #region 属性
        public o_OperatorRole[] objs;
        public bool isValid;
        #endregion

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public os_OperatorRole()
        {
            this.Clear();
            this.isValid = false;
        }
        #endregion

        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            // An empty table returns false and leaves objs and isValid unchanged.
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            objs = new o_OperatorRole[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_OperatorRole();
            }
            int i1 = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // i1 keeps the row position, so three rows fill objs[0] to objs[2].
                objs[i1].Mapping(dr);
                i1++;
            }
            return true;
        }

        public void Clear()
        {
            // After Clear, objs is null and isValid is false until Mapping finds rows.
            this.objs = null;
            this.isValid = false;
        }
    }
}
