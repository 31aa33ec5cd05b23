/*
 * Dialog that collects the checked goods categories for a stock-taking batch. Load fills the
 * category tree. OK turns the checked nodes into a display text and a tbKuCun condition for the
 * warehouse in _sLibID. btn_Ok carries no DialogResult of its own, so the dialog closes only when
 * at least one category is checked.
 */
using Common;
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 盘点批：choose the goods categories a stock-taking batch counts. Gives the chosen categories as
    /// text (_sCond) and as the condition on the warehouse's tbKuCun rows that KuCun.盘点 fills the
    /// batch from (_sSQL).
    /// </summary>
    public class FrmD_ChooseGoodsCond : Frame.FrmBaseDialog
    {
        private GoodsTree tree_分类;
        private System.ComponentModel.IContainer components;

        public string _sLibID;          // 仓库ID of the stock-taking
        public string _sPanJallabexID;  // 盘点ID the batch belongs to
        public string _sCond;
        public string _sSQL;

        public FrmD_ChooseGoodsCond()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseGoodsCond_Load(object sender, EventArgs e)
        {
            tree_分类.Refresh_Tree();
        }

        /// <summary>
        /// The tbKuCun condition: the rooms of the warehouse and the goods of the given category codes
        /// (quoted, comma separated, as GoodsTree gives them).
        /// </summary>
        internal static string Get_盘点条件(int int_仓库ID, string str_分类编号s)
        {
            // For example, warehouse 3 with codes '01','02' selects rows in the rooms of warehouse
            // 3 whose 产品ID is the 商品ID of a goods in category 01 or 02.
            return "库房ID in (select 库房ID from tbStorage where 仓库ID=" + int_仓库ID + ")"
                + " and 产品ID in (select 商品ID from goods where 分类编号 in (" + str_分类编号s + "))";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_编号s = tree_分类.GetSelectSQL("编号", false);
            // Nothing is checked: warn and stay open, leaving _sCond and _sSQL as they were.
            if (str_编号s == "")
            {
                MessageBox.Show("请先选择分类...", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _sCond = tree_分类.GetSelectSQL("名称", false);
            // Both fields are set before DialogResult closes the dialog, so the caller finds them
            // filled.
            _sSQL = Get_盘点条件(Frame.DataType.strToInt(_sLibID), str_编号s);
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree_分类 = new Common.GoodsTree(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.lb_Caption.Text = "选择盘点商品的分类";
            this.panel_Main.Controls.Add(this.tree_分类);
            this.panel_Main.Controls.SetChildIndex(this.tree_分类, 0);
            this.tree_分类.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new System.Drawing.Point(12, 6);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new System.Drawing.Size(517, 322);
            this.ClientSize = new System.Drawing.Size(541, 418);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmD_ChooseGoodsCond";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
