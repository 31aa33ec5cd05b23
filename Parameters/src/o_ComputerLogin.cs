/*
 * Holds one record's five values, filled from a database row, with a default for each. Mapping
 * reads each named column from a DataRow and overwrites the matching field only when the column is
 * not DBNull. A null column keeps whatever the field held before, which is the constructor default
 * on a new object. os_ComputerLogin creates one of these for each row of a table.
 */
using System;
using System.Data;
namespace Parameters
{
    
    public class o_ComputerLogin
    {
        private int _本机号;
        private int _是否上线;
        private DateTime _登录时间;
        private DateTime _退出时间;
        private string _机器编号;

        public int 本机号 { get { return _本机号; } set { _本机号 = value; } }

        public int 是否上线 { get { return _是否上线; } set { _是否上线 = value; } }

        public DateTime 登录时间 { get { return _登录时间; } set { _登录时间 = value; } }

        public DateTime 退出时间 { get { return _退出时间; } set { _退出时间 = value; } }

        public string 机器编号 { get { return _机器编号; } set { _机器编号 = value; } }

        public o_ComputerLogin()
        {
            // These defaults are what a caller sees for any column that comes back as DBNull,
            // because Mapping skips such columns.
            _本机号 = 0;
            _是否上线 = 0;
            _登录时间 = DateTime.MinValue;
            _退出时间 = DateTime.MinValue;
            _机器编号 = "";
        }

        /// <summary>
        /// Each column is looked up by name, so the row must carry all five columns or the DataRow
        /// indexer throws. Values go through ToString and then int.Parse or DateTime.Parse, which
        /// use the current culture; text that does not parse throws and stops the mapping partway
        /// through.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["本机号"] != DBNull.Value)
                _本机号 = int.Parse(dr["本机号"].ToString());
            if (dr["是否上线"] != DBNull.Value)
                _是否上线 = int.Parse(dr["是否上线"].ToString());
            if (dr["登录时间"] != DBNull.Value)
                _登录时间 = DateTime.Parse(dr["登录时间"].ToString());
            if (dr["退出时间"] != DBNull.Value)
                _退出时间 = DateTime.Parse(dr["退出时间"].ToString());
            if (dr["机器编号"] != DBNull.Value)
                _机器编号 = dr["机器编号"].ToString();
        }
    }
}
