/*
 * Holds one Soldalix_Out row as typed fields with defaults and moves values in and out by column
 * name. SetValue(DataRow) fills the object from a query result, copying only the columns that the
 * row's table has. GetValue and SetValue(string, object) give name-based access to the same 23
 * columns. Numbers pass through DBConvert.ChangeNumber, dates through Convert.ToDateTime and text
 * through ToString. The return_ methods give int and string fields unchanged and give the two
 * dates as formatted text.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    ///<summary>
    ///销售帐明细
    ///生成文件，请不要修改源码，下次生成时会被覆盖掉
    ///</summary>
	public partial class o_Soldalix_Out :base_parm
    {
        ///<summary>
        ///销售帐ID
        ///</summary>
        private int v_销售帐ID = 0;
        /// <summary>
        /// This is the row key. It stays 0 until set, and the insert paths never write it; updates
        /// and deletes use it only as their condition.
        /// </summary>
        public int 销售帐ID
        {
            set { v_销售帐ID = value; }
            get { return v_销售帐ID; }
        }
        /// <summary>
        /// Each return_ method for an int or string field returns the same value as the property
        /// getter; decimal fields such as 数量 have no return_ method.
        /// </summary>
        public int return_销售帐ID(){
            return v_销售帐ID;
        } 

        ///<summary>
        ///销售票ID
        ///</summary>
        private int v_销售票ID = 0;
        public int 销售票ID
        {
            set { v_销售票ID = value; }
            get { return v_销售票ID; }
        }
        public int return_销售票ID(){
            return v_销售票ID;
        } 

        ///<summary>
        ///商品ID
        ///</summary>
        private int v_商品ID = 0;
        public int 商品ID
        {
            set { v_商品ID = value; }
            get { return v_商品ID; }
        }
        public int return_商品ID(){
            return v_商品ID;
        } 

        ///<summary>
        ///仓库ID
        ///</summary>
        private int v_仓库ID = 0;
        public int 仓库ID
        {
            set { v_仓库ID = value; }
            get { return v_仓库ID; }
        }
        public int return_仓库ID(){
            return v_仓库ID;
        } 

        ///<summary>
        ///序号
        ///</summary>
        private int v_序号 = 0;
        public int 序号
        {
            set { v_序号 = value; }
            get { return v_序号; }
        }
        public int return_序号(){
            return v_序号;
        } 

        ///<summary>
        ///时间
        ///</summary>
        private DateTime v_时间 = DateTime.Now;
        /// <summary>
        /// Defaults to the clock time when the object is constructed, so an entity inserted without
        /// setting 时间 is stamped with its creation time, not with the time of the insert.
        /// </summary>
        public DateTime 时间
        {
            set { v_时间 = value; }
            get { return v_时间; }
        }
        /// <summary>
        /// Uses a 24-hour clock and drops fractional seconds, so two times within the same second
        /// format identically.
        /// </summary>
        public string return_时间(){
            return v_时间.ToString("yyyy-MM-dd HH:mm:ss");
        } 
        ///<summary>
        ///数量
        ///</summary>
        private decimal v_数量 = 0;
        public decimal 数量
        {
            set { v_数量 = value; }
            get { return v_数量; }
        }
        ///<summary>
        ///进价
        ///</summary>
        private decimal v_进价 = 0;
        public decimal 进价
        {
            set { v_进价 = value; }
            get { return v_进价; }
        }
        ///<summary>
        ///卖价
        ///</summary>
        private decimal v_卖价 = 0;
        public decimal 卖价
        {
            set { v_卖价 = value; }
            get { return v_卖价; }
        }
        ///<summary>
        ///成本金额
        ///</summary>
        private decimal v_成本金额 = 0;
        public decimal 成本金额
        {
            set { v_成本金额 = value; }
            get { return v_成本金额; }
        }
        ///<summary>
        ///销售金额
        ///</summary>
        private decimal v_销售金额 = 0;
        public decimal 销售金额
        {
            set { v_销售金额 = value; }
            get { return v_销售金额; }
        }
        ///<summary>
        ///利润
        ///</summary>
        private decimal v_利润 = 0;
        public decimal 利润
        {
            set { v_利润 = value; }
            get { return v_利润; }
        }
        ///<summary>
        ///批号
        ///</summary>
        private string v_批号 = "";
        /// <summary>
        /// Text fields default to the empty string, not null.
        /// </summary>
        public string 批号
        {
            set { v_批号 = value; }
            get { return v_批号; }
        }
        public string return_批号(){
            return v_批号;
        } 

        ///<summary>
        ///是否积分
        ///</summary>
        private string v_是否积分 = "";
        public string 是否积分
        {
            set { v_是否积分 = value; }
            get { return v_是否积分; }
        }
        public string return_是否积分(){
            return v_是否积分;
        } 

        ///<summary>
        ///副数量
        ///</summary>
        private decimal v_副数量 = 0;
        public decimal 副数量
        {
            set { v_副数量 = value; }
            get { return v_副数量; }
        }
        ///<summary>
        ///赠品标志
        ///</summary>
        private int v_赠品标志 = 0;
        public int 赠品标志
        {
            set { v_赠品标志 = value; }
            get { return v_赠品标志; }
        }
        public int return_赠品标志(){
            return v_赠品标志;
        } 

        ///<summary>
        ///序列号
        ///</summary>
        private string v_序列号 = "";
        public string 序列号
        {
            set { v_序列号 = value; }
            get { return v_序列号; }
        }
        public string return_序列号(){
            return v_序列号;
        } 

        ///<summary>
        ///帐备注
        ///</summary>
        private string v_帐备注 = "";
        public string 帐备注
        {
            set { v_帐备注 = value; }
            get { return v_帐备注; }
        }
        public string return_帐备注(){
            return v_帐备注;
        } 

        ///<summary>
        ///有效期
        ///</summary>
        private DateTime v_有效期 = Convert.ToDateTime("1900-01-01");

        /// <summary>
        /// Defaults to midnight on 1900-01-01, parsed when the object is constructed. The full
        /// Update writes this value back whenever 有效期 was never set.
        /// </summary>
        public DateTime 有效期
        {
            set { v_有效期 = value; }
            get { return v_有效期; }
        }
        /// <summary>
        /// For an unset 有效期 this yields 1900-01-01 00:00:00.
        /// </summary>
        public string return_有效期(){
            return v_有效期.ToString("yyyy-MM-dd HH:mm:ss");
        } 
        ///<summary>
        ///帐供应商ID
        ///</summary>
        private int v_帐供应商ID = 0;
        public int 帐供应商ID
        {
            set { v_帐供应商ID = value; }
            get { return v_帐供应商ID; }
        }
        public int return_帐供应商ID(){
            return v_帐供应商ID;
        } 

        ///<summary>
        ///折前售价
        ///</summary>
        private decimal v_折前售价 = 0;
        public decimal 折前售价
        {
            set { v_折前售价 = value; }
            get { return v_折前售价; }
        }
        ///<summary>
        ///退入仓库ID
        ///</summary>
        private int v_退入仓库ID = 0;
        public int 退入仓库ID
        {
            set { v_退入仓库ID = value; }
            get { return v_退入仓库ID; }
        }
        public int return_退入仓库ID(){
            return v_退入仓库ID;
        } 

        ///<summary>
        ///折扣
        ///</summary>
        private decimal v_折扣 = 0;
        public decimal 折扣
        {
            set { v_折扣 = value; }
            get { return v_折扣; }
        }

        ///<summary> 
        ///设置实体值
        ///</summary>
		public override void SetValue(DataRow row)
        {
            // Each column is copied only if the row's table has it. Partial selects such as 商品ID
            // and 数量 therefore leave the other fields at their current values, and extra joined
            // columns such as 名称 are ignored.
            if (row.Table.Columns.Contains("销售帐ID"))   销售帐ID = DBConvert.ChangeNumber(row["销售帐ID"]);
			if (row.Table.Columns.Contains("销售票ID"))   销售票ID = DBConvert.ChangeNumber(row["销售票ID"]);
			if (row.Table.Columns.Contains("商品ID"))   商品ID = DBConvert.ChangeNumber(row["商品ID"]);
			if (row.Table.Columns.Contains("仓库ID"))   仓库ID = DBConvert.ChangeNumber(row["仓库ID"]);
			if (row.Table.Columns.Contains("序号"))   序号 = DBConvert.ChangeNumber(row["序号"]);
			// Convert.ToDateTime throws InvalidCastException on DBNull. A null 时间 or 有效期 in the
			// row therefore stops the fill part-way, after the earlier fields were already set.
			if (row.Table.Columns.Contains("时间"))   时间 = Convert.ToDateTime(row["时间"]);
			if (row.Table.Columns.Contains("数量"))   数量 = DBConvert.ChangeNumber(row["数量"]);
			if (row.Table.Columns.Contains("进价"))   进价 = DBConvert.ChangeNumber(row["进价"]);
			if (row.Table.Columns.Contains("卖价"))   卖价 = DBConvert.ChangeNumber(row["卖价"]);
			if (row.Table.Columns.Contains("成本金额"))   成本金额 = DBConvert.ChangeNumber(row["成本金额"]);
			if (row.Table.Columns.Contains("销售金额"))   销售金额 = DBConvert.ChangeNumber(row["销售金额"]);
			if (row.Table.Columns.Contains("利润"))   利润 = DBConvert.ChangeNumber(row["利润"]);
			// ToString turns DBNull into an empty string, so null text columns read as "".
			if (row.Table.Columns.Contains("批号"))   批号 = row["批号"].ToString();
			if (row.Table.Columns.Contains("是否积分"))   是否积分 = row["是否积分"].ToString();
			if (row.Table.Columns.Contains("副数量"))   副数量 = DBConvert.ChangeNumber(row["副数量"]);
			if (row.Table.Columns.Contains("赠品标志"))   赠品标志 = DBConvert.ChangeNumber(row["赠品标志"]);
			if (row.Table.Columns.Contains("序列号"))   序列号 = row["序列号"].ToString();
			if (row.Table.Columns.Contains("帐备注"))   帐备注 = row["帐备注"].ToString();
			if (row.Table.Columns.Contains("有效期"))   有效期 = Convert.ToDateTime(row["有效期"]);
			if (row.Table.Columns.Contains("帐供应商ID"))   帐供应商ID = DBConvert.ChangeNumber(row["帐供应商ID"]);
			if (row.Table.Columns.Contains("折前售价"))   折前售价 = DBConvert.ChangeNumber(row["折前售价"]);
			if (row.Table.Columns.Contains("退入仓库ID"))   退入仓库ID = DBConvert.ChangeNumber(row["退入仓库ID"]);
			if (row.Table.Columns.Contains("折扣"))   折扣 = DBConvert.ChangeNumber(row["折扣"]);
		}

        public object GetValue(string key)
        {
            // Values come back boxed as their field types (int, decimal, DateTime or string), so
            // unboxing must use that exact type, for example (decimal) for 数量.
            switch (key)
            {
                case "销售帐ID":
                    return 销售帐ID;
				case "销售票ID":
                    return 销售票ID;
				case "商品ID":
                    return 商品ID;
				case "仓库ID":
                    return 仓库ID;
				case "序号":
                    return 序号;
				case "时间":
                    return 时间;
				case "数量":
                    return 数量;
				case "进价":
                    return 进价;
				case "卖价":
                    return 卖价;
				case "成本金额":
                    return 成本金额;
				case "销售金额":
                    return 销售金额;
				case "利润":
                    return 利润;
				case "批号":
                    return 批号;
				case "是否积分":
                    return 是否积分;
				case "副数量":
                    return 副数量;
				case "赠品标志":
                    return 赠品标志;
				case "序列号":
                    return 序列号;
				case "帐备注":
                    return 帐备注;
				case "有效期":
                    return 有效期;
				case "帐供应商ID":
                    return 帐供应商ID;
				case "折前售价":
                    return 折前售价;
				case "退入仓库ID":
                    return 退入仓库ID;
				case "折扣":
                    return 折扣;
                default:
                    // An unknown key throws here, whereas SetValue(string, object) ignores it.
                    throw new Exception("不存在的字段key\"" + key + "\"。");
            }
        }

        public void SetValue(string key, object value)
        {
            // Keys match those of GetValue; an unrecognised key falls through the switch and
            // changes nothing.
            switch (key)
            {
                case "销售帐ID":
                    销售帐ID = DBConvert.ChangeNumber(value);
                    break;
				case "销售票ID":
                    销售票ID = DBConvert.ChangeNumber(value);
                    break;
				case "商品ID":
                    商品ID = DBConvert.ChangeNumber(value);
                    break;
				case "仓库ID":
                    仓库ID = DBConvert.ChangeNumber(value);
                    break;
				case "序号":
                    序号 = DBConvert.ChangeNumber(value);
                    break;
				case "时间":
                    时间 = Convert.ToDateTime(value);
                    break;
				case "数量":
                    数量 = DBConvert.ChangeNumber(value);
                    break;
				case "进价":
                    进价 = DBConvert.ChangeNumber(value);
                    break;
				case "卖价":
                    卖价 = DBConvert.ChangeNumber(value);
                    break;
				case "成本金额":
                    成本金额 = DBConvert.ChangeNumber(value);
                    break;
				case "销售金额":
                    销售金额 = DBConvert.ChangeNumber(value);
                    break;
				case "利润":
                    利润 = DBConvert.ChangeNumber(value);
                    break;
				case "批号":
                    // value.ToString() throws NullReferenceException on a null value, while
                    // DBNull.Value gives "".
                    批号 = value.ToString();
                    break;
				case "是否积分":
                    是否积分 = value.ToString();
                    break;
				case "副数量":
                    副数量 = DBConvert.ChangeNumber(value);
                    break;
				case "赠品标志":
                    赠品标志 = DBConvert.ChangeNumber(value);
                    break;
				case "序列号":
                    序列号 = value.ToString();
                    break;
				case "帐备注":
                    帐备注 = value.ToString();
                    break;
				case "有效期":
                    有效期 = Convert.ToDateTime(value);
                    break;
				case "帐供应商ID":
                    帐供应商ID = DBConvert.ChangeNumber(value);
                    break;
				case "折前售价":
                    折前售价 = DBConvert.ChangeNumber(value);
                    break;
				case "退入仓库ID":
                    退入仓库ID = DBConvert.ChangeNumber(value);
                    break;
				case "折扣":
                    折扣 = DBConvert.ChangeNumber(value);
                    break;
            }
        }
    }
}
