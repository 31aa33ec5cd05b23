/*
 * Holds one row of 操作员ID, 权限ID and 权限值, and can fill itself from a DataRow.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_OperatorRight
    {
        private int _操作员ID;
        private int _权限ID;
        private string _权限值;

        public o_OperatorRight()
        {
            _操作员ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }

        public int 操作员ID
        {
            get { return _操作员ID;}
            set{ _操作员ID=value;}
        }

        public int 权限ID
        {
            get { return _权限ID;}
            set{ _权限ID=value;}
        }

        public string 权限值
        {
            get { return _权限值;}
            set { _权限值 = value;}
        }
            
        /// <summary>
        /// A column is copied only when it is not DBNull, so a null column keeps its earlier value,
        /// which is 0 or "" straight after construction. int.Parse throws if an ID column holds
        /// non-integer text.
        /// </summary>
        public void Mapping(DataRow dr)
        {
             if(dr["操作员ID"]!=DBNull.Value)
                _操作员ID=int.Parse(dr["操作员ID"].ToString());

             if(dr["权限ID"]!=DBNull.Value)
               _权限ID=int.Parse(dr["权限ID"].ToString());

             if(dr["权限值"]!=DBNull.Value)
                _权限值=dr["权限值"].ToString();

        }
    }
}
