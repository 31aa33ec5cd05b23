using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;


namespace Common
{
    /// <summary>
    /// 弹出录入商品的窗体
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        private string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            // The step counter is a shared field. It is checked before it is incremented, so
            // values 0 to 10 pass, one walk makes at most 11 lookups, and then it returns "".
            if (int_递归循环次数 > 10) { return ""; }
            int_递归循环次数++;

            // The link row with InGoodsID equal to the given product gives the next product up in
            // its OutGoodsID.
            o_GoodsBili o_GoodsBili = (o_GoodsBili)Frame.objPublicParm.getObject(Frame.objTablePath.GoodsBili_Nopage + " WHERE InGoodsID=" + int_下级商品ID.ToString());

            if (o_GoodsBili != null)
            {
                int int_上级商品ID = o_GoodsBili.OutGoodsID;
                o_Goods oGood = null;

                oGood = (o_Goods)Parameters.objGoodsType.GetModelByID(int_上级商品ID.ToString());
                oGood.GoodFormat = str_当前商品品名;

                // Type "2" keeps walking with the same name. Any other type stops the walk with a
                // query for that product.
                if (Parameters.objGoodsType.IsComps(oGood, "2"))
                {
                    return Do_递归更新_上级商品品名(o_GoodsBili.OutGoodsID, str_当前商品品名);
                }

                return Frame.objTablePath.Goods_Nopage + " WHERE id=" + o_GoodsBili.OutGoodsID.ToString();
            }
            return "";
        }

        private string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Resets the shared counter so this walk gets its full step limit.
            int_递归循环次数 = 0;
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
        }

        private string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            if (int_递归循环次数 > 10)
            {
                return "";
            }

            int_递归循环次数++;

            o_GoodsBili o_GoodsBili = (o_GoodsBili)Frame.objPublicParm.getObject(Frame.objTablePath.GoodsBili_Nopage + " WHERE InGoodsID=" + int_下级商品ID.ToString());
            if (o_GoodsBili != null)
            {
                int int_商品ID = o_GoodsBili.InGoodsID;
                o_Goods oGood = null;

                oGood = (o_Goods)Parameters.objGoodsType.GetModelByID(int_商品ID.ToString());
                oGood.GoodFormat = str_当前商品品名;

                if (Parameters.objGoodsType.IsComps(oGood, "2"))
                {
                    return Do_递归更新_下级商品品名(o_GoodsBili.InGoodsID, str_当前商品品名);
                }

                return Frame.objTablePath.Goods_Nopage + " WHERE id=" + o_GoodsBili.InGoodsID.ToString();
            }
            else
            {
                // No link row gives "", the same result as reaching the step limit.
                return "";
            }
        }
    }
}
