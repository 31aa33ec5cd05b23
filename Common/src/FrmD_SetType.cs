/*
 * Lets the user pick one price kind from an enum listed in a combo box. Clicking OK stores that
 * choice in a public field, and Get_销售价格 reads the matching price from a goods object for any kind
 * passed to it.
 */
namespace Common {
    using Frame;
    using Parameters;
    using System;
    
    
    public class FrmD_SetType : FrmBaseDialog {
        /// <summary>
        /// Holds the chosen kind; it starts as 售价 from the constructor and changes only in the OK
        /// click handler, so it keeps that default if OK is never clicked.
        /// </summary>
        public FrmD_SetType.Type_销售价格 _type_销售价格;
        private System.ComponentModel.IContainer components;
        private MyComboBox cb_统一售价列表;
        private System.Windows.Forms.Label lb_选择统一售价类型1;
        
        public enum Type_销售价格 {
            售价 = 2,
            参考售价 = 3,
            特价 = 4,
            普通限价 = 5,
            最低限价 = 6,
        }
        
        public FrmD_SetType() {
            InitializeComponent();
            this._type_销售价格 = Type_销售价格.售价;
        }
        
        private void FrmD_SetType_Load(object sender, EventArgs e) {
            Frame.biz_Enum.DataBindings(this.cb_统一售价列表, typeof(FrmD_SetType.Type_销售价格));
        }
        
        private void btn_Ok_Click(object sender, EventArgs e) {
            // Maps the selected combo box text back to an enum value through biz_Enum.
            this._type_销售价格 = ((FrmD_SetType.Type_销售价格)(Frame.biz_Enum.GetType(typeof(FrmD_SetType.Type_销售价格), this.cb_统一售价列表.Text)));
        }
        
        /// <summary>
        /// Returns 0 for null goods or for a kind outside the five listed. For 特价 it returns the
        /// special price only when 是否特价商品 is 1; for example, goods with 是否特价商品 = 0 yield 0 whatever
        /// their 特价 holds.
        /// </summary>
        public decimal Get_销售价格(FrmD_SetType.Type_销售价格 type, o_Goods oGoods) {
            if ((oGoods == null)) {
                return 0;
            }
            if ((type == Type_销售价格.售价)) {
                return oGoods.零售价;
            }
            else {
                if ((type == Type_销售价格.参考售价)) {
                    return oGoods.参考售价;
                }
                else {
                    if ((type == Type_销售价格.特价)) {
                        if ((oGoods.是否特价商品 == 1)) {
                            return oGoods.特价;
                        }
                        else {
                            return 0;
                        }
                    }
                    else {
                        if ((type == Type_销售价格.普通限价)) {
                            return oGoods.普通限价;
                        }
                        else {
                            if ((type == Type_销售价格.最低限价)) {
                                return oGoods.最低限价;
                            }
                            else {
                                return 0;
                            }
                        }
                    }
                }
            }
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.lb_选择统一售价类型1 = new System.Windows.Forms.Label();
            this.cb_统一售价列表 = new Common.MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(353, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(112, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(353, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(256, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(353, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_统一售价列表);
            this.panel_Main.Controls.Add(this.lb_选择统一售价类型1);
            this.panel_Main.Size = new System.Drawing.Size(353, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_选择统一售价类型1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_统一售价列表, 0);
            // 
            // lb_选择统一售价类型1
            // 
            this.lb_选择统一售价类型1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.lb_选择统一售价类型1.AutoSize = true;
            this.lb_选择统一售价类型1.BackColor = System.Drawing.Color.Transparent;
            this.lb_选择统一售价类型1.Font = new System.Drawing.Font("新宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_选择统一售价类型1.Location = new System.Drawing.Point(57, 24);
            this.lb_选择统一售价类型1.Name = "lb_选择统一售价类型1";
            this.lb_选择统一售价类型1.Size = new System.Drawing.Size(63, 14);
            this.lb_选择统一售价类型1.TabIndex = 81;
            this.lb_选择统一售价类型1.Text = "统一售价：";
            // 
            // cb_统一售价列表
            // 
            this.cb_统一售价列表.Add_Space = true;
            this.cb_统一售价列表.allowDown = true;
            this.cb_统一售价列表.allowEnter = true;
            this.cb_统一售价列表.allowUp = true;
            this.cb_统一售价列表.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cb_统一售价列表.ContentType = Common.EnumContentType.none;
            this.cb_统一售价列表.DisplayMember = "";
            this.cb_统一售价列表.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统一售价列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统一售价列表.FormattingEnabled = true;
            this.cb_统一售价列表.ItemHeight = 17;
            this.cb_统一售价列表.Location = new System.Drawing.Point(125, 20);
            this.cb_统一售价列表.MaxLength = 80;
            this.cb_统一售价列表.Name = "cb_统一售价列表";
            this.cb_统一售价列表.option = "";
            this.cb_统一售价列表.Size = new System.Drawing.Size(150, 23);
            this.cb_统一售价列表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统一售价列表.TabIndex = 83;
            // 
            // FrmD_SetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 150);
            this.Name = "FrmD_SetType";
            this.Text = "选择统一售价类型";
            this.Load += new System.EventHandler(this.FrmD_SetType_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
