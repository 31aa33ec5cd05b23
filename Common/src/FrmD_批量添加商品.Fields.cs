/*
 * Holds the state of a batch goods-adding dialog built on Frame.FrmBaseDialog. Its controls are a
 * tab control with panels and tab items named for purchase receipt, stock transfer, sales issue
 * and order, each with numeric text boxes for price, quantity or batch number, plus two radio
 * buttons for gift sale versus normal sale. Public fields carry the operation type, goods, stock
 * and customer objects and permission flags, and the overridden Dispose releases the designer
 * container.
 */
using System.Windows.Forms;

using Frame;
using Parameters;
using RightManage;


namespace Common
{
    /// <summary>
    /// 批量商品添加
    /// </summary>
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {

        #region 构造函数

        #endregion

        #region 字段

        #region DB

        /// <summary>
        /// Container for designer-created components; it stays null if none were added, which the
        /// Dispose check allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.Label lb_进价_入库;
        private Frame.TextNumBox txt_进价_入库;
        private System.Windows.Forms.Label lb_数量_入库;
        private Frame.TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private Frame.TextNumBox txt_批号_入库;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private Frame.TextNumBox txt_数量_调库;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_单价_出库;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_数量_出库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_价格_订单;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_数量_订单;
        private System.Windows.Forms.RadioButton rb_赠品销售;
        private System.Windows.Forms.RadioButton rb_正常销售;
        #endregion

        #region 公开接口
        /// <summary>
        /// 操作类型 采购入库 调拨出库 销售出库 调库入库 盘点出库
        /// </summary>
        public FrmD_批量添加商品.en_操作类型 _strType = new FrmD_批量添加商品.en_操作类型();

        /// <summary>
        /// 商品对象
        /// </summary>
        public o_Goods _oGoods = new o_Goods();
        /// <summary>
        /// 仓库对象
        /// </summary>
        public o_NowLib _oNowLib = new o_NowLib();
        /// <summary>
        /// 客户ID
        /// </summary>
        public string _sCustomerID = "";
        /// <summary>
        /// 是否拥有低于进价销售权限
        /// </summary>
        public bool _IsHave_低于进价销售权 = false;
        /// <summary>
        /// 是否拥有修改价权限
        /// </summary>
        public bool _IsHave_修改销售价权 = false;
        /// <summary>
        /// 是否拥有查看进价利润权限
        /// </summary>
        public bool _IsHave_进价利润查看权 = false;
        #endregion

        #region  初始加载DATAGRIDVIEW

        /// <summary>
        /// 初始化列表 
        /// </summary>
        private System.Windows.Forms.DataGridView _dgv_Main;

        /// <summary>
        /// Private customer object with no initializer, so it is null until assigned.
        /// </summary>
        private Parameters.o_Customer _oCustomer;

        /// <summary>
        ///  是否有赠品权限
        /// </summary>
        private bool _IsHave_赠品销售权 ;
        #endregion

        #region 公开字段

        /// <summary>
        /// Public discount value with no initializer, so it is 0 until set.
        /// </summary>
        public decimal dec_折扣;

        /// <summary>
        /// Public flag with no initializer, so it starts false.
        /// </summary>
        public bool _IS清空商品ID为空;

        /// <summary>
        /// Public field of the de_销售批量添加 delegate type; it stays null until something assigns it.
        /// </summary>
        public de_销售批量添加 do_de_销售批量添加;
 

        #endregion

        #endregion

        #region 事件
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, where disposing is true,
            // and only when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own resources whether or not disposing is true.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Handler field of the nested BoiledEventHandler type, null until assigned.
        /// </summary>
        private FrmD_批量添加商品.BoiledEventHandler an;

        #endregion

    }
}
