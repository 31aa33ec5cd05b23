/*
 * Handles button and grid events on a sales query form: a serial lookup for the selected detail
 * row, printing or rating the selected ticket, and a product picture window. Ticket handlers read
 * the 票ID cell of dgv_票's current row and load that ticket through QueryPiaoById before acting on
 * it. The picture window is created once and kept in _FrmD_商品图片, which the current-cell handler
 * also checks.
 */
using System;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Finance;
using Frame;
namespace Query
{
    public partial class FrmQ_销售查询 : Frame.FrmBaseFrame
    {
          private void btn_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_全部明细.RowCount < 1)
                return;
            if (dgv_全部明细.CurrentRow == null)
                return;
            FrmD_QuerySerial frmd = new FrmD_QuerySerial();
            // The 序列号 cell text of the selected detail row is handed to the dialog before it opens
            // modally.
            frmd._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString();
            frmd.ShowDialog();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0)
                return;
            if (this.dgv_票.CurrentRow == null)
                return;
            string wo = this.dgv_票.CurrentRow.Cells["票ID"].Value.ToString();
            // The 票ID cell text is the lookup key; a null result stops printing with an error
            // message.
            o_Piao_Out pin = (o_Piao_Out)QueryPiaoById(wo);
            if (pin == null)
            {
                MessageBox.Show("当前行为null，请检查！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only draft tickets are checked; they are blocked whenever printing must wait for the
            // check, and other tickets print without it.
            if ((string)GetPiaoState(pin) == "草稿")
                if (IsPrintMustCheck())
                {
                    MessageBox.Show("手工票无权打印！");
                    return;
                }
            // The same 票ID is converted with IntFromObject and printed together with the grouping
            // text from cb_分组查询.
            PrintSalesSlip(IntFromObject(wo), cb_分组查询.Text);
        }

        private void btn_评价_Click(object sender, EventArgs e)
        {
            o_Piao_Out del;
            if (dgv_票.RowCount < 0)
                return;
            if (this.dgv_票.CurrentRow == null)
                return;
            del = (o_Piao_Out)QueryPiaoById(this.dgv_票.CurrentRow.Cells["票ID"].Value.ToString());
            if (del == null)
            {
                MessageBox.Show("未找到该票据！");
                return;
            }
            Frame.Frm_InputDialog frm_InputDialog = new Frm_InputDialog();
            frm_InputDialog.CaptionText = "请输入评价信息";
            // The dialog starts from the ticket's current evaluation, and Cancel leaves the ticket
            // unchanged.
            frm_InputDialog.returnText = (string)GetEvaluation(del);
            if (frm_InputDialog.ShowDialog() == DialogResult.Cancel)
                return;
            string p = frm_InputDialog.returnText;
            // 评价 keeps at most the first 40 characters; longer input is cut silently.
            if (p.Length > 40)
                p = p.Substring(0, 40);
            SetEvaluation(del, p);
            if (!ModifyPiao(del, "评价"))
                MessageBox.Show("评价保存失败！");
            // The ticket list is refreshed whether or not saving succeeded.
            this.RefreshData_Piao();
        }
        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            if (this._FrmD_商品图片 == null)
            {
                this._FrmD_商品图片 = new FrmD_商品图片();
                this._FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(this._FrmD_商品图片);
            }
            // With no current detail row, an empty product ID is passed to ShowPicture.
            ShowPicture(this._FrmD_商品图片, this.dgv_全部明细.CurrentRow == null ? "" : this.dgv_全部明细.CurrentRow.Cells["商品ID"].Value.ToString());
            this._FrmD_商品图片.Visible = true;
            // Focus returns to this form after the picture window appears.
            this.Activate();
        }
        private void dgv_全部明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this._FrmD_商品图片 != null && this._FrmD_商品图片.Visible)
            {
                // Reusing the button handler makes the picture follow the selected row, but only
                // while the window is visible.
                btn_显示图片.PerformClick();
            }
        }
    }
    
}
