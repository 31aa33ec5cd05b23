using System.Windows.Forms;
using Query;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of Query's purchase ranking (FrmQ_采购排行榜) that run without a database.
    /// </summary>
    public class PurchaseRankingRules
    {
        [Fact]
        public void The_purchase_ranking_switches_views_before_any_query_is_run()
        {
            using (FrmQ_采购排行榜 frm = new FrmQ_采购排行榜())
            {
                RadioButton tickets = (RadioButton)frm.Controls.Find("rb_列票", true)[0];
                RadioButton lines = (RadioButton)frm.Controls.Find("rb_列明细", true)[0];

                // The ranking grid is empty, so it has no current supplier row.
                lines.Checked = true;
                Assert.False(tickets.Checked);
                tickets.Checked = true;
                Assert.False(lines.Checked);
            }
        }
    }
}
