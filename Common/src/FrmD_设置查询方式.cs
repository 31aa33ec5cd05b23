/*
 * Loads and saves query settings in a dialog: whether searching starts as you type or after Enter,
 * a query mode picked from the combo box, a barcode containment toggle and a red match rendering
 * toggle. On load it fills the controls from registry values read through CommonX.LoadReg and from
 * a flag in Frame.global_Set. On OK it checks the input, writes each value with CommonX.SaveReg,
 * then saves the server settings. Only after every write succeeds does it copy the results into
 * the public fields and the global flag and close with OK.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_设置查询方式 : FrmBaseDialog
    {
        /// <summary>
        /// 0 selects the type-to-search radio button; any other stored value selects the Enter one.
        /// </summary>
        public int _queryStyle;
        /// <summary>
        /// Filled only by a successful OK, so it stays empty if the dialog is cancelled or a save
        /// fails.
        /// </summary>
        public string _str_查询模式 = "";

        public FrmD_设置查询方式()
        {
            InitializeComponent();
        }

        private static string ResString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            int 查询方式 = CommonX.LoadReg(ResString(41072), ResString(41086), ResString(41098), 0);

            _queryStyle = 查询方式;

            if (查询方式 == 0)
            {
                rbt_立即查询.Checked = true;
                rbt_回车后查询.Checked = false;
            }
            else
            {
                rbt_回车后查询.Checked = true;
                rbt_立即查询.Checked = false;
            }

            string ss = CommonX.LoadReg(ResString(41072), ResString(41086), ResString(41352), ResString(41364));
            cb_查询方式.Text = ss;
            // An empty text falls back to the first list item.
            if (cb_查询方式.Text == "")
                cb_查询方式.SelectedIndex = 0;

            chk_启用条码包含功能.Checked = Frame.global_Set.is_启用条码包含功能;

            // Checked only when the stored string equals the fourth argument, the same value
            // passed as the default.
            chk_启用红色匹配渲染.Checked = CommonX.LoadReg(ResString(41072), ResString(41086), ResString(41114), ResString(41134)) == ResString(41134);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {

            // Resetting first keeps the dialog open on any early return below.
            this.DialogResult = DialogResult.None;
            if (cb_查询方式.Text.Trim() == "")
            {
                MessageBox.Show("查询方式不能为空！");
                return;
            }

            // The containment option cannot be switched off while partial barcode matching is
            // enabled.
            if (!chk_启用条码包含功能.Checked)
            {
                if (Frame.global_Set.is启用条码部分匹配)
                {
                    MessageBox.Show("由于启用了 部分匹配(后台，答案\\用户名\\密码 等模块),\r\n" + "则 不能关闭 启用条码包含功能 ！");
                    return;
                }
            }

            int 查询方式;

            if (rbt_立即查询.Checked)
                查询方式 = 0;
            else
                查询方式 = 1;


            // Writes run in order and stop at the first failure; earlier writes stay saved, but
            // the fields and the global flag are left unchanged.
            if (!CommonX.SaveReg(ResString(41072), ResString(41086), ResString(41098), 查询方式))
            {
                MessageBox.Show("注册表，写入失败！");
                return;
            }

            if (!CommonX.SaveReg(ResString(41072), ResString(41086), ResString(41352), cb_查询方式.Text))
            {
                MessageBox.Show("注册表，写入失败！");
                return;
            }


            if (!CommonX.SaveReg(ResString(41072), ResString(41086), ResString(41114), chk_启用红色匹配渲染.Checked.ToString().ToLower()))
            {
                MessageBox.Show("注册表，写入失败！");
                return;
            }

            if (!Frame.global_Set.SaveAll_ServerSetting())
            {
                MessageBox.Show("服务端，写入失败！");
                return;
            }

            _queryStyle = 查询方式;

            _str_查询模式 = cb_查询方式.Text;

            Frame.global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked;

            this.DialogResult = DialogResult.OK;
            this.Close();

        }
    }
}
