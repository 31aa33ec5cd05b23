/*
 * Carries one record as private fields behind plain get/set properties and fills them from a
 * DataRow by column name. The constructor sets every string to empty and every int to zero.
 * Mapping overwrites only the fields whose column exists and holds a non-DBNull value, so a
 * partial row leaves the other fields at their defaults or at whatever an earlier Mapping call
 * set.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Finance_JingYing
    {
        private int _经营分类ID;
        private string _收入或支出;
        private string _名称;
        private string _备注;
        private int _付款默认;
        private string _系统字段;
        private string _是否统计为费用;
        private int _已停用;
        private int _序号;

        public int 经营分类ID
        {
            set { _经营分类ID = value; }
            get { return _经营分类ID; }
        }

        public string 收入或支出
        {
            set { _收入或支出 = value; }
            get { return _收入或支出; }
        }

        public string 名称
        {
            set { _名称 = value; }
            get { return _名称; }
        }

        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }

        public int 付款默认
        {
            set { _付款默认 = value; }
            get { return _付款默认; }
        }

        public string 系统字段
        {
            set { _系统字段 = value; }
            get { return _系统字段; }
        }

        public string 是否统计为费用
        {
            set { _是否统计为费用 = value; }
            get { return _是否统计为费用; }
        }

        public int 已停用
        {
            set { _已停用 = value; }
            get { return _已停用; }
        }

        public int 序号
        {
            set { _序号 = value; }
            get { return _序号; }
        }

        /// <summary>
        /// Gives each field a non-null starting value, so callers can read any property without a
        /// null check even when Mapping finds no matching column.
        /// </summary>
        public o_Finance_JingYing()
        {
            _收入或支出 = "";
            _已停用 = 0;
            _备注 = "";
            _名称 = "";
            _付款默认 = 0;
            _系统字段 = "";
            _是否统计为费用 = "";
            _经营分类ID = 0;
            _序号 = 0;
        }

        /// <summary>
        /// Matches columns by exact name; the index stored in i is only tested against zero, and
        /// each value is then read again by name. A null dr throws before any field changes.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int i;
            if ((i = dr.Table.Columns.IndexOf("经营分类ID")) >= 0 && dr["经营分类ID"] != System.DBNull.Value)
            {
                // Integer columns go through ToString and int.Parse, so the value must print as a
                // plain integer. An int 7 or a decimal 7 maps to 7, but a decimal 7.00 prints as
                // "7.00" and throws FormatException, which leaves the later fields unchanged.
                _经营分类ID = int.Parse(dr["经营分类ID"].ToString());
            }
            if ((i = dr.Table.Columns.IndexOf("收入或支出")) >= 0 && dr["收入或支出"] != System.DBNull.Value)
            {
                _收入或支出 = dr["收入或支出"].ToString();
            }
            if ((i = dr.Table.Columns.IndexOf("名称")) >= 0 && dr["名称"] != System.DBNull.Value)
            {
                _名称 = dr["名称"].ToString();
            }
            if ((i = dr.Table.Columns.IndexOf("备注")) >= 0 && dr["备注"] != System.DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if ((i = dr.Table.Columns.IndexOf("付款默认")) >= 0 && dr["付款默认"] != System.DBNull.Value)
            {
                _付款默认 = int.Parse(dr["付款默认"].ToString());
            }
            if ((i = dr.Table.Columns.IndexOf("系统字段")) >= 0 && dr["系统字段"] != System.DBNull.Value)
            {
                _系统字段 = dr["系统字段"].ToString();
            }
            if ((i = dr.Table.Columns.IndexOf("是否统计为费用")) >= 0 && dr["是否统计为费用"] != System.DBNull.Value)
            {
                _是否统计为费用 = dr["是否统计为费用"].ToString();
            }
            if ((i = dr.Table.Columns.IndexOf("已停用")) >= 0 && dr["已停用"] != System.DBNull.Value)
            {
                _已停用 = int.Parse(dr["已停用"].ToString());
            }
            if ((i = dr.Table.Columns.IndexOf("序号")) >= 0 && dr["序号"] != System.DBNull.Value)
            {
                _序号 = int.Parse(dr["序号"].ToString());
            }
        }
    }
}
