/*
 * A WinForms user control that fills itself with one orange "●" button and, on click, opens the
 * FrmD_添加小资料 dialog in "新增" mode for the category chosen in Set_资料分类. After the dialog closes, it
 * points the bound MyComboBox at that category and puts back the text the combo held before.
 * Clicks do nothing until a MyComboBox is assigned through Set_绑定MyComboBox. The category string
 * passed to both the dialog and the combo comes from getSmall_CalssName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Common
{
    public class btn_SmallDoc : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_小资料;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_小资料 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btn_小资料
            // 
            this.btn_小资料.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_小资料.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_小资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_小资料.Location = new System.Drawing.Point(0, 0);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 56;
            this.btn_小资料.TabStop = false;
            this.btn_小资料.Text = "●";
            this.btn_小资料.Click += new System.EventHandler(this.btn_小资料_Click);
            // 
            // btn_SmallDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_小资料);
            this.Name = "btn_SmallDoc";
            this.Size = new System.Drawing.Size(28, 23);
            this.ResumeLayout(false);
        }

        #region 变量属性

        /// <summary>
        /// Starts at 单位, matching the DefaultValue attribute, so the designer only serializes a
        /// different choice.
        /// </summary>
        Small_Class _showSmall_Class = Small_Class.单位;
        [Category("自定义属性")]
        [Description("设置小资料类别")]
        [DefaultValue(Small_Class.单位)]
        public Small_Class Set_资料分类
        {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }

        /// <summary>
        /// Stays null until the designer or code binds a combo, and the click handler checks for
        /// null before doing anything.
        /// </summary>
        MyComboBox _myComboBox_Using = null;
        [Category("自定义属性")]
        [Description("绑定MyComboBox下拉列表")]
        [DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set { _myComboBox_Using = value; }
        }
 
        #endregion
        public btn_SmallDoc()
        {
            InitializeComponent();
        }


        private void btn_小资料_Click(object sender, EventArgs e)
        {
            string strType;
            if (_myComboBox_Using != null)
            {
                // Reading the category at click time means a change to Set_资料分类 after construction
                // takes effect on the next click.
                strType = this.getSmall_CalssName(_showSmall_Class);

                // The combo's text is saved before the dialog opens because option is reassigned
                // afterwards; writing it back keeps what the user had shown.
                string strText = _myComboBox_Using.Text;

                // The small-document dialog adds an entry to this category.
                FrmD_添加小资料 frm_SmallDoc = new FrmD_添加小资料();

                // The dialog gets the same category string as both its object name and its type.
                frm_SmallDoc._strObjectName = strType;
                frm_SmallDoc._strType = strType;
                frm_SmallDoc._strOperatorType = "新增";

                // ShowDialog blocks, so the combo update below runs only once the dialog closes,
                // whether or not an entry was added.
                frm_SmallDoc.ShowDialog();

                _myComboBox_Using.option = strType;
                _myComboBox_Using.Text = strText;
            }
        }

        /// <summary>
        /// Turns a category into the name used by the dialog and combo: most cases return the enum
        /// member's own name.
        /// </summary>
        private string getSmall_CalssName(Small_Class smallClass)
        {
            string strSmallName = "";
            switch (smallClass)
            {
                case Small_Class.单位:
                    {
                        strSmallName = Small_Class.单位.ToString(); break;
                    }
                case Small_Class.商品品牌:
                    {
                        strSmallName = Small_Class.商品品牌.ToString(); break;
                    }
                case Small_Class.付款方式:
                    {
                        strSmallName = Small_Class.付款方式.ToString(); break;
                    }
                case Small_Class.摘要_调库:
                    {
                        strSmallName = Small_Class.摘要_调库.ToString(); break;
                    }
                case Small_Class.所属区域:
                    {
                        // 所属区域 is the only case whose name differs from its enum member, so 所属区域
                        // becomes "省市区".
                        strSmallName = "省市区";break;
                    }
                case Small_Class.供应商分类:
                    {
                        strSmallName = "供应商分类";break;
                    }
                case Small_Class.摘要_损溢:
                    {
                        strSmallName = Small_Class.摘要_损溢.ToString(); break;
                    }
                case Small_Class.摘要_加工:
                    {
                        strSmallName = Small_Class.摘要_加工.ToString(); break;
                    }
                case Small_Class.摘要_财务:
                    {
                        strSmallName = Small_Class.摘要_财务.ToString(); break;
                    }
                case Small_Class.摘要_盘点:
                    {
                        strSmallName = Small_Class.摘要_盘点.ToString(); break;
                    }
                case Small_Class.摘要_采购:
                    {
                        strSmallName = Small_Class.摘要_采购.ToString(); break;
                    }
                case Small_Class.摘要_销售:
                    {
                        strSmallName = Small_Class.摘要_销售.ToString(); break;
                    }
                default:
                    {
                        // Any value not listed yields an empty string, which is then passed on
                        // unchanged.
                        strSmallName = ""; break;
                    }
            }
            return strSmallName;
        }


    }
}
