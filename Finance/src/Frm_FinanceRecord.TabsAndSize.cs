/*
 * Keeps the intro label centred in its tab panel whenever the form is resized or the intro tab is
 * selected, and passes the query control's search event on to RefreshData.
 */
using System;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        private void Query_经营查询_MagicQuery查询事件()
        {
            RefreshData();
        }

        private void Frm_FinanceRecord_SizeChanged(object sender, EventArgs e)
        {
            set简介位于中心();
        }

        private void set简介位于中心()
        {
            var width = tabControlPanel5.Width;
            var height = tabControlPanel5.Height;
            // Integer division centres the label, e.g. a panel 300 high and a label 40 high give a
            // top of 130; a label larger than the panel gets a negative offset.
            var top = (height - lb_简介.Height)/2;
            var left = (width - lb_简介.Width)/2;
            lb_简介.Location = new Point(left, top);
        }

        private void tabControl_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Only selecting the intro tab recentres the label.
            if (tabControl_Main.SelectedTab == tabItem_介绍)
            {
                set简介位于中心();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the designer components are skipped and only the base class
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
