/*
 * A WinForms control for choosing a date range, using two DotNetBar date inputs, a context menu of
 * preset ranges and a separate range dialog. The public properties read the pickers directly,
 * while the private BeginDate, EndDate and CurrentDate fields keep copies, and CurrentDate is the
 * day that every preset is measured from. Setting _CurrentDate fills both pickers with that whole
 * day, and setting _IsHorizontal lays the five child controls out in one row or two and then fixes
 * the control's size. A change in either picker raises ValueChanged, which passes no arguments, so
 * subscribers read the properties themselves.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Common
{
    public partial class DateInterval : UserControl
    {
        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            // The getter reads the picker, not the BeginDate field, so it also reflects edits
            // typed in the picker or made by the dialog.
            get { return dtp_From.Value; }
            // The chained assignment stores the same value in the field and in the picker, and the
            // picker change raises ValueChanged.
            set { dtp_From.Value = BeginDate = value; }
        }

        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            get { return dtp_To.Value; }
            set { dtp_To.Value = EndDate = value; }
        }

        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            get { return CurrentDate; }
            set { SetCurrentDate(value); }
        }

        [Description("可传入参数：是否为横向排列")]
        public Boolean _IsHorizontal
        {
            get { return IsHorizontal; }
            set { SetHorizontal(value); }
        }

        public delegate void ValueChangeHanlder();
        private DateTime BeginDate = DateTime.Now;
        private DateTime EndDate = DateTime.Now;
        private DateTime CurrentDate = DateTime.Now;
        private Boolean IsHorizontal = true;
        public event ValueChangeHanlder ValueChanged;

        /// <summary>
        /// The null check means raising the event with no subscribers does nothing instead of
        /// throwing.
        /// </summary>
        private void FireValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged();
        }

        public String _strBeginDate
        {
            get
            {
                DateTime dt = dtp_From.Value;
                // The format drops the time part, so an end value of 23:59:59 yields only its day.
                return dt.ToString("yyyy-MM-dd");
            }
        }

        public String _strEndDate
        {
            get
            {
                DateTime dt = dtp_To.Value;
                return dt.ToString("yyyy-MM-dd");
            }
        }

        public DateInterval()
        {
            InitializeComponent();

            CurrentDate = BeginDate = EndDate = DateTime.Now;
            // This runs after InitializeComponent because the pickers exist only once it has built
            // them.
            dtp_From.Value = dtp_To.Value = DateTime.Now;
        }

        private void DateInterval_Load(object sender, EventArgs e)
        {
            // In the designer the Load handler returns at once, so CurrentDate keeps its
            // constructor value there.
            if (this.DesignMode == true)
                return;

            CurrentDate = DateTime.Now;
        }

        private void SetCurrentDate(DateTime SetValue)
        {
            CurrentDate = SetValue;

            // Formatting to the day and parsing again with a fixed time gives the from picker
            // 00:00:00 and the to picker 23:59:59 of the same day.
            dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 23:59:59");
        }

        /// <summary>
        /// Gap in pixels between neighbouring child controls.
        /// </summary>
        int iEdge = 5;
        private void SetHorizontal(Boolean SetValue)
        {
            IsHorizontal = SetValue;

            // The designer fixes the size at 320x23, so the limits are cleared first, or the Width
            // and Height assignments below would be clamped.
            this.MinimumSize = this.MaximumSize = new Size(0, 0);

            // Clearing the anchors keeps the children from shifting while the control is resized
            // below.
            btn_日期区间.Anchor = lb_至.Anchor = dtp_To.Anchor = btn_Menu.Anchor = dtp_From.Anchor = AnchorStyles.None;

            if (IsHorizontal == false)
            {
                // With the designer sizes, 20 + 120 + 20 + 2*5 gives a width of 170 and a height
                // of 46, which is two picker rows.
                this.Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + 2 * iEdge;
                this.Height = dtp_From.Height * 2;

                dtp_From.Top = btn_日期区间.Top = 0;
                lb_至.Left = 0;
                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;

                lb_至.Top = dtp_To.Top = btn_Menu.Top = dtp_From.Top + dtp_From.Height;

                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;

                lb_至.Anchor = AnchorStyles.Left;
                dtp_From.Anchor = dtp_To.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            }
            else
            {
                // With the designer sizes, 120 + 120 + 20 + 20 + 20 + 4*5 gives 320, the
                // designer's width.
                this.Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + 4 * iEdge;
                this.Height = dtp_From.Height;

                dtp_From.Top = dtp_To.Top = lb_至.Top = btn_Menu.Top = btn_日期区间.Top = 0;
                dtp_From.Left = 0;

                lb_至.Left = dtp_From.Width + iEdge;

                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;

                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;

                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;

                lb_至.Anchor = AnchorStyles.Left;
                dtp_From.Anchor = dtp_To.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

                btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            }

            // Setting both limits to the new size locks the control at it.
            this.MinimumSize = this.MaximumSize = new Size(this.Width, this.Height);
        }

        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button's bottom edge.
            Menu_Main.Show(btn_Menu, new Point(0, btn_Menu.Height));
        }

        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The "yyyy-MM-1" format gives midnight on the first day of CurrentDate's month.
            DateTime dtFirstThisMonty = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-1") + " 00:00:00");
            string oper = e.ClickedItem.Text;
            // The cases match item Text, so they must equal the designer's texts, and an item that
            // matches none leaves the pickers unchanged.
            switch (oper)
            {
                case "今天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "昨天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "前天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "最近7天":
                    // Going back 6 days and counting today covers 7 days.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-6).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "最近一个月":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "本月":
                    dtp_From.Value = dtFirstThisMonty;
                    dtp_To.Value = DateTime.Now;
                    break;
                case "上月":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString("yyyy-MM-1") + " 00:00:00");
                    // The day before this month's first day is the last day of the previous month,
                    // and it ends at 23:59:59.
                    dtp_To.Value = Convert.ToDateTime(dtFirstThisMonty.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                default:
                    break;
            }

            // The fields are copied back from the pickers after the change.
            BeginDate = dtp_From.Value;
            EndDate = dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays frmD_ChooseDays = new FrmD_ChooseDays();

            // The dialog gets the current range only if it starts on or after the first day of the
            // month five months back and ends no later than now. Otherwise the dialog keeps its
            // own initial values.
            if (dtp_From.Value >= DateTime.Parse(DateTime.Now.AddMonths(-5).ToString("yyyy-MM-1") + " 00:00:00") &&
                dtp_To.Value <= DateTime.Now)
            {
                frmD_ChooseDays._dtFrom = dtp_From.Value;
                frmD_ChooseDays._dtTo = dtp_To.Value;
            }

            // Cancelling leaves both pickers unchanged.
            if (frmD_ChooseDays.ShowDialog() == DialogResult.Cancel)
                return;

            dtp_From.Value = frmD_ChooseDays._dtFrom;
            dtp_To.Value = frmD_ChooseDays._dtTo;
        }

        private void Date_ValueChanged(object sender, EventArgs e)
        {

            // Both pickers share this handler, so editing either one raises ValueChanged.
            FireValueChanged();
        }
    }
}
