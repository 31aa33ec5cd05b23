/*
 * One role-permission record with 角色ID, 权限ID and 权限值, defaulting to 0, 0 and an empty string,
 * filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_RoleRight
    {
        #region 默认构造函数
        public o_RoleRight()
        {
            _角色ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }
        #endregion

        #region 数据映射
        /// <summary>
        /// A DBNull cell leaves the current value, so a fresh object keeps its defaults; all three
        /// columns must exist, as the DataRow indexer throws for an unknown name.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["角色ID"] != System.DBNull.Value)
            {
                // A cell holding 12 gives 12; non-integer text makes int.Parse throw.
                _角色ID = int.Parse(dr["角色ID"].ToString());
            }

            if (dr["权限ID"] != System.DBNull.Value)
            {
                _权限ID = int.Parse(dr["权限ID"].ToString());
            }

            if (dr["权限值"] != System.DBNull.Value)
            {
                _权限值= dr["权限值"].ToString();
            }
        }
        #endregion

        #region 属性
        private int _角色ID;
        public int 角色ID
         {
             get { return _角色ID; }
             set { _角色ID = value; }
         }

         private int _权限ID;
         public int 权限ID
         {
             get { return _权限ID; }
             set { _权限ID = value; }
         }

         private string _权限值;
         public string 权限值
         {
             get { return _权限值; }
             set { _权限值 = value; }
         }
        #endregion
    }
}
