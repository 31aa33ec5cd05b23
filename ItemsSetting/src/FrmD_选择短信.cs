/*
 * Lists the SMS entries that CommonX loads under "SMS_CONTENT"/"SMS" and shows the selected
 * entry's text in a disabled box. Loading fills the grid with entry names, and each selection
 * change fetches that entry's text. Delete removes the entry and rebuilds the list. OK, or
 * double-clicking a row, requires a current row and non-empty text, then returns the text in
 * str_短信内容 with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Frame;

namespace ItemsSetting
{
    public partial class FrmD_选择短信 : FrmBaseDialog
    {
        /// <summary>
        /// Set only when OK passes its checks, so callers should read it only after an OK result.
        /// </summary>
        public string str_短信内容;
        public FrmD_选择短信()
        {
            InitializeComponent();
        }

        private void FrmD_选择短信_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            // OK's handler is attached here, not in the designer, once per Load.
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            refreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        void refreshData()
        {
            // Cleared so the text of a previous or deleted entry does not stay shown; only
            // SelectionChanged refills it.
            txt_短信内容.Text = "";
            this.dgv_Main.DataSource = null;
            System.Data.DataTable dt = new System.Data.DataTable();
            // Must match the grid column's DataPropertyName and the Cells["名称"] lookups below.
            dt.Columns.Add("名称", typeof(string));
            Dictionary<string, string> d_sms = CommonX.LoadRegDictionary("SMS_CONTENT", "SMS");
            if (d_sms.Count > 0)
            {
                foreach (var item in d_sms.Keys)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dr["名称"] = item;
                    dt.Rows.Add(dr);
                }
            }
            this.dgv_Main.DataSource = dt;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("没有选择任何选项!");
                // Setting None keeps the dialog open after a failed check.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            if (this.txt_短信内容.Text == "")
            {
                MessageBox.Show("没有要保存的内容!");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            else
                this.str_短信内容 = this.txt_短信内容.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            if (MessageBox.Show("您确定删除吗?", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            // Deletes by the row's name; the list is rebuilt only on success.
            if (CommonX.DeleteReg("SMS_CONTENT", "SMS",this.dgv_Main.CurrentRow.Cells["名称"].Value.ToString()))
            {
                refreshData();
                MessageBox.Show("删除成功!");
            }
            else
            {
                MessageBox.Show("删除失败!");
            }
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            string text = CommonX.LoadReg("SMS_CONTENT", "SMS",
                this.dgv_Main.CurrentRow.Cells["名称"].Value.ToString(), "");
            this.txt_短信内容.Text = text;
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Routes a double-click through OK's checks.
            this.btn_Ok.PerformClick();
        }

    }
}
