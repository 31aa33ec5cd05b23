/*
 * Works out the rules for picking goods: a category filter text, several stock and display flags,
 * and the customer and warehouse IDs. The constructor only stores the selection type. InitRule
 * then chooses one preset, based on that type and the global settings for negative stock,
 * LimitLibID and chain mode, and writes it through setAll. It then checks the stored IDs with
 * check_输入的参数. The properties show default values until InitRule runs, and set_仓库ID and set_顾客ID
 * can change the IDs afterwards.
 */
using System.Windows.Forms;


namespace Common
{
    public class Rule_公共付款
    {
        /// <summary>
        /// Selection type, fixed at construction; it chooses the branch in InitRule and in
        /// check_输入的参数.
        /// </summary>
        private enum_选择商品类型 _thisType;

        private string _ShowGoods;              // 只显示该分类下的商品
        private bool _is_允许无库存选择;
        private bool _isShow_不计算库存的商品;
        private bool _isShow_虚拟库存;
        private bool _isShow_批量添加按钮;
        private bool _isShow_顾客购买历史价;

        private int _int_顾客ID;
        private int _int_仓库ID;


        public enum_选择商品类型 thisType { get { return _thisType; } }

        public string ShowGoods { get { return _ShowGoods; } }

        public bool is_允许无库存选择 { get { return _is_允许无库存选择; } }

        public bool isShow_不计算库存的商品 { get { return _isShow_不计算库存的商品; } }

        public bool isShow_虚拟库存 { get { return _isShow_虚拟库存; } }

        public bool isShow_批量添加按钮 { get { return _isShow_批量添加按钮; } }

        public bool isShow_顾客购买历史价 { get { return _isShow_顾客购买历史价; } }

        public int int_顾客ID { get { return _int_顾客ID; } }

        public int int_仓库ID { get { return _int_仓库ID; } }


        /// <summary>
        /// In chain mode _ShowGoods stays null here until InitRule calls setAll; in other modes it
        /// starts as an empty string.
        /// </summary>
        public Rule_公共付款(enum_选择商品类型 IniType)
        {
            if (!Frame.global_Set.is_连锁模式)
            {
                _ShowGoods = "";
            }

            _thisType = IniType;
            return;
        }

        /// <summary>
        /// Sets the warehouse ID with no range check; a later InitRule call overwrites it through
        /// setAll.
        /// </summary>
        public void set_仓库ID(int int_仓库ID_)
        {
            _int_仓库ID = int_仓库ID_;
        }

        public void set_顾客ID(int int_顾客ID_)
        {
            _int_顾客ID = int_顾客ID_;
        }

        /// <summary>
        ///  初始化，输入选择数据的一些规则
        /// </summary>    
        public string InitRule(int int_顾客ID_,int int_仓库ID_)
        {                      
            string M_str_Return;
            // When negative stock is allowed, the same presets are used whatever LimitLibID is.
            // The setAll argument order is: filter, allow picking without stock, show goods whose
            // stock is not counted, show virtual stock, show the batch add button, show the
            // customer's purchase-history price, customer ID, warehouse ID.
            if (Frame.global_Set.Allow产生负库存)
            {
                if (_thisType == enum_选择商品类型.销售出库)
                {
                    // For a sale, goods without stock cannot be picked, while virtual stock and
                    // the batch button are shown; for a sales return, goods without stock can be
                    // picked and both are hidden.
                    setAll("进销批发 或 进销零售 分类", false, true, true, true,false, int_顾客ID_, int_仓库ID_);
                }
                else if (_thisType == enum_选择商品类型.销售退货)
                {
                    setAll("进销批发 或 进销零售 分类", true, true, false, false, false, int_顾客ID_, int_仓库ID_);
                }
                else if (_thisType == enum_选择商品类型.加工模板)
                {
                    setAll("", true, false, true, true, false, int_顾客ID_, int_仓库ID_);                    
                }
                else if (_thisType == enum_选择商品类型.商品入库)
                {
                    // Stock-in ignores the warehouse ID passed in and uses the value LoadReg
                    // returns for these keys, with 0 as the default.
                    setAll("进销 或 研发 分类", true, true, false, true,false, int_顾客ID_, Frame.CommonX.LoadReg("Set", "仓库权限", "默认仓库ID", 0));                    
                }
                else if (_thisType == enum_选择商品类型.商品出库)
                {
                    setAll("进销 或 研发 分类", true, true, false, true,false, int_顾客ID_, int_仓库ID_);                    
                }
                else
                {                    
                    setAll("", false, true, true, true,false, int_顾客ID_, int_仓库ID_);
                }
            }
            else
            {
                // With negative stock not allowed, this branch repeats the presets above whenever
                // no warehouse limit is set (LimitLibID 0) or chain mode is on.
                if (Frame.global_Set.LimitLibID == 0 || Frame.global_Set.is_连锁模式)
                {
                    if (_thisType == enum_选择商品类型.销售出库)
                    {
                        setAll("进销批发 或 进销零售 分类", false, true, true, true,false, int_顾客ID_, int_仓库ID_);
                    }
                    else if (_thisType == enum_选择商品类型.销售退货)
                    {
                        setAll("进销批发 或 进销零售 分类", true, true, false, false, false, int_顾客ID_, int_仓库ID_);
                    }
                    else if (_thisType == enum_选择商品类型.加工模板)
                    {                     
                        setAll("", true, false, true, true, false, int_顾客ID_, int_仓库ID_);                       
                    }
                    else if (_thisType == enum_选择商品类型.商品入库)
                    {
                        setAll("进销 或 研发 分类", true, true, false, true,false, int_顾客ID_, Frame.CommonX.LoadReg("Set", "仓库权限", "默认仓库ID", 0));
                    }
                    else if (_thisType == enum_选择商品类型.商品出库)
                    {
                        setAll("进销 或 研发 分类", true, true, false, true,false, int_顾客ID_, int_仓库ID_);
                    }
                    else
                    {
                        setAll("", false, true, true, true,false, int_顾客ID_, int_仓库ID_);
                    }
                }
                else
                {
                    // With a warehouse limit, sales and returns are forced to LimitLibID, while
                    // stock-in keeps the ID passed in instead of the registry value. The sales
                    // filter also gains an extra leading category.
                    if (_thisType == enum_选择商品类型.销售出库)
                    {
                        setAll("本仓库为主 或 进销批发 或 进销零售 分类", false, true, true, true,false, int_顾客ID_, Frame.global_Set.LimitLibID);
                    }
                    else if (_thisType == enum_选择商品类型.销售退货)
                    {
                        setAll("进销批发 或 进销零售 分类", true, true, false, false, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                    }
                    else if (_thisType == enum_选择商品类型.加工模板)
                    {
                        setAll("", true, false, true, true, false, int_顾客ID_, int_仓库ID_);                        
                    }
                    else if (_thisType == enum_选择商品类型.商品入库)
                    {
                        setAll("进销 或 研发 分类", true, true, false, true,false, int_顾客ID_, int_仓库ID_);
                    }
                    else if (_thisType == enum_选择商品类型.商品出库)
                    {
                        setAll("进销 或 研发 分类", true, true, false, true,false, int_顾客ID_, int_仓库ID_);
                    }
                    else
                    {
                        setAll("", false, true, true, true,false, int_顾客ID_, int_仓库ID_);
                    }
                }
            }
            // The check runs after setAll so it reads the stored IDs; for 商品资料 it runs before the
            // override below.
            M_str_Return = check_输入的参数();
            // For 商品资料, this replaces whatever flags the branches above chose: only goods whose
            // stock is not counted are shown, and everything else is off.
            if (_thisType == enum_选择商品类型.商品资料)
            {
                setAll("", false, true, false, false, false, int_顾客ID_, int_仓库ID_);
            }
            return M_str_Return;
        }

        private string check_输入的参数()
        {
            // An error text comes back only when negative stock is allowed, LimitLibID is non-zero
            // and chain mode is off; in every other case the empty string is returned.
            if (!Frame.global_Set.Allow产生负库存 || Frame.global_Set.LimitLibID == 0 || Frame.global_Set.is_连锁模式)
            {
                return "";
            }
            else
            {
                // These four types need a warehouse ID of 1 or more; 0 or a negative ID returns
                // the warehouse prompt.
                if (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货 || _thisType == enum_选择商品类型.商品入库 || _thisType == enum_选择商品类型.商品出库)
                {
                    if (_int_仓库ID >= 1)
                    {
                        return "";
                    }
                    else
                    {
                        return "请指定仓库";
                    }
                }
                else
                {
                    // All other types, including 加工模板, need a customer ID of 1 or more.
                    if (_int_顾客ID >= 1)
                    {
                        return "";
                    }
                    else
                    {
                        return "请指定顾客信息";
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites every rule field in one call, so no value from an earlier preset carries
        /// over.
        /// </summary>
        private void setAll(string ShowGoods_,bool is_允许无库存选择_,
                                bool isShow_不计算库存的商品资料_,bool isShow_虚拟库存_,
                                bool isShow_批量添加按钮_, bool isShow_顾客购买历史价_, 
                                int int_顾客ID_,int int_仓库ID_)
        {
            _ShowGoods = ShowGoods_;
            _is_允许无库存选择 = is_允许无库存选择_;
            _isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;
            // The global virtual-stock setting overrides the preset: if that setting is off, the
            // flag is false even when the preset passes true.
            if (Frame.global_Set.is_显示虚拟库存)
            {
                _isShow_虚拟库存 = isShow_虚拟库存_;
            }
            else
            {
                _isShow_虚拟库存 = false;
            }
            _isShow_批量添加按钮 = isShow_批量添加按钮_;
            _isShow_顾客购买历史价 = isShow_顾客购买历史价_;
            _int_顾客ID = int_顾客ID_;
            _int_仓库ID = int_仓库ID_;
        }       
    }
}
