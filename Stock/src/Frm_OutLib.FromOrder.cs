/*
 * Takes the slip that FrmD_从销售订单生成销售单 produced into the shared _oPiaoOut field and, if its 票号 is
 * non-empty, opens it in 修改票 state. Both lists are refreshed on every path except cancel. The file
 * also disposes the form's components.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        private void btn_从销售订单生成销售单_Click(object sender, EventArgs e)
        {
            var frm = new FrmD_从销售订单生成销售单();
            // A Cancel result returns before any list refresh or state change.
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            _oPiaoOut = frm._oPiaoOut;
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未获取到销售单");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            // An empty 票号 counts as a failed generation.
            if (_oPiaoOut.票号 == string.Empty)
            {
                MessageBox.Show("销售单生成失败：" + _oPiaoOut.票号);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            // The state is stored in the field before Open_销售票 receives it.
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_销售票(_state_窗口票状态);
            refresh_List草稿();
            refresh_List已入库();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
