/*
 * A date entry box that holds text in the yyyy-MM-dd form behind a digit mask. Reading the date
 * parses that text, and bad or early input falls back to a fixed date. Enter, Up and Down move
 * focus to the next or previous control, and each of these can be switched off. After each key is
 * released, the caret is moved back onto a digit, and any digit removed by Backspace or Delete is
 * filled back with '0'.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame.MyControls
{
    public class MyDateBox : DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
    {
        /// <summary>
        /// Written on each get and set of value; nothing else in the class reads it.
        /// </summary>
        private DateTime _value;
        private bool _allowEnter;
        private bool _allowDown;
        private bool _allowUp;

        /// <summary>
        /// 给控件赋值
        /// </summary>
        public void DateValue(DateTime dateValue)
        {
            this.Text = dateValue.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 从控件上获得日期
        /// </summary>
        public DateTime DateValue()
        {
            // Any parse failure lands in the catch, including a missing part, a non-number or an
            // invalid day such as "2023-02-30".
            try
            {
                string[] s = this.Text.Split('-');
                // Years below 1753 are sent to the same fallback as text that cannot be parsed.
                if (int.Parse(s[0]) < 1753)
                    throw new Exception();
                return new DateTime(int.Parse(s[0]), int.Parse(s[1]), int.Parse(s[2]));
            }
            catch
            {
                // The text is shown as all zeros and focus is returned here, so the user sees the
                // entry was rejected; the caller gets 1975-01-01.
                Text = "0000-00-00";
                this.Focus();
                return DateTime.Parse("1975-1-1");
            }
        }

        public DateTime value
        {
            get
            {
                _value = DateValue();
                return _value;
            }
            set
            {
                // For a year below 1753, the field keeps 1975-01-01 but the text shows zeros
                // rather than that date.
                _value = value.Year < 1753 ? DateTime.Parse("1975-1-1") : value;
                Text = value.Year < 1753 ? "0000-00-00" : value.ToString("yyyy-MM-dd");
            }
        }

        public bool allowEnter
        {
            get
            {
                return _allowEnter;
            }
            set
            {
                _allowEnter = value;
            }
        }
        public bool allowDown
        {
            get
            {
                return _allowDown;
            }
            set
            {
                _allowDown = value;
            }
        }
        public bool allowUp
        {
            get
            {
                return _allowUp;
            }
            set
            {
                _allowUp = value;
            }
        }


        public MyDateBox()
        {
            _allowUp = true;
            _allowDown = true;
            _allowEnter = true;         
            // In the mask, 0 is a required digit and 9 an optional one; overwrite mode lets typing
            // replace digits in place.
            InitializeComponent();
            _value = DateTime.MinValue;
            this.Mask = "0000-99-99";
            InsertKeyMode = InsertKeyMode.Overwrite;
            this.KeyUp += new KeyEventHandler(keyUpEvent);
            this.Leave += new EventHandler(leaveEvent);
            KeyDown += new KeyEventHandler(MyDateBox_KeyDown);
            this.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Assumes the box has a Parent. Enter and Down both move forward in tab order, while Up
        /// moves backward.
        /// </summary>
        void MyDateBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control ctrl;
            if (e.KeyCode == Keys.Return)
            {
                if (!_allowEnter)
                    return;
                ctrl = this.Parent.GetNextControl(this, true);
                if (ctrl != null)
                {
                    ctrl.Select();
                    CommonX.RunMethod(ctrl, "Select");
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (!_allowUp)
                    return;
                ctrl = this.Parent.GetNextControl(this, false);
                if (ctrl != null)
                {
                    ctrl.Select();
                    CommonX.RunMethod(ctrl, "Select");
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!_allowDown)
                    return;
                ctrl = this.Parent.GetNextControl(this, true);
                if (ctrl != null)
                {
                    ctrl.Select();
                    CommonX.RunMethod(ctrl, "Select");
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Character positions are year 0-3, dash 4, month 5-6, dash 7 and day 8-9; the caret is
        /// adjusted by these indices.
        /// </summary>
        private void keyUpEvent(object sender, KeyEventArgs e)
        {
            int t = SelectionStart;
            StringBuilder s = new StringBuilder(this.Text);
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                // Puts back a '0' where the caret sits, keeping the ten-character layout after a
                // digit is removed.
                s.Insert(t, '0');
                this.Text = s.ToString();
            }
            if (e.KeyCode == Keys.Back)
            {
                // For Backspace, the caret steps left and skips a dash: with t=5 it goes to 4 and
                // then to 3.
                if (t > 0)
                    t--;
                if (t == 4 || t == 7)
                    t--;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // For Delete, the caret steps right, up to 10, and skips a dash: with t=3 it goes
                // to 4 and then to 5.
                if (t < 10)
                    t++;
                if (t == 4 || t == 7)
                    t++;
            }
            else if (t <= this.Text.Length && t > 0)
            {
                if (e.KeyData == Keys.Left)
                {
                    if (t == 5 || t == 8)
                        t--;
                    t--;
                }
                else if (e.KeyData == Keys.Right)
                {
                    // For Right, t=5 ends at 5 after the two steps, and any other t ends one
                    // lower.
                    if (t == 5 || t == 8)
                        t++;
                    t--;
                }
                else if (t == 4 || t == 7)
                    t++;
            }
            SelectionStart = t;
            // Selecting one character lets the next typed digit overwrite exactly that position.
            SelectionLength = 1;
        }

        private void leaveEvent(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container as well as the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private System.ComponentModel.IContainer components;

    }
}
