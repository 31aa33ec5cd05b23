/*
 * Holds one record's five values and fills them from a DataRow whose columns are named by numeric
 * strings. The constructor calls the partial _constructor hook, then sets each field to 0 or an
 * empty string. Mapping overwrites a field only when its column exists and its cell is not DBNull;
 * otherwise the default stays.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Lib
    {
        /// <summary>
        /// Partial method with no shown body; if no part of the class implements it, the call has
        /// no effect.
        /// </summary>
        partial void _constructor();

        int _仓库ID;
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID=value; }
        }
        string _仓库名称;
        public string 仓库名称
        {
            get { return _仓库名称; }
            set { _仓库名称=value; }
        }
        string _图片编号;
        public string 图片编号
        {
            get { return _图片编号; }
            set { _图片编号=value; }
        }
        string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注=value; }
        }
        int _已停用;
        public int 已停用
        {
            get { return _已停用; }
            set { _已停用=value; }
        }
        /// <summary>
        /// Defaults are set after _constructor runs, so they overwrite any value the hook gives
        /// these fields.
        /// </summary>
        public o_Lib()
        {
            _constructor();
            if(true)//_仓库ID
            {
                _仓库ID=0;
            }
            if(true)//_仓库名称
            {
                _仓库名称="";
            }
            if(true)//_图片编号
            {
                _图片编号="";
            }
            if(true)//_备注
            {
                _备注="";
            }
            if(true)//_已停用
            {
                _已停用=0;
            }
        }
        /// <summary>
        /// Checking IndexOf first avoids the exception dr[name] throws for a missing column, so a
        /// table holding only some of these columns still maps.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int ind=0;
            ind=dr.Table.Columns.IndexOf("280");//_仓库ID
            if(ind>=0)
            {
                if(dr["280"]!=System.DBNull.Value)
                {
                    // The cell's text is parsed, so a value 12 becomes "12" and then 12, while
                    // text such as "abc" makes int.Parse throw FormatException.
                    _仓库ID=int.Parse(dr["280"].ToString());
                }
            }
            ind=dr.Table.Columns.IndexOf("100876");//_仓库名称
            if(ind>=0)
            {
                if(dr["100876"]!=System.DBNull.Value)
                {
                    _仓库名称=dr["100876"].ToString();
                }
            }
            ind=dr.Table.Columns.IndexOf("86870");//_图片编号
            if(ind>=0)
            {
                if(dr["86870"]!=System.DBNull.Value)
                {
                    _图片编号=dr["86870"].ToString();
                }
            }
            ind=dr.Table.Columns.IndexOf("102");//_备注
            if(ind>=0)
            {
                if(dr["102"]!=System.DBNull.Value)
                {
                    _备注=dr["102"].ToString();
                }
            }
            ind=dr.Table.Columns.IndexOf("92");//_已停用
            if(ind>=0)
            {
                if(dr["92"]!=System.DBNull.Value)
                {
                    // A non-integer value here throws after the four earlier fields have already
                    // been set.
                    _已停用=int.Parse(dr["92"].ToString());
                }
            }
        }
    }
}
