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

            // The link row with 下级ID equal to the given product gives the next product up in
            // its 上级ID.
            o_GoodsBili o_GoodsBili = biz_GoodsBili.Query_oByCond("where 下级ID=" + int_下级商品ID.ToString());

            if (o_GoodsBili != null)
            {
                int int_上级商品ID = o_GoodsBili.上级ID;
                o_Goods oGood = null;

                oGood = biz_Goods.Query_oByID(int_上级商品ID.ToString());
                if (oGood == null)
                {
                    return "上级商品不存在，商品ID：" + int_上级商品ID.ToString();
                }
                oGood.品名 = str_当前商品品名;

                // A saved name keeps walking up with the same name. A failed save stops the walk
                // with a message naming that product.
                if (biz_Goods.Modify(oGood, "品名"))
                {
                    return Do_递归更新_上级商品品名(o_GoodsBili.上级ID, str_当前商品品名);
                }

                return "修改上级商品品名失败，商品ID：" + o_GoodsBili.上级ID.ToString();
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

            // The walk goes down: the link row with 上级ID equal to the given product gives the
            // next product down in its 下级ID.
            o_GoodsBili o_GoodsBili = biz_GoodsBili.Query_oByCond("where 上级ID=" + int_下级商品ID.ToString());
            if (o_GoodsBili != null)
            {
                int int_商品ID = o_GoodsBili.下级ID;
                o_Goods oGood = null;

                oGood = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGood == null)
                {
                    return "下级商品不存在，商品ID：" + int_商品ID.ToString();
                }
                oGood.品名 = str_当前商品品名;

                if (biz_Goods.Modify(oGood, "品名"))
                {
                    return Do_递归更新_下级商品品名(o_GoodsBili.下级ID, str_当前商品品名);
                }

                return "修改下级商品品名失败，商品ID：" + o_GoodsBili.下级ID.ToString();
            }
            else
            {
                // No link row gives "", the same result as reaching the step limit.
                return "";
            }
        }
    }
}
