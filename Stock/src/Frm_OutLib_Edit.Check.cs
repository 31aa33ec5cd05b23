/*
 * Builds and checks the goods lines of an outbound ticket edit form from its DataGridView rows.
 * The checking method returns an empty string when a row passes and a message otherwise; the
 * serial-number add method reports its result the same way. One method turns a grid row into an
 * o_Soldalix_Out record for a given ticket ID. Both add methods hand off to Add_一行商品: the picker
 * path passes no serial record and false, while the serial path passes the serial record and true.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System;
using Parameters;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib_Edit
    {
        /// <summary>
        /// Fails first on a 商品ID of zero or less. A 票ID of 0 counts as a line not yet stored and
        /// passes, so only a nonzero ID that differs from the header fails. Example: with header
        /// PiaoID 12, a row 票ID of 0 or 12 passes and 15 fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string checkDgv_票帐ID一致性(DataGridViewRow dr1)
        {
            int c_商品ID;
            int c_库存ID;

            c_商品ID = DataType.int_from_obj(dr1.Cells["商品ID"].Value);
            if (c_商品ID <= 0)
            {
                return "商品不能为空";

            }
            else
            {
                c_库存ID = DataType.int_from_obj(dr1.Cells["票ID"].Value);
                // A line already stored must belong to the ticket in the header.
                if (c_库存ID != 0 && c_库存ID != _state_PiaoOut.PiaoID)
                {
                    return "与票头的不一致"; 
                }
            }

            return "";
        }

        /// <summary>
        /// 仓库ID comes from the form's warehouse combo rather than the row, so every line gets the
        /// currently selected warehouse. 序号 is the 1-based grid position (row index 2 gives 3), and
        /// 时间 is the moment the record is built.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row, int int_销售票ID)
        {
            o_Soldalix_Out oSoldalix = new o_Soldalix_Out();
            oSoldalix.销售帐ID = DataType.int_from_obj(row.Cells["帐ID"].Value);
            oSoldalix.销售票ID = int_销售票ID;
            oSoldalix.商品ID = DataType.int_from_obj(row.Cells["商品ID"].Value);
            oSoldalix.仓库ID = DataType.int_from_obj(cb_仓库.SelectedValue);
            oSoldalix.序号 = row.Index + 1;
            oSoldalix.时间 = DateTime.Now;
            oSoldalix.数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
            oSoldalix.进价 = DataType.decimal_from_obj(row.Cells["进价"].Value);
            oSoldalix.卖价 = DataType.decimal_from_obj(row.Cells["销售价"].Value);
            oSoldalix.销售金额 = DataType.decimal_from_obj(row.Cells["金额"].Value);
            oSoldalix.成本金额 = DataType.decimal_from_obj(row.Cells["成本金额"].Value);
            oSoldalix.利润 = DataType.decimal_from_obj(row.Cells["利润"].Value);
            oSoldalix.批号 = getCellText(row.Cells["批号"]);
            oSoldalix.序列号 = getCellText(row.Cells["商品序列号"]);
            oSoldalix.赠品标志 = DataType.int_from_obj(row.Cells["赠品"].Value);
            oSoldalix.帐备注 = getCellText(row.Cells["备注"]).Trim();

            return oSoldalix;
        }

        /// <summary>
        /// A null cell and a null value both give "", so the Trim on 备注 never runs on null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            else
            {
                if (cell.Value == null)
                {
                    return "";
                }
                return cell.Value.ToString();
            }
        }

        /// <summary>
        /// Picker path: no serial record is passed, and the flag is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_一行商品_用商品选择窗口(o_Goods oGoods, o_NowLib oNowLib)
        {
            Add_一行商品(oGoods, oNowLib, null, false);
        }

        /// <summary>
        /// Nothing is added when the serial record is null or the goods lookup by its 商品ID returns
        /// null; a message is returned instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Add_一行商品_用序列号选择商品(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib)
        {
            o_Goods model;
            int c_商品ID;

            if (oNowLib_serial == null)//没有输入序列号
            {
                return "没有输入序列号";
            }
            else
            {
                c_商品ID = oNowLib_serial.商品ID;
                model = biz_Goods.Query_oByID(c_商品ID.ToString()); //ID获取，是库存Sel_goodsID的ID，不是使用goods基本表的ID

            }

            if (model == null)
            {
                return "没有找到" + oNowLib_serial.商品ID.ToString();
            }

            Add_一行商品(model, oNowLib, oNowLib_serial, true);
            return "";
        }
    }
}
