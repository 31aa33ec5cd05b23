/*
 * Dialog for picking a start date: on OK it stores the picked date and today as yyyy-MM-dd
 * strings, plus the whole days between them, in public fields for the caller.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class FrmD_选择日期 : Frame.FrmBaseDialog
    {
        public FrmD_选择日期()
        {
            InitializeComponent();
            _BegionDate = "";
            _EndDate = "";
        }
        public string _BegionDate;
        public string _EndDate;
        public int _DayCount;

        private void FrmD_选择日期_Load(object sender, EventArgs e)
        {
            // Defaults the picker to one month before now.
            dtp_日期.Value=DateTime.Now.AddMonths(-1);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _BegionDate = dtp_日期.Value.ToString("yyyy-MM-dd");
            _EndDate = DateTime.Now.ToString("yyyy-MM-dd");
            // Comparing Date parts ignores time of day: a date three days back gives 3, a future
            // date gives a negative count.
            _DayCount = (DateTime.Now.Date - dtp_日期.Value.Date).Days;
        }

    }
}
