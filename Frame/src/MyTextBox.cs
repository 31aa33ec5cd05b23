/*
 * Combines a right-aligned caption label and a DotNetBar TextBoxX into one labeled input, with
 * Caption, Text and ReadOnly passing straight through to the two child controls.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Frame
{
    public class MyTextBox : UserControl
    {
        public DevComponents.DotNetBar.Controls.TextBoxX TextBox1;
        private System.Windows.Forms.Label lb_Caption;
        private System.ComponentModel.Container components = null;

        public string Caption
        {
            get { return lb_Caption.Text; }
            set { lb_Caption.Text = value; }
        }

        /// <summary>
        /// Overriding Text sends the control's own text to the inner box, so assignments by callers
        /// or the designer land in the editable field.
        /// </summary>
        public override string Text
        {
            get { return TextBox1.Text; }
            set { TextBox1.Text = value; }
        }

        public bool ReadOnly
        {
            get { return TextBox1.ReadOnly; }
            set { TextBox1.ReadOnly = value; }
        }

        public void SelectAll()
        {
            TextBox1.SelectAll();
        }

        public MyTextBox()
        {
            InitializeComponent();
        }

        //-----------------------------------------------------

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label spans x 0 to 100 and the box starts at 104, anchored right, so widening the
        /// control stretches only the box.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox1.Border.Class = "TextBoxBorder";
            this.TextBox1.Location = new System.Drawing.Point(104, 1);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(95, 21);
            this.TextBox1.TabIndex = 0;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Location = new System.Drawing.Point(0, 2);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(100, 19);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "lb_Caption";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyTextBox
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.lb_Caption);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(200, 23);
            this.ResumeLayout(false);
        }
    }
}
