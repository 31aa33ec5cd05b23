/*
 * Holds one role's ID, name and remark, starting from 0 and empty strings, and fills them from a
 * query DataRow that has columns named ID, 名称 and 描述; a DBNull column leaves the current value
 * unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// 角色信息参数实体
    /// </summary>
    public class o_Role
    {
        int _角色ID;
        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }

        string _名称;
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// 构造器，初始化各字段的默认值
        /// </summary>
        public o_Role()
        {
            #region add and read paramer
            _角色ID=0;
            _名称 = "";
            _备注 = "";
            #endregion


        }
        /// <summary>
        /// 将查询结果数据行映射到本对象类
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            #region
            if (dr["ID"] != System.DBNull.Value)
            {
                // The value goes through ToString and int.Parse, so a non-numeric ID such as "abc"
                // throws FormatException instead of being skipped.
                _角色ID = int.Parse(dr["ID"].ToString());
            }
            if (dr["名称"] != System.DBNull.Value)
            {
                _名称 = dr["名称"].ToString();
            }
            // The 备注 property is read from the 描述 column, not from a column with its own name.
            if (dr["描述"] != System.DBNull.Value)
            {
                _备注 = dr["描述"].ToString();
            }
            #endregion
        }


    }
}
