/*
 * Fills each ranking grid only when its tab is selected and the grid has no rows, so revisiting a
 * filled tab keeps its current rows.
 */
using System;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Data.SqlClient;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame
    {
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabItem2)
            {
                // A grid with zero rows, including one whose last refresh returned nothing, is
                // refreshed again on every visit.
                if (dgv_分类排行.Rows.Count < 1)
                {
                    Refresh_分类排行();
                }
            }
            else if (this.tabControl1.SelectedTab == this.tabItem3)
            {
                if (dgv_供应商排行.Rows.Count < 1)
                {
                    Refresh_供应商排行();
                }
            }
        }
    }
}
