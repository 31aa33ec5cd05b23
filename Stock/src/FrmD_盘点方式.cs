/*
 * Lets the user pick a stock-count mode and two narrowing options, and hands them back through the
 * public fields _Type_盘点方式, _区分供应商 and _区分批号 once DialogResult is OK. On load, the first mode is
 * selected, the second mode is removed for Access databases, and the supplier option is hidden
 * when supplier tracking is off.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    /// <summary>
    /// 盘点方式设置
    /// </summary>
    public partial class FrmD_盘点方式 : FrmBaseDialog
    {
        #region 变量

        #endregion

        #region 窗体
        public FrmD_盘点方式()
        {
            InitializeComponent();

            // Stays empty unless OK succeeds, so callers can tell a cancelled dialog.
            _Type_盘点方式 = "";
        }

        private void FrmD_盘点方式_Load(object sender, EventArgs e)
        {
            cb_盘点方式.SelectedIndex = 0;

            if (global_Set.isAccessDatabase && cb_盘点方式.Items.Count > 1)
            {
                cb_盘点方式.Items.RemoveAt(1);
            }

            if (global_Set.Is_启用库存区分供应商==false)
                chk_盘点区分供应商.Visible = false;
        }

        #endregion

        #region 控件事件

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The hospital edition refuses 完全盘点 and keeps the dialog open.
            if (cb_盘点方式.Text == "完全盘点" && global_Set.en_版本名称 == en_软件版本.医院版)
            {
                MessageBox.Show("请先选择盘点方式，\r\n 简易方式盘点会把盘点完的货物全部数量改成盘点数，\r\n 完全盘点会将盘点后未处理的货物进行处理！");
                return;
            }

            _Type_盘点方式 = cb_盘点方式.Text;
            // Each flag is 1 when its box is checked, else 0.
            _区分供应商 = chk_盘点区分供应商.Checked ? 1 : 0;
            _区分批号 = chk_盘点区分批号.Checked ? 1 : 0;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cb_盘点方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_盘点方式.Text=="简易盘点")
            {
                this.panel_简易盘点.Visible = true;
            }
            else
            {
                this.panel_简易盘点.Visible = false;
            }
        }

        #endregion
    }
}
