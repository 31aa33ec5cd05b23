/*
 * Lists the stock batches of one goods item in one warehouse and returns the chosen batch's 库存ID.
 * The caller sets goods, int_仓库ID, deci_拆分数量 and optionally nowLib before showing the dialog. Load
 * queries the batches, fills the grid and preselects nowLib's row. btn_Ok, which double-clicking a
 * row also triggers, checks the selected row's quantity against deci_拆分数量 and only then sets
 * int_库存ID and closes. btn_Ok has DialogResult None, so a failed check leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择批次：列出一个商品在一个仓库的库存批次，选中的批次的库存ID由 int_库存ID 带回
    /// （FrmD_拆分、FrmD_合并 指定批次时调用）。
    /// </summary>
    public class FrmD_选择批次 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgv_批次;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_有效期;

        /// <summary>要拆分或合并的商品，调用前赋值</summary>
        public o_Goods goods;
        /// <summary>仓库ID，调用前赋值</summary>
        public int int_仓库ID;
        /// <summary>拆分或合并的数量：选中批次的数量不能少于它（允许负库存时除外）</summary>
        public decimal deci_拆分数量;
        /// <summary>预先选中的批次，可为空</summary>
        public o_NowLib nowLib;
        /// <summary>选中的批次的库存ID（确定后有效）</summary>
        public int int_库存ID;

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
            this.dgv_批次 = new System.Windows.Forms.DataGridView();
            this.col_库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // btn_Ok
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // lb_Caption
            this.lb_Caption.Text = "选择批次";
            // panel_Main
            this.panel_Main.Controls.Add(this.dgv_批次);
            this.panel_Main.Controls.SetChildIndex(this.dgv_批次, 0);
            // dgv_批次
            this.dgv_批次.AllowUserToAddRows = false;
            this.dgv_批次.AllowUserToDeleteRows = false;
            this.dgv_批次.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_批次.BackgroundColor = System.Drawing.Color.White;
            this.dgv_批次.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_库存ID,
            this.col_批号,
            this.col_数量,
            this.col_入库日期,
            this.col_有效期});
            this.dgv_批次.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_批次.MultiSelect = false;
            this.dgv_批次.Name = "dgv_批次";
            this.dgv_批次.ReadOnly = true;
            this.dgv_批次.RowHeadersVisible = false;
            this.dgv_批次.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_批次.TabIndex = 0;
            this.dgv_批次.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_批次_CellDoubleClick);
            // columns
            this.col_库存ID.HeaderText = "库存ID";
            this.col_库存ID.Name = "库存ID";
            this.col_库存ID.Visible = false;
            this.col_批号.HeaderText = "批号";
            this.col_批号.Name = "批号";
            this.col_数量.HeaderText = "数量";
            this.col_数量.Name = "数量";
            this.col_入库日期.HeaderText = "入库日期";
            this.col_入库日期.Name = "入库日期";
            this.col_有效期.HeaderText = "有效期";
            this.col_有效期.Name = "有效期";
            // FrmD_选择批次
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.Name = "FrmD_选择批次";
            this.Text = "选择批次";
            this.Load += new System.EventHandler(this.FrmD_选择批次_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmD_选择批次()
        {
            InitializeComponent();
        }

        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            // Without goods the grid stays empty, so OK only shows "请选择批次".
            if (goods == null)
            {
                return;
            }
            lb_Caption.Text = "选择批次：" + goods.品名;
            os_NowLib osNowLib = biz_NowLib.Query_osByCond("where 商品ID = " + goods.商品ID + " and 仓库ID = " + int_仓库ID);
            // With no batch records the grid stays empty.
            if (osNowLib == null)
            {
                return;
            }
            foreach (o_NowLib item in osNowLib.objs)
            {
                // Cell order follows the column order. The quantity is formatted with up to four
                // decimals (12.5000 shows as "12.5"), and btn_Ok parses this text back for its
                // check.
                int index = dgv_批次.Rows.Add(item.库存ID, item.批号, item.数量.ToString("0.####"), item.入库日期.ToString("yyyy-MM-dd"), item.有效期.ToString("yyyy-MM-dd"));
                if (nowLib != null && nowLib.库存ID == item.库存ID)
                {
                    // The 批号 cell is used because the 库存ID column is hidden, and WinForms cannot
                    // make a hidden cell current.
                    dgv_批次.CurrentCell = dgv_批次.Rows[index].Cells["批号"];
                }
            }
        }

        private void dgv_批次_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex >= 0)
            {
                btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_批次.CurrentRow == null)
            {
                MessageBox.Show("请选择批次");
                return;
            }
            decimal deci_批次数量 = DataType.strToDecimal(Convert.ToString(dgv_批次.CurrentRow.Cells["数量"].Value));
            // Example with negative stock off: the batch holds 3 and deci_拆分数量 is 5, so the
            // message shows 3 and no batch is returned.
            if (!global_Set.Allow产生负库存 && deci_批次数量 < deci_拆分数量)
            {
                MessageBox.Show("该批次的数量只有：" + deci_批次数量.ToString("0.####"));
                return;
            }
            int_库存ID = DataType.int_from_obj(dgv_批次.CurrentRow.Cells["库存ID"].Value);
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
