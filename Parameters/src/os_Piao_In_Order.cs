/*
 * Turns the first table of a DataSet into an array of o_Piao_In_Order objects, one per row and in
 * row order, each filled by its own Mapping(DataRow). Mapping returns false and changes nothing
 * when the DataSet is null, has no tables, or its first table has no rows.
 */
namespace Parameters
{
    using System;
    using System.Data;

    /// <summary>
    /// 参数类集合
    ///     选票订单
    /// </summary>
    public class os_Piao_In_Order
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public os_Piao_In_Order()
        {
            //表示数组有效性
            isValid = false;
        }

        /// <summary>
        /// Null until Mapping succeeds; each success replaces it with a new array sized to the
        /// first table's row count, so 3 rows give objs[0..2].
        /// </summary>
        public o_Piao_In_Order[] objs;
        
        //数组有效性
        public bool isValid;
        
        /// <summary>
        /// 拆分Dataset中的所有信息到o_Piao_In_Order集合中
        /// </summary>
        public bool Mapping(DataSet ds)
        {
 			//逐行赋值
			DataTable dt;
			
			//pos是用来构造对象数组
			int pos;
 
            //首先判断该DataSet是否合法
            if (ds == null)
                return false;
			
            //然后判断DataSet中是否有表
			if( ds.Tables.Count == 0)
			    return false;

			//要保证dataset中至少有一个数据集合,并以此创建操作对象的集合
			if( ds.Tables[0].Rows.Count < 1)
			    return false;

			//表示数据已经读取
			isValid = true;

            //得到ds中的第一个dt
			dt = ds.Tables[0];
				
			//拿到dt中的表
			this.objs = new o_Piao_In_Order[dt.Rows.Count];
			
			//Mapping过程
			for(pos = 0; pos < dt.Rows.Count; pos++)
			{
				//构造一个o_Piao_In_Order对象
				this.objs[pos] = new o_Piao_In_Order();
				
				//通过每一个已经构造的对象数组的元素构造一个o_Piao_In_Order对象
				this.objs[pos].Mapping(dt.Rows[pos]);
			}
			
			// Reached only when every row has mapped. A parse error in a row throws before this
			// point, and by then isValid has already been set to true.
			return true;
        }

    }
}
