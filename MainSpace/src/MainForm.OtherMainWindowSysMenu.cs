/*
 * Adds to the main window shared static flags, a constructor, a key handler for text boxes and
 * Win32 calls that turn the system menu's Close item on or off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Frame;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class MainForm : Office2007Form,IInterAction
    {
        public  static bool checkNew=false;
        public  static DataSet ds;
        public static bool chongqi = false;
        public static bool 允许接入 = false;
        public static bool 允许计数 = false;

        private MainForm m_ActiveMdiChildForm;

        public MainForm()
        {
            InitializeComponent();
            InitInterface();
            // Setting this static flag to false stops WinForms, process-wide, from throwing when
            // any control is accessed from a thread other than the one that created it.
            MainForm.CheckForIllegalCrossThreadCalls = false;
        }



        public void GetNetDate()
        {
        }


        /// <summary>
        /// The sender must be a TextBox, or the cast throws. KeyCode ignores modifiers, so Shift+F8
        /// also records F8. KeyData must match exactly, so only Ctrl+Z records Z and moves the
        /// caret to the end of the text.
        /// </summary>
        public void myTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            switch (e.KeyCode)
            {
                case Keys.F8: MainClass.LastKeyDown = Keys.F8; break;
                case Keys.F9: MainClass.LastKeyDown = Keys.F9; break;
                case Keys.End: MainClass.LastKeyDown = Keys.End; break;
                case Keys.Home: MainClass.LastKeyDown = Keys.Home; break;
                default: break;
            }
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Z: MainClass.LastKeyDown = Keys.Z;
                    txt.SelectionStart = txt.Text.Length;
                    break;
            }
        }



        private const int WM_SYSCOMMAND = 0x0112;
        private const int MF_ENABLED = 0x00000000;
        private const int MF_GRAYED = 0x00000001;
        private const int MF_DISABLED = 0x00000002;

        [DllImport("USER32.DLL")]
        private static extern int SendMessage(IntPtr hWnd, int nMsg, int wParam, int lParam);

        [DllImport("USER32.DLL")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("USER32.DLL")]
        private static extern bool EnableMenuItem(IntPtr hMenu, int itemID, int uEnable);

        /// <summary>
        /// GetSystemMenu with bRevert false returns the window's own system menu. This handler
        /// changes only the Close entry (the title-bar X); disabling sets MF_DISABLED | MF_GRAYED,
        /// which is 0x3.
        /// </summary>
        public void SetSysMenuEnabled(Form form, bool bEnabled)
        {
            IntPtr hMenu = GetSystemMenu(form.Handle, false);
            if (hMenu != null)
            {
                if (bEnabled)
                    EnableMenuItem(hMenu, (int)SC.CLOSE, MF_ENABLED);
                else
                    EnableMenuItem(hMenu, (int)SC.CLOSE, MF_DISABLED | MF_GRAYED);
            }
        }

    }
}
