/*
 * Shows a small borderless message window, hidden from the taskbar, that refuses to close until
 * its timer fires. Load starts the timer, the tick disables it and closes the form, and the
 * closing handler cancels any close attempted while the timer is still enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MainSpace {
    public class FrmD_ShowMsg: Form {
        private IContainer components;

        private Label label1;
        private Timer timer1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_ShowMsg() {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_ShowMsg_Load(Object sender, EventArgs e) {
            // Interval is in milliseconds, so 1320 * 1000 = 1,320,000 ms, which is 22 minutes.
            timer1.Interval = 1320 * 1000;
            timer1.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(Object sender, EventArgs e) {
            // The timer must be disabled before Close, or FrmD_ShowMsg_FormClosing would cancel
            // this close as well.
            timer1.Enabled = false;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_ShowMsg_FormClosing(Object sender, FormClosingEventArgs e) {
            // This blocks other close requests, such as Alt+F4, for as long as the timer is
            // running.
            if (timer1.Enabled) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(Boolean disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            components = new Container();
            label1 = new Label();
            timer1 = new Timer(components);
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new Font("新宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            label1.Location = new Point(50, 24);
            label1.Name = "label1";
            label1.Size = new Size(334, 63);
            label1.TabIndex = 0;
            label1.Text = "锁定中，请稍后刷新密码";
            // 
            // FrmD_ShowMsg
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(430, 90);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmD_ShowMsg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FrmD_ShowMsg";
            Load += FrmD_ShowMsg_Load;
            FormClosing += FrmD_ShowMsg_FormClosing;
            timer1.Tick += timer1_Tick;
            ResumeLayout(false);

        }
    }
}
