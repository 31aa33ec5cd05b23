/*
 * A Windows Forms test window, shown only when the current operator holds the TestDog right, where
 * one button runs a sequence of DogFunction calls and puts the results in two text boxes. The
 * button1 handler finds the device, opens it, reads its hardware number, checks the user PIN, and
 * then fills both boxes with hardware and software digests. It closes the device when the PIN
 * check fails and after a successful run.
 */
using Frame;
using RightManage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace MainSpace
{
    public class Frm_TestDog : Form
    {
        private IContainer components;

        private Button button1;

        private Button button2;

        private TextBox textBox1;

        private TextBox textBox2;

        [DllImport("Project9.dll")]
        public static extern uint et_FindToken(byte[] pid, ref int count);

        [DllImport("Project9.dll")]
        public static extern uint et_OpenToken(ref uint hHandle, byte[] pid, int index);

        [DllImport("Project9.dll")]
        public static extern uint et_CloseToken(uint hHandle);

        [DllImport("Project9.dll")]
        public static extern uint et_Verify(uint hHandle, int Flags, byte[] pucPIN);

        [DllImport("Project9.dll")]
        public static extern uint et_GenPID(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newpid);

        [DllImport("Project9.dll")]
        public static extern uint et_Write(uint hHandle, ushort offset, int Len, byte[] pucWriteBuf);

        [DllImport("Project9.dll")]
        public static extern uint et_Read(uint hHandle, ushort offset, int Len, byte[] pucReadBuf);

        [DllImport("Project9.dll")]
        public static extern uint et_GenSOPIN(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newsopin);

        [DllImport("Project9.dll")]
        public static extern uint et_ChangeUserPIN(uint hHandle, byte[] pucoldPIN, byte[] pucnewPIN);

        [DllImport("Project9.dll")]
        public static extern uint et_GetSN(uint hHandle, byte[] pucsn);

        public Frm_TestDog()
        {
            // Without the right the user is alerted and the constructor returns before
            // InitializeComponent, so the form has no controls.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("Frm_TestDog", "TestDog"))
            {
                MessageBox.Show("没有此权限！");
                return;
            }
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A FindDog result below 1 counts as no device, and the handler stops before anything
            // is opened.
            if (DogFunction.FindDog() < 1)
            {
                MessageBox.Show("MESSAGE_1_PLACEHOLDER");
                return;
            }
            // CloseDog is not called when opening fails.
            if (!DogFunction.OpenDog())
            {
                MessageBox.Show("MESSAGE_2_PLACEHOLDER");
                return;
            }
            // textBox2 shows the hardware number here, but it is overwritten by the Soft_MD5
            // result, so the number only stays visible when the PIN check fails.
            textBox2.Text = DogFunction.GetDog_HardNum();
            // This is the only failure path that calls CloseDog, because it is the only one
            // reached after OpenDog succeeds.
            if (!DogFunction.Check_UserPin())
            {
                MessageBox.Show("MESSAGE_3_PLACEHOLDER");
                DogFunction.CloseDog();
                return;
            }
            // Both digests use the same seed string, so the two boxes show the hardware and
            // software results for one input.
            textBox1.Text = DogFunction.Hard_MD5(1, "SEED_PLACEHOLDER");
            textBox2.Text = DogFunction.Soft_MD5("SEED_PLACEHOLDER", "KEY_PLACEHOLDER");
            DogFunction.CloseDog();
        }

        /// <summary>
        /// Reads at most len bytes, stops at the first zero byte and maps each byte to the char
        /// with the same code; for example, {0x41,0x42,0,0x43} with len 4 gives "AB". A len past
        /// the array end throws unless a zero byte comes first.
        /// </summary>
        public string byteTostring(byte[] byTemp, int len)
        {
            string text = "";
            for (int num = 0; num < len; num++)
            {
                if (byTemp[num] == 0)
                {
                    break;
                }
                text += string.Format("{0}", (char)byTemp[num]);
            }
            return text;
        }

        /// <summary>
        /// Writes two upper-case hex digits per byte with no separator and no zero stop; for
        /// example, {0x0A,0xFF} gives "0AFF", and a len of 0 gives "".
        /// </summary>
        private string StringFromByte(byte[] byTemp, int len)
        {
            string text = "";
            string text2 = "";
            for (int num = 0; num < len; num++)
            {
                text2 = Convert.ToString(byTemp[num], 16).ToUpper();
                // Convert.ToString with base 16 drops the leading zero, so 10 gives "a", which is
                // padded to "0A".
                if (text2.Length < 2)
                {
                    text2 = "0" + text2;
                }
                text += text2;
            }
            return text;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the null check leaves only the base
        /// disposal here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            SuspendLayout();
            button1.Location = new Point(116, 88);
            button1.Name = "button1";
            button1.Size = new Size(110, 36);
            button1.TabIndex = 0;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            button2.Location = new Point(116, 130);
            button2.Name = "button2";
            button2.Size = new Size(110, 33);
            button2.TabIndex = 1;
            button2.Text = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            textBox1.Location = new Point(23, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(322, 21);
            textBox1.TabIndex = 2;
            textBox2.Location = new Point(23, 39);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(322, 21);
            textBox2.TabIndex = 3;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(367, 209);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Controls.Add(button2);
            Controls.Add(button1);
            Name = "Frm_TestDog";
            Text = "Frm_TestDog";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
