/*
 * Keeps the main form's timer-driven checks and the Frame.IInterAction calls that other windows
 * make into it. tim_TestDog_Tick checks licensing through one of three routes, chosen by
 * Frame.global_Set.reg_type, and falls back to the trial-day count. If that count is not positive,
 * it shows a notice and closes the form. ShowAction puts text on one of four buttons and starts
 * tim_Action, and the next tick of tim_Action clears all four again. The goods-selection window is
 * created lazily, kept in one field and shared by the two goods members.
 */
using System; using Dt = System.Data; using System.Drawing; using System.Collections; using System.Diagnostics; using System.IO; using System.Reflection; using System.Text; using System.Text.RegularExpressions; using System.Windows.Forms; using System.Xml; using Common; using Frame;

namespace MainSpace {
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction {
        /// <summary>
        /// Runs each check that matches Frame.global_Set.reg_type. If none passes, or reg_type
        /// matches none of the listed values, the trial days left (FrmReg.testInstallDateOk) decide. A positive result there keeps the
        /// program open; anything else shows the notice and closes the form.
        /// </summary>
        private void tim_TestDog_Tick(object sender, EventArgs e) {
            // bFlag stays false when reg_type matches none of the three strings, so the trial-day
            // check alone then decides.
            bool bFlag = false;
            if( Frame.global_Set.reg_type == "网络版产品" ) {
                string sResult = "";
                // An empty result from the server login check means success. It gets up to 3 tries, with
                // about 2 s (100 × 20 ms) between them and no wait after the last try.
                for( int i = 0; i < 3; i += 1 ) {
                    sResult = Frame.ServerRegCheck.IsAllow_Login_服务器登录验证();
                    if( sResult == "" ) { break; }
                    if( i < 2 ) {
                        for( int j = 0; j < 100; j += 1 ) {
                            System.Threading.Thread.Sleep(20);
                            // The tick runs on the UI thread, so DoEvents keeps the form
                            // responsive during each wait of about 2 s.
                            Application.DoEvents();
                        }
                    }
                }
                // sResult holds only the last try's result, and only an empty string counts as a
                // pass.
                if( sResult == "" ) { bFlag = true; }
            }
            if( Frame.global_Set.reg_type == "单机试用版产品_已到期" ) {
                bFlag = Frame.DogFunction.SeeDog();
                // The USB key check gets 3 tries in all, with 300 ms between them.
                for( int i = 0; i < 2; i += 1 ) {
                    if( bFlag ) { break; }
                    // The DoEvents call and the sleep run only after a failed try, so a first
                    // success adds no delay.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(300);
                    bFlag = Frame.DogFunction.SeeDog();
                }
            }
            if( Frame.global_Set.reg_type == "注册码已到期,请重新注册" ) {
                // The registration-code check gets a single try, with no retry.
                bFlag = FrmReg.testRegCodeOk();
            }
            if( bFlag ) { return; }
            // This runs only when the branch for reg_type failed or no branch matched. For
            // example, a result of 0 or -3 falls through and closes the form.
            int iDog = FrmReg.testInstallDateOk();
            if( iDog > 0 ) { return; }
            MessageBox.Show("试用已到期,请重新注册(详细信息请查看菜单[帮助]::[关于])");
            // The flag is cleared before Close is called.
            _is_提示退出 = false;
            this.Close();
        }

        private void tim_Action_Tick(object sender, EventArgs e) {
            // _play is set only by ShowAction, so any tick that comes without a request does
            // nothing.
            if( !_play ) { return; }
            btn_库存.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033");
            btn_库存.Text = "";
            btn_资金.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033");
            btn_资金.Text = "";
            btn_应收.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033");
            btn_应收.Text = "";
            btn_应付.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033");
            btn_应付.Text = "";
            // Clearing _play and stopping the timer make this a one-shot. The text set by
            // ShowAction stays until one interval later, and then all four buttons are blanked,
            // not just the one that was set.
            _play = false;
            tim_Action.Stop();
        }

        void Frame.IInterAction.ShowAction(string ActionType) {
            // Each show case and its hide case run the same steps for their button.
            // "停止Timer_Action" acts like the stock cases. Any other string changes nothing and
            // does not start the timer.
            switch( ActionType ) {
                case "show_库存": _play = true; tim_Action.Start(); btn_库存.Text = "库存管理"; btn_库存.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "hide_库存": _play = true; tim_Action.Start(); btn_库存.Text = "库存管理"; btn_库存.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "show_资金": _play = true; tim_Action.Start(); btn_资金.Text = "资金管理"; btn_资金.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "hide_资金": _play = true; tim_Action.Start(); btn_资金.Text = "资金管理"; btn_资金.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "show_应收": _play = true; tim_Action.Start(); btn_应收.Text = "应收账款"; btn_应收.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "hide_应收": _play = true; tim_Action.Start(); btn_应收.Text = "应收账款"; btn_应收.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "show_应付": _play = true; tim_Action.Start(); btn_应付.Text = "应付账款"; btn_应付.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "hide_应付": _play = true; tim_Action.Start(); btn_应付.Text = "应付账款"; btn_应付.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
                case "停止Timer_Action": _play = true; tim_Action.Start(); btn_库存.Text = "库存管理"; btn_库存.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF0033"); break;
            }
        }

        /// <summary>
        /// One window instance is reused across calls, and its parameters are reset on every call
        /// before it is returned.
        /// </summary>
        object Frame.IInterAction.GetWindows_SelectGoods() {
            if( _frmD_SelectGoodsX == null ) {
                _frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
            }
            _frmD_SelectGoodsX._Do_恢复窗口参数初始值();
            return _frmD_SelectGoodsX;
        }

        /// <summary>
        /// This shares the field with GetWindows_SelectGoods, so it may create the window and
        /// refresh its tree before the window has ever been fetched.
        /// </summary>
        void Frame.IInterAction.RefreshTree_SelectGoods() {
            if( _frmD_SelectGoodsX == null ) {
                _frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
            }
            _frmD_SelectGoodsX._Refresh_商品树();
        }

        /// <summary>
        /// Exposes the main form's caption and icon through the interface, so other windows can
        /// take them from here.
        /// </summary>
        string Frame.IInterAction.getTitle() { return this.Text; }

        Icon Frame.IInterAction.getIcon() { return this.Icon; }

        private void labelItem_公司_Click(object sender, EventArgs e) {
            // When the marketing contact page was opened, this page is not.
            if( do_跳转到baizhu营销联系方式() ) { return; }
            try {
                System.Diagnostics.Process.Start("http://www.company.example/contact.html");
            } catch {
                MessageBox.Show("未安装浏览器", "http://www.company.example/contact.html");
            }
        }

        /// <summary>
        /// Returns true whenever sSoftSource matched one of the listed values, even if opening the
        /// page failed. It returns false otherwise, which leaves the caller to open its own page.
        /// </summary>
        public static bool do_跳转到baizhu营销联系方式() {
            string sPath_1;
            if( Frame.global_Set.sSoftSource == "Norvalor" || Frame.global_Set.sSoftSource == "菠萝ERP" || Frame.global_Set.sSoftSource == "白竹ERP" || Frame.global_Set.sSoftSource == "营销ERP" ) {
                sPath_1 = "http://www.company.example/marketing_contact.html";
            } else if( Frame.global_Set.sSoftSource == "问道ERP" ) {
                sPath_1 = "http://www.partner.example/marketing_contact.html";
            } else {
                return false;
            }
            try {
                System.Diagnostics.Process.Start(sPath_1);
            } catch {
                MessageBox.Show("未安装浏览器", sPath_1);
            }
            return true;
        }
    }
}
