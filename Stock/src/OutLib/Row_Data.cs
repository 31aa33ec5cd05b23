using System;

namespace Stock.OutLib
{
    /// <summary>
    /// One line of the sale grid (kept in the row's Tag): the goods, the stock batch it is sold
    /// from, what the user typed, the computed amounts and the ledger entry it is saved to.
    /// </summary>
    public class Row_Data
    {
        public 系统标记 o系统标记 = new 系统标记();
        public 帐信息 oZhang信息 = new 帐信息();
        public 库存信息 oNowLib = new 库存信息();
        public 用户录入 o用户录入 = new 用户录入();
        public Parameters.o_Goods oGoods = new Parameters.o_Goods();
        public 计算结果 o计算结果 = new 计算结果();
        public string str_序列号 = "";
        public string str_商品分类 = "";

        public class 系统标记
        {
            public int 序号;
            /// <summary>
            /// "" for a new line, "要保存" for a changed stored line, "不保存" for an unchanged one.
            /// </summary>
            public string 要保存吗 = "";
            public int 赠品标记;
        }

        public class 帐信息
        {
            public int 销售帐ID;
            public int 销售票ID;
            public int 帐供应商ID;
        }

        public class 库存信息
        {
            public int 库存ID;
            public int 仓库ID;
            public string 仓库 = "";
            public decimal 进价;
            public string 批号 = "";
            public DateTime 有效期 = DateTime.MinValue;
        }

        public class 用户录入
        {
            public decimal 卖价;
            public decimal 数量;
            public decimal 折扣 = 1;
            public string 帐备注 = "";
        }

        public class 计算结果
        {
            public decimal 金额;
            public decimal 成本金额;
            public decimal 利润;
            public string 错误提示 = "";
        }
    }
}
