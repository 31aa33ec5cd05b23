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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string checkDgv_票帐ID一致性(DataGridViewRow dr1)
        {
            int c_商品ID;
            int c_库存ID;

            c_商品ID = 商品_int(dr1);
            if (c_商品ID <= 0)
            {
                return "商品不能为空";

            }
            else
            {
                c_库存ID = 库存_int(dr1);
                // The row's stock ID must equal the header's 商品库存ID.
                if (c_库存ID != _state_PiaoOut.商品库存ID)
                {
                    return "与票头的不一致"; 
                }
            }

            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row, int int_销售票ID)
        {
            o_Soldalix_Out oSoldalix = new o_Soldalix_Out();
            oSoldalix.商品计价方式 = getCellText(row.Cells["商品_商品计算方式"]);

            // Every record built here issues a quantity of exactly 1.
            oSoldalix.实发数量 = 1;


            oSoldalix.商品ID = 商品_int(row);
            oSoldalix.商品库存ID = 库存_int(row);

            oSoldalix.备注 = trimS(row.Cells["out_备注"]);

            oSoldalix.序号 = _state_PiaoOut.开始序号 + _state_PiaoOut.集合_商品_数据.IndexOf(oSoldalix);

            // Strips any trailing 元 so "12.50元" is stored as "12.50".
            oSoldalix.单价2 = getCellText(row.Cells["out_单价2"]).TrimEnd('元');

            oSoldalix.供应商 = getCellText(row.Cells["供应商_str"]);


            oSoldalix.进库记录ID2 = 进库记录ID_int(row);

            oSoldalix.票ID = _state_PiaoOut.票ID;

            oSoldalix.销售票ID = int_销售票ID;

            // 实发金额 and 优惠 are set only when the box is checked; otherwise they keep the defaults
            // of o_Soldalix_Out.
            if (checkBoxX1_优惠未含.Checked)//优惠未含
            {
                oSoldalix.实发金额 = CommParams.Cint(getCellText((DataGridViewCell)row.Cells["out_实发金额"]));

                // 优惠 holds the share still charged; a 优惠 cell of "15" gives 1 - 15 * 0.01 = 0.85.
                oSoldalix.优惠 = 1 - CommParams.Cint(getCellText((DataGridViewCell)row.Cells["out_优惠"])) * 0.01M;
            }

            return oSoldalix;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            // A null cell or value yields "", so callers never get null.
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Add_一行商品_用商品选择窗口(o_Goods oGoods, o_NowLib oNowLib)
        {
            Add_一行商品(oGoods, oNowLib, null, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Add_一行商品_用序列号选择商品(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib)
        {
            o_Goods model;
            int c_商品ID;

            // An empty return means the line was added; any other text is the error.
            if (oNowLib_serial == null)//没有输入序列号
            {
                return "没有输入序列号";
            }
            else
            {
                c_商品ID = oNowLib_serial.商品ID;
                model = Use_DB商品库存.Get_csGoods_model(c_商品ID.ToString()); //ID获取，是库存Sel_goodsID的ID，不是使用goods基本表的ID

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
