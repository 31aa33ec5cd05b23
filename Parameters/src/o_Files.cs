/*
 * Holds one file record as plain properties and fills them from a DataRow. The constructor sets
 * each string field to empty, both numbers to zero and 数据 to null. Mapping then overwrites only
 * the fields whose column exists in the row's table and is not DBNull, so an absent or null column
 * keeps the value set before. 长度 is read as stored and is not derived from the length of 数据.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Parameters
{
    public class o_Files
    {
        private Int32 _FileID;
        private string _关联类型;
        private string _文件名称;
        private string _文件格式;
        private Byte[] _数据;
        private Int32 _长度;
        private string _备注;

        public Int32 FileID
        {
            set { this._FileID = value; }
            get { return this._FileID; }
        }
        public string 关联类型
        {
            set { this._关联类型 = value; }
            get { return this._关联类型; }
        }
        public string 文件名称
        {
            set { this._文件名称 = value; }
            get { return this._文件名称; }
        }
        public string 文件格式
        {
            set { this._文件格式 = value; }
            get { return this._文件格式; }
        }
        public Byte[] 数据
        {
            set { this._数据 = value; }
            get { return this._数据; }
        }
        public Int32 长度
        {
            set { this._长度 = value; }
            get { return this._长度; }
        }
        public string 备注
        {
            set { this._备注 = value; }
            get { return this._备注; }
        }



        /// <summary>
        /// Gives every field a known start value, so fields that Mapping skips read as empty, zero
        /// or null.
        /// </summary>
        public o_Files()
        {
            this._FileID = 0;
            this._关联类型 = "";
            this._文件名称 = "";
            this._文件格式 = "";
            this._数据 = null;
            this._长度 = 0;
            this._备注 = "";
        }

        /// <summary>
        /// Checks each column by name with IndexOf, so a row from a query that selects only some of
        /// these columns maps without error.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("FileID") >= 0)
            {
                if (dr["FileID"] != System.DBNull.Value)
                {
                    // The value is turned into text and parsed, so text that is not a plain
                    // integer makes Int32.Parse throw FormatException. For example, a decimal 12.0
                    // becomes "12.0" and fails.
                    this._FileID = Int32.Parse(dr["FileID"].ToString());
                }
            }

            if (dr.Table.Columns.IndexOf("关联类型") >= 0)
            {
                if (dr["关联类型"] != System.DBNull.Value)
                {
                    this._关联类型 = dr["关联类型"].ToString();
                }
            }

            if (dr.Table.Columns.IndexOf("文件名称") >= 0)
            {
                if (dr["文件名称"] != System.DBNull.Value)
                {
                    this._文件名称 = dr["文件名称"].ToString();
                }
            }

            if (dr.Table.Columns.IndexOf("文件格式") >= 0)
            {
                if (dr["文件格式"] != System.DBNull.Value)
                {
                    this._文件格式 = dr["文件格式"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("数据") >= 0)
            {
                if (dr["数据"] != System.DBNull.Value)
                {
                    try
                    {
                        // The cast throws InvalidCastException when the column does not hold a
                        // byte array, and the catch turns that into a null 数据.
                        Byte[] b = (Byte[])dr["数据"];
                        // A zero-length array is not stored, so 数据 keeps its earlier value, which
                        // is null on a fresh object.
                        if (b.Length > 0)
                        {
                            this._数据 = b;
                        }

                    }
                    catch
                    {
                        this._数据 = null;
                    }
                }
            }
            if (dr.Table.Columns.IndexOf("长度") >= 0)
            {
                if (dr["长度"] != System.DBNull.Value)
                {
                    // Parsed the same way as FileID, so a non-integer value here throws as well.
                    this._长度 = Int32.Parse(dr["长度"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("备注") >= 0)
            {
                if (dr["备注"] != System.DBNull.Value)
                {
                    this._备注 = dr["备注"].ToString();
                }
            }
        }

    }
}
