// Stand-in for the DevComponents DotNetBar control library, written from the calls in this tree:
// the balloon that shows a caption and a text next to a control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Keeps a caption and a text for each control and shows them in a small window under the
    /// control: on ShowBalloon, when the mouse rests on it, or (with ShowBalloonOnFocus) when it gets the focus.</summary>
    public class BalloonTip : Component
    {
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        private Timer closeTimer;

        public bool Enabled { get; set; } = true;
        public bool AutoClose { get; set; } = true;
        /// <summary>Seconds until the balloon closes by itself.</summary>
        public int AutoCloseTimeOut { get; set; } = 5;
        public int DefaultBalloonWidth { get; set; } = 200;
        public bool ShowBalloonOnFocus { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowAlways { get; set; }
        public int InitialDelay { get; set; }
        public bool AntiAlias { get; set; }
        public eAlertAnimation AlertAnimation { get; set; }
        public eBallonStyle Style { get; set; }
        public eBalloonStem Stem { get; set; }

        /// <summary>The window of the balloon being shown; null while none is.</summary>
        public Form BalloonControl { get; private set; }

        public void SetBalloonText(Control control, string text)
        {
            if (!texts.ContainsKey(control) && !captions.ContainsKey(control)) Watch(control);
            texts[control] = text;
        }

        public void SetBalloonCaption(Control control, string caption)
        {
            if (!texts.ContainsKey(control) && !captions.ContainsKey(control)) Watch(control);
            captions[control] = caption;
        }

        private void Watch(Control control)
        {
            control.MouseHover += (s, e) => ShowBalloon(control);
            control.Enter += (s, e) => { if (ShowBalloonOnFocus) ShowBalloon(control); };
            control.Leave += (s, e) => CloseBalloon();
        }

        public void ShowBalloon(Control control)
        {
            if (!Enabled) return;
            CloseBalloon();
            texts.TryGetValue(control, out string text);
            captions.TryGetValue(control, out string caption);
            Form balloon = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                TopMost = true,
                BackColor = SystemColors.Info,
                Padding = new Padding(6),
            };
            Label label = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = SystemColors.InfoText,
                Text = string.IsNullOrEmpty(caption) ? text : caption + Environment.NewLine + text,
            };
            Size size = TextRenderer.MeasureText(label.Text, control.Font, new Size(DefaultBalloonWidth, 0), TextFormatFlags.WordBreak);
            balloon.Controls.Add(label);
            balloon.ClientSize = new Size(DefaultBalloonWidth + 12, size.Height + 12);
            balloon.Location = control.PointToScreen(new Point(0, control.Height));
            label.Click += (s, e) => CloseBalloon();
            BalloonControl = balloon;
            balloon.Show(control.FindForm());
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                closeTimer = new Timer { Interval = AutoCloseTimeOut * 1000 };
                closeTimer.Tick += (s, e) => CloseBalloon();
                closeTimer.Start();
            }
        }

        public void CloseBalloon()
        {
            closeTimer?.Dispose();
            closeTimer = null;
            BalloonControl?.Close();
            BalloonControl = null;
        }
    }

    /// <summary>A balloon of its own (not tied to a BalloonTip), shown inside the control it is put on.</summary>
    public class Balloon : Control
    {
        public bool AutoClose { get; set; } = true;
    }
}
