/*
 * Dialog that starts the stock-initialisation inbound flow from a chosen set of goods categories.
 * On load the category tree is filled. On OK, the checked category codes are turned into an SQL
 * condition by GetCond and passed to the inbound-order creation call. The dialog closes only when
 * that call succeeds.
 */
using Common;
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 采购入库-库存初始化入库,在未录入任何入库单的情况下，录入库存
    /// </summary>
    public class FrmD_InLib_INI_ChooseGoods : Frame.FrmBaseDialog
    {
        private GoodsTree tree_分类;
        private System.ComponentModel.IContainer components;
        private Label label1;
   
        /// <summary>
        /// Passed by ref to the creation call, so the caller can read it after the dialog returns
        /// OK.
        /// </summary>
        public int _int_入库票ID;  //入库单的ID

        public FrmD_InLib_INI_ChooseGoods()
        {
            InitializeComponent();
        }
 
        private void FrmD_ChooseGoodsCond_Load(object sender, EventArgs e)
        {
           tree_分类.Refresh_Tree();
        }


        private string GetCond()
        {
            string sql物品条件="";
            string ids = tree_分类.GetSelectSQL("编号");
            if (ids != "")
            {
                // Strips any single quotes from the codes, because each code is quoted again
                // below.
                ids = ids.Replace("'", "");
                // Starting with 1=0 lets each code append the same OR term; codes "1,2" give " (1=0
                // OR 分类编号 = '1' OR 分类编号 = '2')".
                sql物品条件 += " (1=0";
                string[] id = ids.Split(new char[] { ',' });
                foreach (string i in id)
                {
                    sql物品条件 += " OR 分类编号 = '" + i + "'";
                }
                sql物品条件 += ")";
            }
            else
            {
                sql物品条件 += " 分类ID IS NULL";
            }
            return sql物品条件;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_分类.GetSelectSQL("编号") == "")
            {
                MessageBox.Show("请先选择分类...", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string sql物品条件 = GetCond(); 
            
            // An empty return means success; any other text is treated as the error message to
            // show.
            string ret = Parameters.CaiGou.采购入库.New_入库单_库存初始化方式B(sql物品条件, ref _int_入库票ID);

            if (ret!="")
            {
                MessageBox.Show(ret);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok's DialogResult is None so the dialog stays open until btn_Ok_Click succeeds and
        /// sets OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_分类 = new Common.GoodsTree(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 334);
            this.panel_Bottom.Size = new System.Drawing.Size(541, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(541, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(451, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(541, 40);
            this.lb_Caption.Text = "选择商品分类";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_分类);
            this.panel_Main.Size = new System.Drawing.Size(541, 378);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tree_分类, 0);
            // 
            // tree_分类
            // 
            this.tree_分类.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new System.Drawing.Point(12, 6);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new System.Drawing.Size(517, 322);
            this.tree_分类.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "说明：双击一个分类即可选中....";
            // 
            // FrmD_InLib_INI_ChooseGoods
            // 
            this.ClientSize = new System.Drawing.Size(541, 418);
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmD_InLib_INI_ChooseGoods";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
