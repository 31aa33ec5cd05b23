/*
 * Dialog that displays a search result; callers must set the three public fields before showing
 * it, because they are read only when the form loads.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_TestActionLog : Frame.FrmBaseDialog
    {
        public string str_partten = "";
        public string str_搜索结果;
        public int int_结果数;
        public FrmD_TestActionLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the caption, text box and count label once at load, so later field changes are not
        /// displayed.
        /// </summary>
        private void FrmD_TestActionLog_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = str_partten + " 的搜索结果";
            richTextBox1.Text = str_搜索结果;
            lb_记录数.Text = this.int_结果数.ToString();
        }
    }
}
