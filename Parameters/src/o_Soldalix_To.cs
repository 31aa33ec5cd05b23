/*
 * Turns database rows into typed objects. os_Soldalix_To.Mapping takes a DataSet, checks that its
 * first table has at least one row, and then builds one o_Soldalix_To per row. Each of those
 * objects fills itself through its own Mapping(DataRow). The constructor sets defaults of 0,
 * DateTime.MinValue or an empty string, and Mapping overwrites only the columns whose value is not
 * DBNull. Every value is converted by parsing its string form.
 */
using System;

namespace Parameters
{
    public class o_Soldalix_To
    {
        /// <summary>
        /// 调库单ID
        /// </summary>
        private int _调库帐ID;

        /// <summary>
        /// 调库单ID
        /// </summary>
        private int _调库票ID;

        /// <summary>
        /// 商品ID
        /// </summary>
        private int _商品ID;

        /// <summary>
        /// 序号
        /// </summary>
        private int _序号;

        /// <summary>
        /// 日期
        /// </summary>
        private DateTime _时间;

        /// <summary>
        /// 数量
        /// </summary>
        private decimal _数量;

        /// <summary>
        /// 进价
        /// </summary>
        private decimal _进价;

        /// <summary>
        /// 金额
        /// </summary>
        private decimal _金额;

        /// <summary>
        /// 批号
        /// </summary>
        private string _批号;

        /// <summary>
        /// 副数量
        /// </summary>
        private decimal _副数量;

        /// <summary>
        /// 序列号
        /// </summary>
        private string _序列号;

        /// <summary>
        /// 供应商ID
        /// </summary>
        private int _帐供应商ID;

        /// <summary>
        /// 调库单ID
        /// </summary>
        public int 调库帐ID
        {
            get { return _调库帐ID; }
            set { _调库帐ID = value; }
        }

        /// <summary>
        /// 调库单ID
        /// </summary>
        public int 调库票ID
        {
            get { return _调库票ID; }
            set { _调库票ID = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }

        /// <summary>
        /// 进价
        /// </summary>
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }

        /// <summary>
        /// 副数量
        /// </summary>
        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }

        /// <summary>
        /// These defaults are what remain for any column that is DBNull when Mapping runs, so a
        /// null 批号 or 序列号 ends up as an empty string rather than null.
        /// </summary>
        public o_Soldalix_To()
        {
            _调库帐ID = 0;
            _调库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0;
            _金额 = 0;
            _批号 = "";
            _副数量 = 0;
            _序列号 = "";
            _帐供应商ID = 0;

        }


        /// <summary>
        /// Reads twelve columns by name, so the row's table must have every one of them or the
        /// DataRow indexer throws. Each value is turned into text with ToString and parsed back
        /// under the current culture. A text that does not parse throws and leaves the fields
        /// assigned before it already changed.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // Example: a cell holding 15 gives the text "15", which parses to 15, while a DBNull
            // cell leaves the field at its constructor value of 0.
            if (dr["调库帐ID"] != System.DBNull.Value)
            {
                this._调库帐ID = int.Parse(dr["调库帐ID"].ToString());
            }
            if (dr["调库票ID"] != System.DBNull.Value)
            {
                this._调库票ID = int.Parse(dr["调库票ID"].ToString());
            }
            if (dr["商品ID"] != System.DBNull.Value)
            {
                this._商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr["序号"] != System.DBNull.Value)
            {
                this._序号 = int.Parse(dr["序号"].ToString());
            }
            if (dr["时间"] != System.DBNull.Value)
            {
                // The date goes through its culture-formatted text and back, so the value is
                // rebuilt from that text rather than taken from the cell as a DateTime.
                this._时间 = DateTime.Parse(dr["时间"].ToString());
            }
            if (dr["数量"] != System.DBNull.Value)
            {
                // Example: a cell holding 12.50 becomes "12.50" and parses to 12.50m. The same
                // text-then-parse path is used for 进价, 金额 and 副数量.
                this._数量 = decimal.Parse(dr["数量"].ToString());
            }
            if (dr["进价"] != System.DBNull.Value)
            {
                this._进价 = decimal.Parse(dr["进价"].ToString());
            }
            if (dr["金额"] != System.DBNull.Value)
            {
                this._金额 = decimal.Parse(dr["金额"].ToString());
            }
            if (dr["批号"] != System.DBNull.Value)
            {
                // String columns are taken as their ToString text without any parsing.
                this._批号 = dr["批号"].ToString();
            }
            if (dr["副数量"] != System.DBNull.Value)
            {
                this._副数量 = decimal.Parse(dr["副数量"].ToString());
            }
            if (dr["序列号"] != System.DBNull.Value)
            {
                this._序列号 = dr["序列号"].ToString();
            }
            if (dr["帐供应商ID"] != System.DBNull.Value)
            {
                this._帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
            }
        }
    }//Class_end



    /// <summary>
    /// Holds one o_Soldalix_To for each row of the first table in a DataSet.
    /// </summary>
    public class os_Soldalix_To
    {
        /// <summary>
        /// 对象数组
        /// </summary>
        public o_Soldalix_To[] objs;
        /// <summary>
        /// 是否映射成功
        /// </summary>
        public bool isValid;


        /// <summary>
        /// isValid starts false and objs stays null until a Mapping call finds a non-empty first
        /// table.
        /// </summary>
        public os_Soldalix_To()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false without touching objs or isValid when ds is null, has no tables, or its
        /// first table has no rows. Only the first table is read, and any others are ignored.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            System.Data.DataTable dt;
            int i;
            if (ds == null || ds.Tables.Count <= 0)
            {
                return false;
            }
            else if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            else
            {
                // isValid becomes true before any row is converted, so it is already true while
                // the loop below runs.
                isValid = true;
            }
            dt = ds.Tables[0];
            // The array has exactly one slot per row, and index i matches row i. Example: a table
            // of 3 rows gives objs[0] through objs[2].
            objs = new o_Soldalix_To[dt.Rows.Count];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_To();
                // Each element starts from constructor defaults, so cells that are DBNull in this
                // row never carry values over from another row.
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }//Method_end
    }//Class_end

}//Namespace_end
