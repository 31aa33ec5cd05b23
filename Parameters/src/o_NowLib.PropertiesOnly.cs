/*
 * Holds one 商品库存 row for db_NowLib's Insert and Update calls as plain get/set properties over
 * backing fields. Numbers start at 0, text at empty, and dates at the moment the object is
 * created.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 数据实体
    /// </summary>
    public class o_NowLib
    {
        /// <summary>
        /// db_NowLib's Update uses it as the row key, and Insert never writes it; a fresh object
        /// therefore targets 库存ID 0.
        /// </summary>
        int _库存ID = 0;
        /// <summary>
        /// 库存ID 
        /// </summary>
        public int 库存ID
        {
            set { _库存ID = value; }
            get { return _库存ID; }
        }


        int _商品ID = 0;
        /// <summary>
        /// 商品ID 
        /// </summary>
        public int 商品ID
        {
            set { _商品ID = value; }
            get { return _商品ID; }
        }
        

        int _仓库ID = 0;
        /// <summary>
        /// 仓库ID 
        /// </summary>
        public int 仓库ID
        {
            set { _仓库ID = value; }
            get { return _仓库ID; }
        }
        

        /// <summary>
        /// Query_库存批次重复 skips rows whose 批号 is empty, so a row saved with this default never shows
        /// up in that check.
        /// </summary>
        string _批号 = "";
        /// <summary>
        /// 批号 
        /// </summary>
        public string 批号
        {
            set { _批号 = value; }
            get { return _批号; }
        }
        

        decimal _进价 = 0;
        /// <summary>
        /// 进价 
        /// </summary>
        public decimal 进价
        {
            set { _进价 = value; }
            get { return _进价; }
        }
        

        decimal _数量 = 0;
        /// <summary>
        /// 数量 
        /// </summary>
        public decimal 数量
        {
            set { _数量 = value; }
            get { return _数量; }
        }
        

        decimal _副数量 = 0;
        /// <summary>
        /// 副数量 
        /// </summary>
        public decimal 副数量
        {
            set { _副数量 = value; }
            get { return _副数量; }
        }
        

        /// <summary>
        /// Set when the object is built, so an 入库日期 left unset is stored as the creation time; 销完日期
        /// and 有效期 below work the same way.
        /// </summary>
        DateTime _入库日期 = System.DateTime.Now;
        /// <summary>
        /// 入库日期 
        /// </summary>
        public DateTime 入库日期
        {
            set { _入库日期 = value; }
            get { return _入库日期; }
        }
        

        /// <summary>
        /// Neither Insert nor the full Update writes this value; only Update with a field list that
        /// names 生产日期 passes it on.
        /// </summary>
        DateTime _生产日期 = System.DateTime.Now;
        /// <summary>
        /// 生产日期 
        /// </summary>
        public DateTime 生产日期
        {
            set { _生产日期 = value; }
            get { return _生产日期; }
        }
        

        DateTime _销完日期 = System.DateTime.Now;
        /// <summary>
        /// 销完日期 
        /// </summary>
        public DateTime 销完日期
        {
            set { _销完日期 = value; }
            get { return _销完日期; }
        }
        

        string _备注 = "";
        /// <summary>
        /// 备注 
        /// </summary>
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        

        string _序列号 = "";
        /// <summary>
        /// 序列号 
        /// </summary>
        public string 序列号
        {
            set { _序列号 = value; }
            get { return _序列号; }
        }
        

        DateTime _有效期 = System.DateTime.Now;
        /// <summary>
        /// 有效期 
        /// </summary>
        public DateTime 有效期
        {
            set { _有效期 = value; }
            get { return _有效期; }
        }
        

        /// <summary>
        /// Written by Insert and Update like the other columns, so an unset supplier is stored as
        /// 0.
        /// </summary>
        int _供应商ID = 0;
        /// <summary>
        /// 供应商ID 
        /// </summary>
        public int 供应商ID
        {
            set { _供应商ID = value; }
            get { return _供应商ID; }
        }
    }
}
