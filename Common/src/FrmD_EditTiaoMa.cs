/*
 * Lets the user edit a goods item's barcodes one per line: on load the comma-delimited text in
 * txt_Hide is split into lines, and on OK the lines are trimmed, stripped of commas, deduplicated
 * and joined back into txt_Hide.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 多条码编辑：商品的条码一行一个录入。txt_Hide 带进带出商品的条码文本，多个条码以逗号分隔、
    /// 两头带逗号 (如 ",6901,6902,")，与批量生成条码存入的格式相同 (FrmD_InputGoods 的多条码按钮调用)。
    /// </summary>
    public class FrmD_EditTiaoMa : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_说明;
        private System.Windows.Forms.TextBox txt_条码;
        /// <summary>条码文本：调用前放入商品的条码，确定后是编辑过的条码</summary>
        public System.Windows.Forms.TextBox txt_Hide;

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
            this.lb_说明 = new System.Windows.Forms.Label();
            this.txt_条码 = new System.Windows.Forms.TextBox();
            this.txt_Hide = new System.Windows.Forms.TextBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // btn_Ok
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // lb_Caption
            this.lb_Caption.Text = "多条码";
            // panel_Main
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条码, 0);
            // lb_说明
            this.lb_说明.AutoSize = true;
            this.lb_说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_说明.Location = new System.Drawing.Point(12, 10);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(200, 14);
            this.lb_说明.TabIndex = 0;
            this.lb_说明.Text = "每行一个条码：";
            // txt_条码
            this.txt_条码.AcceptsReturn = true;
            this.txt_条码.Location = new System.Drawing.Point(12, 30);
            this.txt_条码.Multiline = true;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_条码.Size = new System.Drawing.Size(570, 220);
            this.txt_条码.TabIndex = 1;
            // txt_Hide
            this.txt_Hide.Name = "txt_Hide";
            this.txt_Hide.Visible = false;
            // FrmD_EditTiaoMa
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.Name = "FrmD_EditTiaoMa";
            this.Text = "多条码";
            this.Load += new System.EventHandler(this.FrmD_EditTiaoMa_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            // RemoveEmptyEntries drops the empty pieces left by the leading and trailing commas,
            // so ",6901,6902," gives two lines.
            txt_条码.Lines = txt_Hide.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (string line in txt_条码.Lines)
            {
                string code = line.Trim().Replace(",", "");
                if (code != "" && !list.Contains(code))
                {
                    list.Add(code);
                }
            }
            // An empty list gives "" rather than ",,"; otherwise, for example, 6901 and 6902
            // become ",6901,6902,".
            txt_Hide.Text = list.Count == 0 ? "" : "," + string.Join(",", list.ToArray()) + ",";
        }
    }
}
