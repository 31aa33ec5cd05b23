/*
 * Voids finance records and opens the dialogs that record income, expense and transfer entries on
 * the finance record form. KillRecord reads a record ID from the current row of the asset or
 * operating grid and queries the record. It checks the record is not already voided and asks the
 * user to confirm. It then queries the record again, hands it to the business layer, and refreshes
 * the totals and the grid. The income and expense buttons rebuild their drop-down menus from
 * active items on each click, and each item carries its object in Tag for the entry dialog. After
 * a successful entry or transfer, the data and totals are refreshed; on the asset tab the asset
 * tree is rebuilt and the previously selected node's content is shown again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



using Cf = Common.CommonFunction;
using Common;
using Frame;

namespace Finance
{
    using P = Parameters ;


    public partial class Frm_FinanceRecord : FrmBaseFrame
    {




        #region 作废记录函数

        /// <summary>
        /// s经营或资产 is put in front of "费用记录ID" to form the grid column name, so "资产" reads column
        /// "资产费用记录ID". Each failed check shows a message and returns false. The method returns true
        /// only when the business layer reports no error.
        /// </summary>
        private Boolean KillRecord(String s经营或资产, DataGridView dgv)
        {

            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("请先选择要作废的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value == null)
            {
                MessageBox.Show("错误：记录为null！");
                return false;
            }

            // The ID cell is converted to int and placed in the query condition; for example, ID
            // 57 gives "费用记录ID = 57".
            P.o_FinanceRecord i = P.biz_FinanceRecord.Query_oByCond("费用记录ID = " + DataType.int_from_obj(dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value));
            if (i == null)
            {
                MessageBox.Show("未找到该记录！");
                return false;
            }
            // 已作废 == 1 marks a record that has already been voided.
            if (i.已作废 == 1)
            {
                MessageBox.Show("该记录已经作废！");
                return false;
            }

            DialogResult d = MessageBox.Show(
                     "确实要作废该项记录吗？",
                      "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (d == DialogResult.Cancel)
            {
                return false;
            }

      


            // The record is queried again after the confirmation dialog, so the object that is
            // voided reflects its state at the time the user confirmed.
            P.o_FinanceRecord o = P.biz_FinanceRecord.Query_oByCond("费用记录ID = " + DataType.int_from_obj(dgv.CurrentRow.Cells[s经营或资产 + "费用记录ID"].Value));
            if (o == null)
            {
                MessageBox.Show("错误：记录不存在！");
                return false;
            }

            // An empty string from Kill_FinanceRecord means success; any other text is the reason
            // shown to the user.
            string 错误信息 = P.Biz_Finance.Kill_FinanceRecord(o);
            if (错误信息 != "")
            {
                MessageBox.Show("操作失败，" + 错误信息);
                
                return false;
            }

            Refresh_财务费用统计显示();
            this.RefreshData();           
            return true;
        }


        #endregion

        #region 右键

        private void btn_作废选项资产_Click(object sender, EventArgs e)
        {
            Boolean b = P.biz_Right.os_NowOperatorRights.HaveRight("财务", "作废记录");
            if (b == false)
            {
                MessageBox.Show("您没有作废记录的权限！");
                return;
            }

            // The selected node is captured before the void because InitTree资产 rebuilds the tree;
            // its Tag is then used to show the same content again. If no node was selected, the
            // tree is still rebuilt but no content is shown.
            TreeNode oTreeNode = (TreeNode)tree_资产.SelectedNode;
            if (!this.KillRecord("资产", dgv_资产))
                return;
          

            InitTree资产();
            if (oTreeNode == null)
            {
                return;
            }

            ShowContent(oTreeNode.Tag.ToString());
        }
        private void btn_作废选项经营_Click(object sender, EventArgs e)
        {
            Boolean b = P.biz_Right.os_NowOperatorRights.HaveRight("财务", "作废记录");
            if (b == false)
            {
                MessageBox.Show("您没有作废记录的权限！");
                return;
            }
            // Unlike the asset handler, this path rebuilds no tree, so the return value is not
            // needed.
            this.KillRecord("经营", dgv_经营);

        }

        private void btn_记帐收入_Click(object sender, EventArgs e)
        {
            InitMenu_收入();
            // The menu opens at the button's right edge, at x equal to the button width and y
            // equal to 0.
            Menu_收入.Show(btn_记帐收入, btn_记帐收入.Width, 0);
        }
        private void InitMenu_收入()
        {
            // The menu is cleared first because it is rebuilt on every button click; without this,
            // items would pile up. Only income items that are not disabled (已停用=0) are listed. If
            // the query returns null, the menu still gets the separator and the edit entry.
            Menu_收入.Items.Clear();
            P.os_Finance_JingYing os = P.biz_Finance_JingYing.Query_osByCond("收入或支出='收入' and 已停用=0");
            if (os != null)
            {
                for (int j = 0; j < os.objs.Length; j++)
                {
                    P.o_Finance_JingYing o = os.objs[j];
                    ToolStripMenuItem tsmi = new ToolStripMenuItem();
                    tsmi.Name = "MenuItem_" + o.名称;
                    tsmi.Size = new Size(148, 22);
                    tsmi.Text = o.名称;

                    // Tag holds the item object so the click handler can recover it from the
                    // sender without another query.
                    tsmi.Tag = o;
                    tsmi.Click += new EventHandler(this.MenuItem_收入_Click);
                    this.Menu_收入.Items.Add(tsmi);
                }
            }


            ToolStripSeparator zz = new ToolStripSeparator();
            zz.Name = "MenuSeparator";
            zz.Size = new Size(145, 6);
            this.Menu_收入.Items.Add(zz);



            ToolStripMenuItem n = new ToolStripMenuItem();
            n.Name = "MenuItem_编辑收入";
            n.Size = new Size(148, 22);
            n.Text = "编辑收入条目...";
            n.Click += new EventHandler(this.MenuItem_编辑收入_Click);
            this.Menu_收入.Items.Add(n);
        }

        private void MenuItem_收入_Click(object sender, EventArgs e)
        {
            P.o_Finance_JingYing o = (P.o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(o);




        }
        private void MenuItem_编辑收入_Click(object sender, EventArgs e)
        {


            // Editing the item list needs the "原始数据"/"编辑" right, which is separate from the "作废记录"
            // right used for voiding.
            Boolean b = P.biz_Right.os_NowOperatorRights.HaveRight("原始数据", "编辑");
            if (b == false)
            {
                MessageBox.Show("您没有编辑收支条目的权限！");
                return;
            }

            ItemsSetting.Frm_JingYing f = new ItemsSetting.Frm_JingYing();
            // Income and expense share one dialog class; only the caption set here tells them
            // apart. The menu itself is not refreshed after editing; it is rebuilt on the next
            // button click.
            f.Text = "收入";
            f.ShowDialog();
        }

        private void btn_记帐支出_Click(object sender, EventArgs e)
        {
            InitMenu_支出();


            Menu_支出.Show(btn_记帐支出, btn_记帐收入.Width, 0);

        }
        private void InitMenu_支出()
        {
            Menu_支出.Items.Clear();
            // This builds the same menu as InitMenu_收入, but the query filters on '支出' and the
            // items point to MenuItem_支出_Click.
            P.os_Finance_JingYing os = P.biz_Finance_JingYing.Query_osByCond("收入或支出='支出' and 已停用=0");
            if (os != null)
            {
                for (int j = 0; j < os.objs.Length; j++)
                {
                    P.o_Finance_JingYing o = os.objs[j];
                    ToolStripMenuItem tsmi = new ToolStripMenuItem();
                    tsmi.Name = "MenuItem_" + o.名称;
                    tsmi.Size = new Size(148, 22);
                    tsmi.Text = o.名称;
                    tsmi.Tag = o;
                    tsmi.Click += new EventHandler(this.MenuItem_支出_Click);
                    this.Menu_支出.Items.Add(tsmi);
                }
            }


            ToolStripSeparator zz = new ToolStripSeparator();
            zz.Name = "MenuSeparator";
            zz.Size = new Size(145, 6);
            this.Menu_支出.Items.Add(zz);



            ToolStripMenuItem n = new ToolStripMenuItem();
            n.Name = "MenuItem_编辑支出";
            n.Size = new Size(148, 22);
            n.Text = "编辑支出条目...";
            n.Click += new EventHandler(this.MenuItem_编辑支出_Click);
            this.Menu_支出.Items.Add(n);
        }
        private void MenuItem_支出_Click(object sender, EventArgs e)
        {
            P.o_Finance_JingYing o = (P.o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(o);
        }
        private void MenuItem_编辑支出_Click(object sender, EventArgs e)
        {
            Boolean b = P.biz_Right.os_NowOperatorRights.HaveRight("原始数据", "编辑");
            if (b == false)
            {
                MessageBox.Show("您没有编辑收支条目的权限！");
                return;
            }

            ItemsSetting.Frm_JingYing f = new ItemsSetting.Frm_JingYing();

            f.Text = "支出";
            f.ShowDialog();
        }

        private void btn_记帐流转_Click(object sender, EventArgs e)
        {

            FrmD_Finance_流转 f = new FrmD_Finance_流转();

            // Any result other than OK leaves the view unchanged.
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.RefreshData();
            Refresh_财务费用统计显示();

            if (this.tabControl_查账.SelectedTab == this.tabItem_资产)
            {
                TreeNode n = (TreeNode)tree_资产.SelectedNode;
                InitTree资产();
                if (n != null)
                {
                    ShowContent(n.Tag.ToString());

                }
            }
        }

        private void Add_收入支出(P.o_Finance_JingYing oJingYing)
        {
            FrmD_Finance_收入支出 f = new FrmD_Finance_收入支出();
            // _oJingYing is set before ShowDialog so the dialog knows which item it records.
            f._oJingYing = oJingYing;

            // Only Cancel skips the refresh; any other dialog result refreshes the grid and
            // totals.
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            this.RefreshData();
            Refresh_财务费用统计显示();

            // The asset tree is rebuilt only while the asset tab is active, using the node
            // captured before the rebuild.
            if (this.tabControl_查账.SelectedTab == this.tabItem_资产)
            {

                TreeNode n = (TreeNode)tree_资产.SelectedNode;
                InitTree资产();
                if (n != null)
                {
                    ShowContent(n.Tag.ToString());

                }
            }
        }

        

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // This reloads the grid and totals but does not rebuild the asset tree.
            RefreshData();
            Refresh_财务费用统计显示();
        }
        #endregion

        private void Query_资产查询_MagicQuery查询事件()
        {
            // The query event reloads only the grid; the totals are not recalculated here.
            RefreshData();
        }

       
       
    }

}
