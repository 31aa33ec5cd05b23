using Finance;
using Frame;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_查看.PerformClick();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Opening or viewing a slip uses the last mouse-up position as its close point.
            this._UserMousePostion.X = e.X;
            this._UserMousePostion.Y = e.Y;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_已调库_MouseUp(object sender, MouseEventArgs e)
        {
            this._UserMousePostion.X = e.X;
            this._UserMousePostion.Y = e.Y;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                // This handler fires for both the radio button being cleared and the one being
                // set. Acting only on the checked one refreshes the list once.
                this.dtp_日期.Enabled = this.btn_指定日期加.Enabled = this.btn_指定日期减.Enabled = this.rb_指定日期.Checked;
                this.refresh_List已入库();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            this.refresh_List已入库();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // The step buttons do nothing while a specific date is not selected.
            if (this.dtp_日期.Enabled)
            {
                DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput = this.dtp_日期;
                DateTime dateTime = this.dtp_日期.Value;
                dateTimeInput.Value = dateTime.AddDays(-1.0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (this.dtp_日期.Enabled)
            {
                DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput = this.dtp_日期;
                DateTime dateTime = this.dtp_日期.Value;
                dateTimeInput.Value = dateTime.AddDays(1.0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新票_Click(object sender, EventArgs e)
        {
            // A new slip has no clicked row, so the close point starts at the draft list's centre,
            // offset by 14 and 34. For example, a 400x300 list gives (214, 184).
            this._ClosePoint = new Point(14 + this.lstv_草稿.Width / 2, 34 + this.lstv_草稿.Height / 2);
            this._ClosePoint = Utils.GetTop1Point(this.lstv_草稿, this._ClosePoint);
            this._state_窗口票状态 = Frm_ToLib.Type_票状态.新增票;
            this.Open_调库票(this._state_窗口票状态);
            this.lstv_草稿.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打开_Click(object sender, EventArgs e)
        {
            // Nothing happens when the list is empty or no row is selected.
            if (this.lstv_草稿.Items.Count < 1)
                return;
            if (this.lstv_草稿.SelectedItems.Count < 1)
                return;
            this._ClosePoint = Utils.GetTop1Point(this.lstv_草稿, this._UserMousePostion);
            this._oPiaoTo = (Parameters.o_Piao_To)this.lstv_草稿.SelectedItems[0].Tag;
            // Reload the slip by its ID rather than trusting the list item's Tag. If the reload
            // returns null, both lists are refreshed and nothing opens.
            this._oPiaoTo = (Parameters.o_Piao_To)Utils.get_oPiaoTo(this._oPiaoTo.getID().ToString());
            if (this._oPiaoTo == null)
            {
                MessageBox.Show("msg6790");
                this.refresh_List草稿();
                this.refresh_List已入库();
                return;
            }
            // Without per-user control (or on an Access database), any slip whose last status is
            // "1" is refused. With user control, the slip's creator is refused only at
            // "state6244", and other users are refused at "1".
            if (Frame.global_Set.isAccessDatabase || !Frame.global_Set.isUserControl)
            {
                if (this._oPiaoTo.末状态 == "1")
                {
                    MessageBox.Show("msg6854");
                    this.refresh_List草稿();
                    this.refresh_List已入库();
                    return;
                }
            }
            else if (this._oPiaoTo.制单人ID == Frame.PubLib.UserID)
            {
                if (this._oPiaoTo.末状态 == "state6244")
                {
                    MessageBox.Show("msg6806");
                    this.refresh_List草稿();
                    this.refresh_List已入库();
                    return;
                }
            }
            else if (this._oPiaoTo.末状态 == "1")
            {
                MessageBox.Show("msg6830");
                this.refresh_List草稿();
                this.refresh_List已入库();
                return;
            }
            int num = 0;
            // This only tests the busy flag and reports the number returned through num. The lock
            // itself is taken later, in Open_调库票.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.调库, this._oPiaoTo.getID(), ref num))
            {
                MessageBox.Show("msg1806" + num + "msg1828");
                return;
            }
            this._state_窗口票状态 = Frm_ToLib.Type_票状态.修改票;
            this.Open_调库票(this._state_窗口票状态);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看_Click(object sender, EventArgs e)
        {
            if (this.lstv_已调库.Items.Count < 1)
                return;
            if (this.lstv_已调库.SelectedItems.Count < 1)
                return;
            this._ClosePoint = Utils.GetTop1Point(this.lstv_已调库, this._UserMousePostion);
            this._oPiaoTo = (Parameters.o_Piao_To)this.lstv_已调库.SelectedItems[0].Tag;
            this._state_窗口票状态 = Frm_ToLib.Type_票状态.只读票;
            this.Open_调库票(this._state_窗口票状态);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Open_调库票(Frm_ToLib.Type_票状态 state_窗口票状态)
        {
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.无票)
            {
                MessageBox.Show("msg6876");
                return;
            }
            // Edit and view both need a selected slip. Without one, only focus moves.
            if (state_窗口票状态 != Frm_ToLib.Type_票状态.新增票 && this._oPiaoTo == null)
            {
                this.panel_编辑窗口容器.Focus();
                return;
            }
            string str = "";
            // The editor is created before the location dialog. Cancelling that dialog returns
            // without showing it.
            this._FrmToLibEdit = new Frm_ToLib_Edit();
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.新增票)
            {
                FrmD_ChooseLibTo frmDChooseLibTo = new FrmD_ChooseLibTo();
                if (frmDChooseLibTo.ShowDialog() == DialogResult.Cancel)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                this._FrmToLibEdit._oLibFrom = frmDChooseLibTo._oLibFrom;
                this._FrmToLibEdit._oLibTo = frmDChooseLibTo._oLibTo;
                str = "增票";
            }
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.修改票)
            {
                str = "改票";
                // Only an edited slip is locked. New and read-only slips take no lock. If the lock
                // cannot be set, the method returns before the panel is touched.
                if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.调库, this._oPiaoTo.getID()))
                {
                    MessageBox.Show("msg4754");
                    return;
                }
            }
            if (state_窗口票状态 == Frm_ToLib.Type_票状态.只读票)
                str = "阅票";
            this.Cursor = Cursors.WaitCursor;
            // The container stays at 1x1 and undocked while the editor is added. It is docked to
            // fill only after the editor itself is docked.
            this.panel_编辑窗口容器.Width = 1;
            this.panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            this.panel_编辑窗口容器.Enabled = true;
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection.
            this._FrmToLibEdit.TopLevel = false;
            this._FrmToLibEdit._WindowState = str;
            // A new slip has no ID yet, so the editor gets an empty string.
            this._FrmToLibEdit._PiaoToID = this._oPiaoTo == null ? "" : this._oPiaoTo.getID().ToString();
            this._FrmToLibEdit.Show();
            this.panel_编辑窗口容器.Controls.Add(this._FrmToLibEdit);
            // List actions and the top panel stay disabled while the embedded editor is open.
            this.setButtonsEnabled(false);
            this._FrmToLibEdit.Dock = DockStyle.Fill;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setButtonsEnabled(bool isEnabled)
        {
            this.btn_删除.Enabled = this.btn_清空.Enabled = this.btn_查看.Enabled = this.btn_打开.Enabled = this.btn_新票.Enabled = isEnabled;
            this.panel_Top.Enabled = isEnabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setPiaoDate(Parameters.o_Piao_To oPiaoTo)
        {
            if (oPiaoTo == null)
                return;
            // With a logged-in user under user control, dates are set for the creator's
            // "state6244" slip when new or edited, or when editing a status "1" slip last handled
            // by this user. Otherwise they are set for any non-read-only slip at status "1".
            if (Frame.PubLib.UserID > 0 && Frame.global_Set.isUserControl)
            {
                if ((this._state_窗口票状态 == Frm_ToLib.Type_票状态.新增票 || this._state_窗口票状态 == Frm_ToLib.Type_票状态.修改票)
                    && oPiaoTo.末状态 == "state6244" && oPiaoTo.制单人ID == Frame.PubLib.UserID)
                    this.setDate(oPiaoTo);
                if (this._state_窗口票状态 == Frm_ToLib.Type_票状态.修改票
                    && oPiaoTo.末状态 == "1" && oPiaoTo.末状态人ID == Frame.PubLib.UserID)
                    this.setDate(oPiaoTo);
            }
            else if (this._state_窗口票状态 != Frm_ToLib.Type_票状态.只读票 && oPiaoTo.末状态 == "1")
            {
                this.setDate(oPiaoTo);
            }
        }
    }
}
