using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 属性

        /// <summary>
        /// Empty until a caller assigns it; this file never sets it.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Starts null, so any use needs a null check until a customer object is assigned.
        /// </summary>
        public Parameters.o_Customer _oCustomer = null;


        /// <summary>
        /// Both tree fields start empty rather than null, so string operations on them are safe
        /// before assignment.
        /// </summary>
        public string _CustomerTreeNumber = "";
        public string _CustomerTreeText = "";

        

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;
        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_应收额;
        private Frame.TextNumBox txt_应收额;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.TextNumBox txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.TextNumBox txt_顾客备注;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_所属区域;
        private Frame.TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        private MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_折扣;
        private Frame.MyControls.LableLine txt_折扣;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.CheckBox chk_已停用;
        private MyComboBox txt_所属区域;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private Frame.TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_选定价格;
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private Frame.TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private MyComboBox cb_默认付款方式;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_期初预收额;
        private System.Windows.Forms.Label label6;
        private string _strObjectName =  "FrmD_InputCustomer_客户资料";
        private string _str顾客ID = "";
        /// <summary>
        /// Starts false, so the customer-type editing right is denied until it is explicitly
        /// granted.
        /// </summary>
        private bool _IsHave_顾客类型编辑权 = false;
        /// <summary>
        /// Created with the form, so it starts empty rather than null and can be added to or
        /// iterated at once.
        /// </summary>
        private List<o_CustomerAppend> ListCustomerAppend = new List<Parameters.o_CustomerAppend>();
         

        #endregion

        /// <summary>
        /// Lets the debugger step over this method when only user code is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. On the finalizer path
            // (disposing false) they may already be finalized and must not be touched.
            if (disposing)
            {
                // components stays null when the designer created nothing that needs disposal, so
                // calling Dispose on it directly would throw.
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            // Runs on both paths, even when components is null, so the base form always releases
            // its own resources.
            base.Dispose(disposing);
        }
    }
}
