using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using BelreVio.Host;
using ElteNorNameSpace;
using KingProperty;
using KingVariant;
using TxdbControl;
using BelreVio.PostgreSQLControl;
using DevComponents.DotNetBar.Rendering;
using BelreVio.ListViewControl;
using Equipment;
using ElteNorComponent.App;
using DevComponents.DotNetBar;
using Frame;
using Frame.End;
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
            // The dialog sets _strPiaoID only when an order is picked, so null means it was closed
            // without a choice.
            Common.FrmD_ChoosePiaoOut frm = new Common.FrmD_ChoosePiaoOut(true);
            Parameters.o_Piao_Out o_PiaoOut = new Parameters.o_Piao_Out();

            string str_feedback;

            frm._strPiaoType = "复制销售单";
            frm._strPiaoState = "查询";
            frm.ShowDialog();
            if (frm._strPiaoID == null)//没选择退出
            {
                return;
            }

            _oPiaoOut = (Parameters.o_Piao_Out)DataBackControl.GetObject(frm._strPiaoID);
            if (_oPiaoOut == null)
            {
                MessageBox.Show("获取销售单详细信息时，出现错误。", "DamSystem",
                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //获取客户信息
            Parameters.o_Client o_Client;

            int cusId = _oPiaoOut.pub_client.clientID;
            o_Client = (Parameters.o_Client)DataBackControl.GetObject(cusId.ToString());
            if (o_Client == null)
            {
                MessageBox.Show("获取客户信息时，出现错误。", "DamSystem",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // EditData_Condition reports problems as text, and an empty string means the client
            // passed its checks.
            str_feedback = DataBackControl.EditData_Condition(o_Client);
            if (str_feedback != "")
            {
                MessageBox.Show(str_feedback, "DamSystem",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //找数据
            _oPiaoOut.pub_client = o_Client;
            _oPiaoOut.strSaleMan = LoginObject.UserNameReal;
            // This is the same object as _oPiaoOut, so the resets below also change _oPiaoOut.
            o_PiaoOut = _oPiaoOut;
            // The copy is detached from the source order: no ID or auditor, the current user as
            // adder, draft state and today's date.
            o_PiaoOut.strPiaoID = "";
            o_PiaoOut.strAuditor = "";
            o_PiaoOut.strAdder = LoginObject.UserNameReal;
            o_PiaoOut.strState = "草稿";
            o_PiaoOut.dtDate = DateTime.Now.Date;

            // Open_销售票 reads this state, so it must be set before the call.
            _state_窗口票状态 = Frm_OutLib.State_窗口票状态.复制销售票;

            Open_销售票(_state_窗口票状态);

        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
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

            int cusID;
            bool bl_result;
            Parameters.o_JiFen_DuiXian o_JiFen_DuiXian;
            string str_feedback;

            //验证所选小票,以查看是否为空
            if (dgv_审核.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一张销售单。", "DamSystem",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only the first selected row is used.
            int piaoID = Convert.ToInt32(dgv_审核.SelectedRows[0].Cells["ID"].Value);
            _oPiaoOut = (Parameters.o_Piao_Out)DataBackControl.GetObject(piaoID.ToString());
            if (_oPiaoOut == null)
            {
                MessageBox.Show("获取销售单详细信息时，出现错误。", "DamSystem",
                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //获取客户信息
            Parameters.o_Client o_Client;


            cusID = _oPiaoOut.pub_client.clientID;
            o_Client = (Parameters.o_Client)DataBackControl.GetObject(cusID.ToString());
            if (o_Client == null)
            {
                MessageBox.Show("获取客户信息时，出现错误。", "DamSystem",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            str_feedback = DataBackControl.EditData_Condition(o_Client);
            if (str_feedback != "")
            {
                MessageBox.Show(str_feedback, "DamSystem",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            _oPiaoOut.pub_client = o_Client;


            if (_oPiaoOut.strState == "审核")
            {

                // An order with an empty adder skips this warning.
                if (_oPiaoOut.strAdder != LoginObject.UserNameReal && _oPiaoOut.strAdder != "")
                {
                    if (MessageBox.Show("该销售单不是您制作的，请慎重反审核。", "DamSystem",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                //记录收款也会扣帐，还得回退

                if (InstanceForm.BListPie.L_list_扣帐_销售单.Count > 0)//还回记录收款用的金额
                {
                    // Sum of every deduction entry, logged once below, e.g. entries of 120 and 80
                    // log 200.
                    long i_total_deduction = 0;
                    for (int i = 0; i < InstanceForm.BListPie.L_list_扣帐_销售单.Count; i++)
                    {
                        i_total_deduction += InstanceForm.BListPie.L_list_扣帐_销售单[i].l_fy_cost;
                        string strLink = "";
                        //庫房綁定時
                        if ((InstanceForm.BListPie.l_list_库房.Count > 0) && (InstanceForm.BListPie.l_list_供应商.Count > 0))
                        {
                            string np = "";


                            // Single quotes in the bind ID are doubled to stay inside the SQL
                            // literal. Appending "" turns a null ID into an empty string.
                            np = "update fee_house_acc set costadd=" + InstanceForm.BListPie.L_list_扣帐_销售单[i].l_fy_cost + " where bindid ='" + (InstanceForm.BListPie.o_CurSale.useKuFangID + "").Replace("'", "''") + "'";

                            Function.KingData_Execu(np, LoginObject.ServerCompanyName, ref strLink);
                            // A numeric "0" means nothing was written back, and the method stops.
                            // Non-numeric results are not treated as failure. Entries handled in
                            // earlier passes stay written back.
                            if (Function.IsNumber(strLink))
                            {
                                if (strLink.Equals("0"))
                                {
                                    MessageBox.Show("回退金额失败,请速联系管理员", "DamSystem",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                        }

                        strLink = DataBackControl.DataBackObjectUpdate("RefreshBalanceForReturnXiaoShouUseMoneyForOutLib", InstanceForm.BListPie.l_list_扣帐[0].l_default_cb_id.ToString());
                        if (Function.IsNumber(strLink))
                        {
                            if (strLink.Equals("0"))
                            {
                                MessageBox.Show("回退金额失败,请速联系管理员", "DamSystem",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // The write-back for this entry follows the same "0" rule as above.
                        strLink = DataBackControl.DataBackObjectUpdate("RefreshBalanceForReturnXiaoShouUseMoneyForOutLib", InstanceForm.BListPie.L_list_扣帐_销售单[i].l_default_cb_id.ToString());
                        if (Function.IsNumber(strLink))
                        {
                            if (strLink.Equals("0"))
                            {
                                MessageBox.Show("回退金额失败,请速联系管理员", "DamSystem",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    // Logged while the state still reads "审核", because the reset to draft comes
                    // after this.
                    if (InstanceForm.BListPie.l_list_库房.Count > 0)
                    {
                        //销售票操作
                        DataBackControl.ObjectAddOperation("5", _oPiaoOut.strState, _oPiaoOut.strPiaoID.ToString(), i_total_deduction, 0, "");



                    }



                    // The state changes in memory before validation and saving, so a failed check
                    // leaves the object marked as draft.
                    _oPiaoOut.strState = "草稿";
                    str_feedback = DataBackControl.EditData_Condition(_oPiaoOut);
                    if (str_feedback != "")
                    {
                        MessageBox.Show(str_feedback, "DamSystem",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    bl_result = DataBackControl.SaveData_Condition(_oPiaoOut, BeginFormPageIndex);
                    if (!bl_result)
                    {
                        MessageBox.Show("销售单反审核失败，请联系管理员。", "DamSystem",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Both lists are refreshed because the order moves from the audited list to
                    // the draft list.
                    refresh_List已入库();
                    refresh_List草稿();
                }

            }
            //有收款记录
            else
            {

                // The receipt ID comes from the grid's RecMoneyid column, not from the loaded
                // order.
                int moneyId = Convert.ToInt32(dgv_审核.SelectedRows[0].Cells["RecMoneyid"].Value);
                o_JiFen_DuiXian = (o_JiFen_DuiXian)DataBackControl.DataBackObject("GetJiFenDuiXianForOutLib", moneyId.ToString());
                //有积分核销
                if (o_JiFen_DuiXian != null)
                {
                    // This deletion happens before the confirmation prompt below.
                    DataBackControl.DataBackObject("DeleteJiFenDuiXianForOutLib", o_JiFen_DuiXian.i_db_yingsf_rec_id.ToString());
                }


                //获取收款单信息
                Parameters.db_YingSF_rec o_YSR = new Parameters.db_YingSF_rec();
                o_YSR = (Parameters.db_YingSF_rec)DataBackControl.GetObject(moneyId.ToString());
                if (o_YSR == null)
                {
                    MessageBox.Show("获取收款记录详细信息时，出现错误。", "DamSystem",
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }


                if (MessageBox.Show("该销售单有收款记录,反审核将同时反审核收款记录，确定要进行反审核吗？", "DamSystem",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
                // Receipts listed in p_copyYingSR get a modal prompt about their copies. Other
                // receipts get a non-modal voucher window.
                if (p_copyYingSR.Contains(o_YSR.i_id) == true)
                {
                    INI_Parameters oINI_Parameters = new INI_Parameters();
                    oINI_Parameters.ININame = "Scheme.INI";
                    //创建ini文件对象
                    RW_INI rw_INI = new RW_INI();
                    rw_INI.oINI_Parameters = oINI_Parameters;
                    // Places the prompt 135 px left of and 80 px above the bottom-right corner of
                    // Frm_Scheme.
                    Point p = new Point(Frm_Scheme.DesktopLocation.X + Frm_Scheme.Width - 135, Frm_Scheme.DesktopLocation.Y + Frm_Scheme.Height - 80);
                    // Fun_UseHuiYinUi picks the voucher window: 1, 2 and 3 pick the numbered
                    // variants, and anything else, including a missing key read as 0, picks
                    // frmVoucher.
                    if (rw_INI.ReadInteger("程序设置", "Fun_UseHuiYinUi", 0) == 1)
                    {
                        frmVoucher_Nw1 oCopyYingSR = new frmVoucher_Nw1(3, "当前收款记录有复印张，是否需要复印?", 0);
                        oCopyYingSR.StartPosition = FormStartPosition.Manual;
                        oCopyYingSR.Location = p;
                        oCopyYingSR.ShowDialog();
                    }
                    else if (rw_INI.ReadInteger("程序设置", "Fun_UseHuiYinUi", 0) == 2)
                    {
                        frmVoucher_Nw2 oCopyYingSR = new frmVoucher_Nw2(3, "当前收款记录有复印张，是否需要复印?", 0);
                        oCopyYingSR.StartPosition = FormStartPosition.Manual;
                        oCopyYingSR.Location = p;
                        oCopyYingSR.ShowDialog();
                    }
                    else if (rw_INI.ReadInteger("程序设置", "Fun_UseHuiYinUi", 0) == 3)
                    {
                        frmVoucher_Nw3 oCopyYingSR = new frmVoucher_Nw3(3, "当前收款记录有复印张，是否需要复印?", 0);
                        oCopyYingSR.StartPosition = FormStartPosition.Manual;
                        oCopyYingSR.Location = p;
                        oCopyYingSR.ShowDialog();
                    }
                    else
                    {
                        frmVoucher oCopyYingSR = new frmVoucher(3, "当前收款记录有复印张，是否需要复印?", 0);
                        oCopyYingSR.StartPosition = FormStartPosition.Manual;
                        oCopyYingSR.Location = p;
                        oCopyYingSR.ShowDialog();
                    }
                }
                else
                {
                    frmVoucher_Base oCopyYingSR = null;
                    frmVoucher_Nw1 oCopyYingSR1 = null;
                    frmVoucher_Nw2 oCopyYingSR2 = null;
                    frmVoucher_Nw3 oCopyYingSR3 = null;
                    INI_Parameters oINI_Parameters = new INI_Parameters();
                    oINI_Parameters.ININame = "Scheme.INI";
                    //创建ini文件对象
                    RW_INI rw_INI = new RW_INI();
                    rw_INI.oINI_Parameters = oINI_Parameters;

                    if (rw_INI.ReadInteger("程序设置", "Fun_UseHuiYinUi", 0) == 1)
                    {

                        oCopyYingSR1 = new frmVoucher_Nw1(3, "", 0);
                        oCopyYingSR1.ShowWindowInTime(900);
                    }
                    else if (rw_INI.ReadInteger("程序设置", "Fun_UseHuiYinUi", 0) == 2)
                    {

                        oCopyYingSR2 = new frmVoucher_Nw2(3, "", 0);
                        oCopyYingSR2.ShowWindowInTime(900);
                    }
                    else if (rw_INI.ReadInteger("程序设置", "Fun_UseHuiYinUi", 0) == 3)
                    {

                        oCopyYingSR3 = new frmVoucher_Nw3(3, "", 0);
                        oCopyYingSR3.ShowWindowInTime(900);
                    }
                    else
                    {

                        oCopyYingSR = new frmVoucher(3, "", 0);
                        oCopyYingSR.ShowWindowInTime(900);
                    }

                }

                // Whether the receipt's handle type may be drawn back decides between refreshing
                // the lists and showing the refusal. The method ends after either one.
                if (PaymentType.CanDrawBack(o_YSR.s_handleType))
                {

                    refresh_List已入库();

                    refresh_List草稿();
                }
                else if (ElteNorNameSpace.ShowWindow.ShowInformation
                         ("提示", "回退收款失败," +
                                "您无权回退'" + o_YSR.s_handleType + "'的收款记录" +
                                "请联系管理员", (Bitmap)global::Stock.Properties.Resources.qianshu2)
                         == DialogResult.OK)
                {
                    return;
                }
            }


        }

        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            int intFlowType;
            Query.FrmQ_销售查询 frmQ_销售查询;

            // -1 is kept for any other FunctionName, which opens the query with no rights check.
            intFlowType = -1;
            if (FunctionName == "明细账")
            {
                if (RightCheck.HasRight(LoginObject.UserNameReal, "销售管理", "明细账查询"))
                {
                    // Flow type 8 is the detail ledger query and needs the 明细账查询 right.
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
                if (RightCheck.HasRight(LoginObject.UserNameReal, "销售管理", "销售收款明细表查询"))
                {
                    // Flow type 7 is the sales receipt detail query and needs the 销售收款明细表查询 right.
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
            // Opens the style menu above and to the right of the button's top-left corner.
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
            // The clicked item's Name is stored as the display mode, so item names must match the
            // values init_显示模式 checks.
            RWcfg.WriteConfig("Ui_Open_销售单", "Default", "显示模式", toolStripMenuItem.Name);

            init_显示模式();
            refresh_List草稿();
            refresh_List已入库();

        }

        /// <summary>
        /// Reads the saved display mode, defaulting to "草稿". "草稿" and "详细信息" show the draft grid
        /// and "已审核" shows the audited grid. Any other value leaves the grids as they are but is
        /// still stored in str_样式.
        /// </summary>
        private void init_显示模式()
        {
            string str_flag;

            str_flag = RWcfg.ReadConfig("Ui_Open_销售单", "Default", "显示模式", "草稿");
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

            this.str_样式 = str_flag;
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a draft reuses the open button's handler.
            btn_打开.PerformClick();
        }

        private void dgv_审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking an audited order reuses the view button's handler.
            btn_查看.PerformClick();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Only the draft list is reloaded here.
            refresh_List草稿();
        }
    }
}
