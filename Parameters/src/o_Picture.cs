/*
 * Holds one Picture row in memory, turning the stored image bytes into a Bitmap and copying the
 * other columns as plain values. The constructor leaves 数据 null, so code that reads the image must
 * handle a picture whose row had no bytes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace Parameters
{
    /// <summary>
    /// 一张图片 (表 Picture)；数据 holds the image, 长度 the byte count that db_Picture stored.
    /// </summary>
    public class o_Picture
    {
        private int _PIC_ID;
        private string _分组;
        private string _名称;
        private string _状态;
        /// <summary>
        /// 长度 is read from its own column and is never compared with the size of the decoded image.
        /// </summary>
        private int _长度;
        private Bitmap _数据;
        private string _图片格式;
        private string _备注;

        public int PIC_ID { get { return _PIC_ID; } set { _PIC_ID = value; } }

        public string 分组 { get { return _分组; } set { _分组 = value; } }

        public string 名称 { get { return _名称; } set { _名称 = value; } }

        public string 状态 { get { return _状态; } set { _状态 = value; } }

        public int 长度 { get { return _长度; } set { _长度 = value; } }

        public Bitmap 数据 { get { return _数据; } set { _数据 = value; } }

        public string 图片格式 { get { return _图片格式; } set { _图片格式 = value; } }

        public string 备注 { get { return _备注; } set { _备注 = value; } }

        public o_Picture()
        {
            _PIC_ID = 0;
            _分组 = "";
            _名称 = "";
            _状态 = "";
            _长度 = 0;
            // null means no image has been loaded yet.
            _数据 = null;
            _图片格式 = "";
            _备注 = "";
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value. 数据 is read
        /// back from the stored bytes.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("PIC_ID") && dr["PIC_ID"] != DBNull.Value)
                _PIC_ID = Convert.ToInt32(dr["PIC_ID"]);
            if (cols.Contains("分组") && dr["分组"] != DBNull.Value)
                _分组 = dr["分组"].ToString();
            if (cols.Contains("名称") && dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (cols.Contains("状态") && dr["状态"] != DBNull.Value)
                _状态 = dr["状态"].ToString();
            if (cols.Contains("长度") && dr["长度"] != DBNull.Value)
                _长度 = Convert.ToInt32(dr["长度"]);
            // The is byte[] test skips DBNull and any other type in one step. The MemoryStream is
            // left open because a Bitmap built from a stream needs that stream for its whole
            // lifetime. Bytes that are not a valid image make the Bitmap constructor throw
            // ArgumentException.
            if (cols.Contains("数据") && dr["数据"] is byte[])
                _数据 = new Bitmap(new MemoryStream((byte[])dr["数据"]));
            if (cols.Contains("图片格式") && dr["图片格式"] != DBNull.Value)
                _图片格式 = dr["图片格式"].ToString();
            if (cols.Contains("备注") && dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
