/*
 * Supplier edit dialog fields: the designer controls for the main details tab, an extra-info tab
 * with a grid of named entries and its add, edit and delete buttons, and the state the dialog
 * works on. _strOperatorType chooses the mode, and Is新增 tests it for the add-style values.
 * ListSupplierAppend holds the extra entries of a supplier that is being added, and Dispose
 * releases the designer container.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_地址;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label lb_联系人;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private Frame.TextNumBox txt_供应商备注;
        private System.Windows.Forms.Label lb_供应商备注;
        private System.Windows.Forms.Label lb_应付额;
        private Frame.TextNumBox txt_应付额;
        private System.Windows.Forms.Label lb_期初应付额;
        private Frame.TextNumBox txt_期初应付额;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_默认供应商;
        private System.Windows.Forms.Label label1;
        private MyComboBox txt_供应商分类;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_税号;
        private Frame.TextNumBox txt_帐号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        /// <summary>
        /// Grid columns for the extra-info entries: an entry ID, the owning supplier ID, a name and
        /// the information text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private System.Windows.Forms.Label lb_预付款;
        private Frame.TextNumBox txt_预付款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_默认付款方式;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_采购折扣;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_期初预付额;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// Mode string set by the caller; Is新增 compares it against fixed spellings.
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// Supplier object exchanged with the calling form.
        /// </summary>
        public o_Supplier _oSupplier;

        /// <summary>
        /// Holds this form's class name as a fixed string.
        /// </summary>
        private string _strObjectName = "FrmD_InputSupplier";

        /// <summary>
        /// ID of the supplier being edited.
        /// </summary>
        private string ID_供应商;
        private List<o_SupplierAppend> ListSupplierAppend;

        /// <summary>
        /// New, ADD and CopyNew add a supplier: its extra entries stay in ListSupplierAppend
        /// until it is saved. Modify edits and VIEW shows one.
        /// </summary>
        private bool Is新增()
        {
            // The comparison is exact and case-sensitive, so only these three spellings count as
            // adding; for example, "Add" or "new" return false.
            return _strOperatorType == "New" || _strOperatorType == "ADD" || _strOperatorType == "CopyNew";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed, and only when disposing is true; the base
            // dialog then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
