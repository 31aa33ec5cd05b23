/*
 * Runs the customer form's edit, search and import actions. It assigns a default salesperson to
 * the selected customers, re-runs the customer query, and edits one customer's opening prepayment
 * while shifting that customer's prepayment balance by the same difference. Search is triggered by
 * the query button, by Enter in either search box, and by toggling the show-disabled checkbox.
 * Most actions reload through refresh_列表和头像_并合计. The prepayment edit instead rebuilds the grid
 * from getCustomerDataSet.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        #region --- 编辑 ---

        private void 默认业务员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_ChooseMyCombox f = new FrmD_ChooseMyCombox();

            f.myTitle = "选择默认业务员";
            f.mycombox.ContentType = EnumContentType.职员;
            f.mycombox.WatermarkEnabled = true;
            f.mycombox.WatermarkText = "选择默认业务员";

            // The selection is read before the dialog opens, so the employee picker is never shown
            // when no customer is selected.
            string strIDs = GetCustomersIDs();

            if (string.IsNullOrEmpty(strIDs))
            {
                MessageBox.Show("请选择要设定默认职员的顾客");
                return;
            }

            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The whole ID string goes to one update call; on success the list is reloaded before
            // the confirmation appears.
            if (new db_Customer().update_业务员(f.mycombox.SelectedValue.ToString(), strIDs))
            {
                refresh_列表和头像_并合计();

                MessageBox.Show("设定成功!");

                return;
            }

            MessageBox.Show("设定失败!");
        }

        /// <summary>
        /// Every search trigger in this file ends here.
        /// </summary>
        private void Query_销售单_MagicQuery查询事件()
        {
            refresh_列表和头像_并合计();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Query_销售单_MagicQuery查询事件();
        }

        #region --- 条码回车

        private void txt_顾客名称_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search.
            if (e.KeyChar == (char)13)
            {
                Query_销售单_MagicQuery查询事件();
            }
        }

        private void txt_电话拼音码条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Query_销售单_MagicQuery查询事件();
            }
        }
        #endregion

        private void 修改期初预收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初预收();
        }
        #endregion

        /// <summary>
        /// Works on a single customer: the first selected icon on the picture tab, or the first
        /// selected row on the table tab. If neither tab is active, strIDs stays empty and the
        /// lookup below decides.
        /// </summary>
        private void set期初预收()
        {
            decimal d_append期初预收额 = 0;

            string strIDs = "";

            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    MessageBox.Show("请选择要修改期初预收额的顾客");

                    return;
                }

                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择要修改期初预收额的顾客");

                    return;
                }

                strIDs = lstv_顾客.SelectedItems[0].Name.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    MessageBox.Show("请选择要修改期初预收额的顾客");

                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择要修改期初预收额的顾客");

                    return;
                }

                strIDs = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
            }

            Parameters.o_Customer o_顾客 = Parameters.biz_Customer.Query_oByID(strIDs);

            if (o_顾客 == null)
            {
                MessageBox.Show("必须选择顾客列表中的顾客，来增加期初预收额！");

                return;
            }

            Frame.Frm_InputDialog frm_敲单 = new Frame.Frm_InputDialog();

            frm_敲单.CaptionText = "期初预收对话框";
            frm_敲单.PromptText = "请输入新的期初预收额";
            // The dialog opens prefilled with the current opening prepayment, so confirming
            // without editing leads to the unchanged-value return below.
            frm_敲单.returnText = o_顾客.期初预收额.ToString();

            if (frm_敲单.ShowDialog() == DialogResult.Cancel) return;

            string s_check_number = frm_敲单.returnText;

            try
            {
                // Convert.ToDecimal throws on non-numeric text; that is caught and reported
                // instead of saving.
                d_append期初预收额 = Convert.ToDecimal(s_check_number);
            }
            catch (Exception)
            {
                MessageBox.Show("输入的金额无效！");

                return;
            }

            // An unchanged value returns silently, with no save and no refresh.
            if (o_顾客.期初预收额 == d_append期初预收额)
            {
                return;
            }

            // Example: with an opening amount of 100 and a balance of 80, entering 150 gives d_加的钱
            // = -50, so the balance rises to 130. Entering 30 gives 70, so the balance drops to
            // 10. With a balance of 50, entering 30 would leave -20 and is refused.
            decimal d_加的钱 = o_顾客.期初预收额 - d_append期初预收额;

            if (o_顾客.预收款 - d_加的钱 < 0)
            {
                MessageBox.Show("修改后预收余额将小于0,当前预收余额为:" + o_顾客.预收款.ToString() + ",不能修改！");

                return;
            }

            o_顾客.期初预收额 = d_append期初预收额;
            o_顾客.预收款 = o_顾客.预收款 - d_加的钱;

            // Only these two columns are written, so other fields on the loaded object are not
            // saved by this call.
            if (!Parameters.biz_Customer.Modify(o_顾客, "期初预收额,预收款"))
            {
                MessageBox.Show("修改失败！");

                return;
            }

            DataSet ds_顾客 = getCustomerDataSet();
            Refresh_dgv_并计算合计(ds_顾客);

            MessageBox.Show("修改成功！");
        }

        #region --- 导入Excel数据 ---
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_顾客资料 f = new Frm_LoadExcel_顾客资料();

            // The list is reloaded only when the import dialog closes with OK.
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            refresh_列表和头像_并合计();
        }
        #endregion

        private void chk_显示停用_CheckedChanged(object sender, EventArgs e)
        {
            refresh_列表和头像_并合计();
        }
    }
}
