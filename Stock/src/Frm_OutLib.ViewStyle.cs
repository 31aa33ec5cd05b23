/*
 * Handles the sales ticket window's actions and view switching. Copying loads a chosen sales order
 * into _oPiaoOut, checks its customer, resets it to a new dated draft and opens it in the 复制销售票
 * window state. Un-auditing reloads _oPiaoOut from the selected audited row, runs the
 * reverse-audit transaction and then reloads both grids. The display-mode menu stores its choice
 * through CommonX.SaveReg; init_显示模式 reads it back to pick which grid is shown, so the save has to
 * come before the reload. The sales query button chooses a flow type from FunctionName and the
 * operator's rights before opening the query form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using Frame;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 出库票窗口
    /// </summary>
    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region 业务处理

        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            // The true argument and the two string fields set below configure the picker to list
            // sales orders for copying.
            Common.FrmD_ChoosePiaoOut frm = new Common.FrmD_ChoosePiaoOut(true);
            Parameters.o_Piao_Out o_PiaoOut = new Parameters.o_Piao_Out();

            string str_feedback;

            frm._strPiaoType = "复制销售单";
            frm._strPiaoState = "查询";
            frm.ShowDialog();
            // _strPiaoID stays null when the picker is closed without choosing an order, so
            // nothing is loaded.
            if (frm._strPiaoID == null)//没选择退出
            {
                return;
            }

            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(frm._strPiaoID);
            if (_oPiaoOut == null)
            {
                MessageBox.Show("获取销售单详细信息时，出现错误。", "DamSystem",
                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //获取客户信息
            Parameters.o_Customer o_Client;

            // The customer is looked up by the order's 顾客ID as a string; a failed lookup or a
            // disabled customer stops the copy before any field is reset.
            int cusId = _oPiaoOut.顾客ID;
            o_Client = Parameters.biz_Customer.Query_oByID(cusId.ToString());
            if (o_Client == null)
            {
                MessageBox.Show("获取客户信息时，出现错误。", "DamSystem",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A customer that is no longer in use cannot be sold to again.
            if (o_Client.已停用 != 0)
            {
                MessageBox.Show("该顾客已停用。", "DamSystem",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //找数据
            _oPiaoOut.业务员 = global_Set.sNowOperatorName;
            o_PiaoOut = _oPiaoOut;
            // The copy is detached from the source order: no ID, the current user as
            // adder, draft state and today's date.
            o_PiaoOut.销售票ID = 0;
            o_PiaoOut.操作员 = global_Set.sNowOperatorName;
            o_PiaoOut.票状态 = Parameters.FrmState.新增;
            o_PiaoOut.日期 = DateTime.Now.Date;

            // Open_销售票 receives the state just stored in _state_窗口票状态, so it opens the ticket as a
            // copy.
            _state_窗口票状态 = Frm_OutLib.State_窗口票状态.复制销售票;

            Open_销售票(_state_窗口票状态);

        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Both list views record the last mouse-up point in the shared _UserMousePostion
            // field.
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }

        private void lstv_已收款_MouseUp(object sender, MouseEventArgs e)
        {
            _UserMousePostion.X = e.X;
            _UserMousePostion.Y = e.Y;
        }

        #endregion

        private void btn_反审核_Click(object sender, EventArgs e)
        {

            //验证所选小票,以查看是否为空
            if (dgv_审核.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一张销售单。", "DamSystem",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only the first selected row is used, even when several are selected.
            int piaoID = Convert.ToInt32(dgv_审核.SelectedRows[0].Cells["销售票ID_审核"].Value);
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(piaoID.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("获取销售单详细信息时，出现错误。", "DamSystem",
                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // An empty 操作员 skips the warning, as does a match with the current operator; only a
            // different, non-empty maker asks for confirmation, and Cancel aborts.
            if (_oPiaoOut.操作员 != global_Set.sNowOperatorName && _oPiaoOut.操作员 != "")
            {
                if (MessageBox.Show("该销售单不是您制作的，请慎重反审核。", "DamSystem",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // The un-audit also takes back the ticket's payment records, stock and points.
            string str_feedback = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(piaoID.ToString());
            // An empty string from the transaction means success; any other text is the failure
            // reason shown to the user.
            if (str_feedback != "")
            {
                MessageBox.Show("销售单反审核失败：" + str_feedback, "DamSystem",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Both grids are reloaded so the ticket's new state appears in each list.
            refresh_List已入库();
            refresh_List草稿();
        }

        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            int intFlowType;
            Query.FrmQ_销售查询 frmQ_销售查询;

            // -1 is passed when FunctionName is neither value below. With the right, "明细账" gives 8
            // and "销售收款明细表" gives 7; without it the method returns and no query form opens.
            intFlowType = -1;
            if (FunctionName == "明细账")
            {
                if (biz_Right.os_NowOperatorRights.HaveRight("销售管理", "明细账查询"))
                {
                    intFlowType = 8;
                }
                else
                {
                    MessageBox.Show("您没有查询明细账的权限，请联系管理员。");
                    return;
                }
            }
            else if (FunctionName == "销售收款明细表")
            {
                if (biz_Right.os_NowOperatorRights.HaveRight("销售管理", "销售收款明细表查询"))
                {
                    intFlowType = 7;
                }
                else
                {
                    MessageBox.Show("您没有查询销售收款明细表的权限，请联系管理员。");
                    return;
                }
            }

            frmQ_销售查询 = new Query.FrmQ_销售查询();
            frmQ_销售查询._flowType = intFlowType;
            frmQ_销售查询.ShowDialog();

        }

        //用于图标样式
        private void btn_显示模式_Click(object sender, EventArgs e)
        {
            this.contextMenuStrip_样式.Show(btn_显示模式, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_草稿单.MenuItem_HideCol.PerformClick();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_草稿单.MenuItem_Save.PerformClick();
        }

        private void 审核隐藏列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_审核.MenuItem_HideCol.PerformClick();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_审核.MenuItem_Save.PerformClick();
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem;

            toolStripMenuItem = (ToolStripMenuItem)sender;
            // The clicked item's Name is saved as the mode, so it only changes the grids if it
            // equals one of the values init_显示模式 checks.
            CommonX.SaveReg("Ui_Open_销售单", "Default", "显示模式", toolStripMenuItem.Name);

            init_显示模式();
            refresh_List草稿();
            refresh_List已入库();

        }

        private void init_显示模式()
        {
            string str_flag;

            // "草稿" is the default when nothing is stored. For example, a stored "已审核" shows dgv_审核
            // and hides dgv_草稿, while "详细信息" behaves like "草稿".
            str_flag = CommonX.LoadReg("Ui_Open_销售单", "Default", "显示模式", "草稿");
            if (str_flag == "草稿" || str_flag == "详细信息")
            {
                dgv_草稿.Visible = true;
                dgv_审核.Visible = false;
                草稿ToolStripMenuItem.Checked = true;
                审核ToolStripMenuItem.Checked = false;
            }
            else if (str_flag == "已审核")
            {
                dgv_草稿.Visible = false;
                dgv_审核.Visible = true;

                草稿ToolStripMenuItem.Checked = false;
                审核ToolStripMenuItem.Checked = true;
            }

            // str_样式 takes the stored value even when it matched neither branch and the grids kept
            // their current visibility.
            this.str_样式 = str_flag;
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a draft row opens it through the open button, while the audited grid
            // below uses the view button instead.
            btn_打开.PerformClick();
        }

        private void dgv_审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Only the draft list is reloaded here; the audited list is left as it is.
            refresh_List草稿();
        }
    }
}
