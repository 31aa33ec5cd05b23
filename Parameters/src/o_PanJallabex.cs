/*
 * Holds one record of nine typed values: the constructor gives each a default, and Mapping may
 * then overwrite it from a DataRow. Mapping looks up each column by name, and a missing column or
 * a DBNull cell leaves the constructor default in place. Callers should therefore construct first
 * and then map. Numeric and date cells are converted through their string form with Parse, so each
 * cell's text must fit the target type or Mapping throws partway through, keeping the fields
 * already set.
 */
using System;

namespace Parameters
{
    public class o_PanJallabex
    {

        private int _盘点ID;
        
        public int 盘点ID
        {
        	get
        	{
        		return _盘点ID;
        	}
        	set
        	{
        		_盘点ID = value;
        	}
        }
        
        
        private DateTime _开始日期;
        
        public DateTime 开始日期
        {
        	get
        	{
        		return _开始日期;
        	}
        	set
        	{
        		_开始日期 = value;
        	}
        }
        
        private DateTime _完成日期;
        
        public DateTime 完成日期
        {
        	get
        	{
        		return _完成日期;
        	}
        	set
        	{
        		_完成日期 = value;
        	}
        }
        
        private decimal _差异数量;
        
        public decimal 差异数量
        {
        	get
        	{
        		return _差异数量;
        	}
        	set
        	{
        		_差异数量 = value;
        	}
        }
        
        private decimal _差异金额;
        
        public decimal 差异金额
        {
        	get
        	{
        		return _差异金额;
        	}
        	set
        	{
        		_差异金额 = value;
        	}
        }
        
        private int _盘点结束;
        
        public int 盘点结束
        {
        	get
        	{
        		return _盘点结束;
        	}
        	set
        	{
        		_盘点结束 = value;
        	}
        }
        
        private string _备注;
        
        public string 备注
        {
        	get
        	{
        		return _备注;
        	}
        	set
        	{
        		_备注 = value;
        	}
        }
        
        private int _区分批号;
        
        public int 区分批号
        {
        	get
        	{
        		return _区分批号;
        	}
        	set
        	{
        		_区分批号 = value;
        	}
        }
        
        private int _区分供应商;
        
        public int 区分供应商
        {
        	get
        	{
        		return _区分供应商;
        	}
        	set
        	{
        		_区分供应商 = value;
        	}
        }
        
        #region DAO Mapping

        /// <summary>
        /// A never-mapped object reads as zero for numbers, DateTime.MinValue for both dates and an
        /// empty string for 备注, so no field starts as null.
        /// </summary>
        public o_PanJallabex()
        {
            this._盘点ID = 0;
         
            this._开始日期 = DateTime.MinValue;
        	
            this._完成日期 = DateTime.MinValue;
        	
            this._差异数量 = 0;
        	
            this._差异金额 = 0;
        	
            this._盘点结束 = 0;
        	
            this._备注 = "";
        	
            this._区分批号 = 0;
        	
            this._区分供应商 = 0;
        	
        }

        /// <summary>
        /// Every column is optional and is handled on its own. For example, a row whose table has
        /// only 盘点ID holding 7 and 备注 holding DBNull yields 盘点ID 7, with 备注 still "" and the rest
        /// at their defaults.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            int index;

            if (dr.Table.Columns != null)
            {
                // IndexOf returns -1 when no column has this exact name, which skips the field
                // instead of letting the indexer below throw.
                index = dr.Table.Columns.IndexOf(@"盘点ID");
                if (index >= 0)
                {
                    // int.Parse reads the cell's text, so a cell whose text is "3.50", such as a
                    // decimal column, throws FormatException instead of truncating.
                    if (dr["盘点ID"] != System.DBNull.Value) this._盘点ID = int.Parse(dr["盘点ID"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"开始日期");
                if (index >= 0)
                {
                    // DateTime.Parse reads the text under the current culture, the same culture
                    // ToString used to write it.
                    if (dr["开始日期"] != System.DBNull.Value) this._开始日期 = DateTime.Parse(dr["开始日期"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"完成日期");
                if (index >= 0)
                {
                    if (dr["完成日期"] != System.DBNull.Value) this._完成日期 = DateTime.Parse(dr["完成日期"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"差异数量");
                if (index >= 0)
                {
                    // decimal.Parse reads the cell's text under the current culture, so any
                    // numeric cell whose text is in plain decimal form converts without losing
                    // digits.
                    if (dr["差异数量"] != System.DBNull.Value) this._差异数量 = decimal.Parse(dr["差异数量"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"差异金额");
                if (index >= 0)
                {
                    if (dr["差异金额"] != System.DBNull.Value) this._差异金额 = decimal.Parse(dr["差异金额"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"盘点结束");
                if (index >= 0)
                {
                    if (dr["盘点结束"] != System.DBNull.Value) this._盘点结束 = int.Parse(dr["盘点结束"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"备注");
                if (index >= 0)
                {
                    // 备注 takes the cell's text directly with no parsing, so a cell of any column
                    // type is accepted here.
                    if (dr["备注"] != System.DBNull.Value) this._备注 = dr["备注"].ToString();
                }

                index = dr.Table.Columns.IndexOf(@"区分批号");
                if (index >= 0)
                {
                    if (dr["区分批号"] != System.DBNull.Value) this._区分批号 = int.Parse(dr["区分批号"].ToString());
                }

                index = dr.Table.Columns.IndexOf(@"区分供应商");
                if (index >= 0)
                {
                    if (dr["区分供应商"] != System.DBNull.Value) this._区分供应商 = int.Parse(dr["区分供应商"].ToString());
                }

            }
        }

        #endregion
    }
}
