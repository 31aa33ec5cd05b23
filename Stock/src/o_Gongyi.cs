using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One row of 工艺 (a processing template: which 原料 become which 产品); each property is the
    /// column of the same name.
    /// </summary>
    public class o_Gongyi
    {
        public int 工艺ID { get; set; }
        public string 工艺名称 { get; set; }
        public string 备注 { get; set; }
        /// <summary>1 while the template is out of use.</summary>
        public int 是否停用 { get; set; }

        public o_Gongyi()
        {
            工艺名称 = "";
            备注 = "";
        }

        /// <summary>
        /// Fills the fields whose column is in the row and not DBNull; the others keep their values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.Contains("工艺ID") && dr["工艺ID"] != DBNull.Value) 工艺ID = Convert.ToInt32(dr["工艺ID"]);
            if (dr.Table.Columns.Contains("工艺名称") && dr["工艺名称"] != DBNull.Value) 工艺名称 = dr["工艺名称"].ToString();
            if (dr.Table.Columns.Contains("备注") && dr["备注"] != DBNull.Value) 备注 = dr["备注"].ToString();
            if (dr.Table.Columns.Contains("是否停用") && dr["是否停用"] != DBNull.Value) 是否停用 = Convert.ToInt32(dr["是否停用"]);
        }
    }
}
