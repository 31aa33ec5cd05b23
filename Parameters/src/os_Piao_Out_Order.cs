/*
 * Turns the first table of a DataSet into an array of o_Piao_Out_Order objects, one per row in row
 * order, each filled by that object's own Mapping(DataRow). Read objs only after Mapping returned
 * true; a failed call leaves objs and isValid as they were.
 */
using System;
using System.Data;
using Parameters;

namespace Parameters
{    
    /// <summary>
    /// [参数集类] 某机构某持卡人的订单票信息集
    /// </summary>
    public class os_Piao_Out_Order
    {
        /// <summary>
        /// ( 字段 ) 某机构某持卡人的订单票信息表的参数数组
        /// </summary>
        public o_Piao_Out_Order[] objs;
        
        /// <summary>
        /// Set to true only by a successful Mapping and never set back to false.
        /// </summary>
        public bool isValid;

        public os_Piao_Out_Order()
        {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// 将数据集映射为参数集
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>true 成功； false 失败</returns>
        public bool Mapping(DataSet ds)
        {
            if (null == ds)
            {
                return false;
            }
            if (0 == ds.Tables.Count)
            {
                return false;
            }
            // An empty first table counts as failure, so objs is never a zero-length array.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            DataTable dt;

            dt = ds.Tables[0];

            objs = new o_Piao_Out_Order[dt.Rows.Count];

            // Set before the rows are mapped, so if a row throws (missing column, unconvertible
            // value), isValid stays true and the remaining slots stay null.
            isValid = true;

            for (int row = 0; row < dt.Rows.Count; row++)
            {
                objs[row] = new o_Piao_Out_Order();
                objs[row].Mapping(dt.Rows[row]);
            }

            return true;
        }
    }
}
