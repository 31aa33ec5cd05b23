/*
 * Holds one record's values as typed properties and fills them from a DataRow. The constructor
 * sets every number to 0 and every string to empty. Mapping then overwrites only the fields whose
 * column exists in the row's table and holds a non-DBNull value. Any other field keeps its earlier
 * value. Numeric columns are read through their string form and parsed, so a value that does not
 * parse throws rather than being skipped.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Finance_ZiChan
    {
        int _资产分类ID;
        public int 资产分类ID
        {
            get { return _资产分类ID; }
            set { _资产分类ID = value; }
        }
        string _资产类别;
        public string 资产类别
        {
            get { return _资产类别; }
            set { _资产类别 = value; }
        }
        string _名称;
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        decimal _金额;
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        string _图片编号;
        public string 图片编号
        {
            get { return _图片编号; }
            set { _图片编号 = value; }
        }
        string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        int _停用;
        public int 停用
        {
            get { return _停用; }
            set { _停用 = value; }
        }

        /// <summary>
        /// These defaults keep the string properties non-null after construction, because Mapping
        /// never assigns null: it skips DBNull values.
        /// </summary>
        public o_Finance_ZiChan()
        {
            _资产分类ID = 0;
            _资产类别 = "";
            _名称 = "";
            _金额 = 0;
            _图片编号 = "";
            _备注 = "";
            _停用 = 0;
        }

        /// <summary>
        /// Each column is looked up by name and skipped when absent or DBNull, so a partial row
        /// updates only the columns it has, and reusing an object keeps old values for the rest.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int index;
            if ((index = dr.Table.Columns.IndexOf("资产分类ID")) >= 0)
            {
                if (dr["资产分类ID"] != DBNull.Value)
                {
                    // The value is parsed from its text, so "12" gives 12, while text such as
                    // "12.5" throws a FormatException.
                    _资产分类ID = int.Parse(dr["资产分类ID"].ToString());
                }
            }
            if ((index = dr.Table.Columns.IndexOf("资产类别")) >= 0)
            {
                if (dr["资产类别"] != DBNull.Value)
                {
                    _资产类别 = dr["资产类别"].ToString();
                }
            }
            if ((index = dr.Table.Columns.IndexOf("名称")) >= 0)
            {
                if (dr["名称"] != DBNull.Value)
                {
                    _名称 = dr["名称"].ToString();
                }
            }
            if ((index = dr.Table.Columns.IndexOf("金额")) >= 0)
            {
                if (dr["金额"] != DBNull.Value)
                {
                    // decimal.Parse uses the current culture, so "12.50" gives 12.50 only where
                    // '.' is the decimal separator.
                    _金额 = decimal.Parse(dr["金额"].ToString());
                }
            }
            if ((index = dr.Table.Columns.IndexOf("图片编号")) >= 0)
            {
                if (dr["图片编号"] != DBNull.Value)
                {
                    _图片编号 = dr["图片编号"].ToString();
                }
            }
            if ((index = dr.Table.Columns.IndexOf("备注")) >= 0)
            {
                if (dr["备注"] != DBNull.Value)
                {
                    _备注 = dr["备注"].ToString();
                }
            }
            if ((index = dr.Table.Columns.IndexOf("停用")) >= 0)
            {
                if (dr["停用"] != DBNull.Value)
                {
                    // This uses the same parse rule as 资产分类ID: integer text only, or a
                    // FormatException.
                    _停用 = int.Parse(dr["停用"].ToString());
                }
            }
        }
    }
}
