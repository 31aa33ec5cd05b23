/*
 * Looks up a typed serial number, lists the matching stock rows, and hands the serial record plus
 * the chosen stock row to a delegate that the caller assigns. In the serial box, the first Enter
 * runs the query through reFresh and sets _is可以添加, and the next Enter clicks OK. Any edit to the
 * text clears the grid and the flag, so a new query is needed before confirming. The caller fills
 * str已使用序列号 to block serials already taken, and must set add_一行商品_通过序列号 before OK runs, because
 * the handler invokes it directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class FrmD_用序列号选商品 : FrmBaseDialog
    {

        /// <summary>
        /// Comma-separated list; empty entries are skipped, and each entry is compared exactly with
        /// the untrimmed box text.
        /// </summary>
        public string str已使用序列号; //已经使用的序列号
        /// <summary>
        /// False after any text change; set true by the query button or after handling Enter, so a
        /// following Enter confirms instead of querying again.
        /// </summary>
        bool _is可以添加;

        #region 委托定义
        /// <summary>
        /// The callback returns an empty string on success; any other string is shown as the error,
        /// and the serial is kept and selected.
        /// </summary>
        public delegate string Add_一行商品_通过序列号(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib);
        public Add_一行商品_通过序列号 add_一行商品_通过序列号;
        #endregion

        public FrmD_用序列号选商品()
        {
            InitializeComponent();
            str已使用序列号 = "";
        }
        private void FrmD_用序列号选商品_Load(object sender, EventArgs e)
        {
            dgv_库存信息.AutoGenerateColumns = false;

            // Registry value 1 checks the box; the default of 0 leaves it unchecked.
            chk_自动添加.Checked = (CommonX.LoadReg("Stock", "AddWithYESByID", "", 0) == 1) ? true : false;

        }

        private void FrmD_用序列号选商品_Shown(object sender, EventArgs e)
        {
            txt_序列号.Focus();
        }

        #region 键位控制
        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            //回车：可以添加时执行选择，否则先查询
            if (e.KeyCode == Keys.Return)
            {
                if (_is可以添加)
                {
                    btn_Ok.PerformClick();
                }
                else
                {
                    reFresh();
                }
                // Set after either branch, so typing a serial and pressing Enter twice means
                // query, then confirm.
                _is可以添加 = true;
            }
            //向上
            if (e.KeyCode == Keys.Up)
            {
                //没有选中行
                if (dgv_库存信息.CurrentCell == null)
                {
                    return;
                }

                //上移一行
                if (dgv_库存信息.CurrentCell.RowIndex > 0)
                {
                    // The cell is looked up by column name 序列号, which is the Name given to the 批号
                    // column; e.Handled keeps the arrow key from also acting in the text box.
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex - 1].Cells["序列号"];
                }
                e.Handled = true;
            }
            //向下
            else if (e.KeyCode == Keys.Down)
            {
                //没有选中行
                if (dgv_库存信息.CurrentCell == null)
                {
                    return;
                }
                //下移一行
                if (dgv_库存信息.CurrentCell.RowIndex < dgv_库存信息.Rows.Count - 1)
                {
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex + 1].Cells["序列号"];
                }
                e.Handled = true;
            }
            txt_序列号.Focus();
        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            txt_序列号.Focus();
            if (txt_序列号.Text.Trim() == "")
            {
                MessageBox.Show("请输入序列号");
                return;
            }

            //检查序列号是否已经使用
            string str_提示 = "";
            // The used-serial check runs before any database lookup, so a used serial never
            // reaches the callback.
            string[] arr_已使用序列号 = str已使用序列号.Split(new char[] { ',' });
            for (int i = 0; i < arr_已使用序列号.Length; i++)
            {
                string str_序列号 = arr_已使用序列号[i];
                if (str_序列号 == "")
                {
                    continue;
                }
                if (str_序列号 == txt_序列号.Text)
                {
                    str_提示 = "该序列号已经使用";
                }
            }
            if (str_提示 != "")
            {
                MessageBox.Show(str_提示);
                return;
            }

            // Single quotes are doubled so the text stays inside the SQL literal; in chain mode
            // with a limited warehouse, only that warehouse is searched.
            string _str_where_序列号 = "序列号='" + txt_序列号.Text.Replace("'", "''") + "'";
            if (global_Set.is_连锁模式 && global_Set.LimitLibID > 0)
            {
                _str_where_序列号 += " and 仓库ID=" + global_Set.LimitLibID.ToString();
            }
            o_NowLib_serial oNowLib_serial_tmp = biz_NowLib_serial.Query_oByCond(_str_where_序列号);
            if (oNowLib_serial_tmp == null)
            {
                txt_序列号.SelectAll();
                MessageBox.Show("没有找到该序列号");
                return;
            }
            if (dgv_库存信息.CurrentRow == null)
            {
                MessageBox.Show("请选择库存");
                return;
            }
            // Reads the hidden 库存ID column of the selected grid row.
            o_NowLib oNowLib_tmp = biz_NowLib.Query_oByID(dgv_库存信息.CurrentRow.Cells["库存ID"].Value.ToString());

            string strReturn = add_一行商品_通过序列号(oNowLib_serial_tmp, oNowLib_tmp);
            if (strReturn != "")
            {
                txt_序列号.SelectAll();
                MessageBox.Show(strReturn);
                return;
            }

            // Clearing the text raises TextChanged, which clears _is可以添加 again.
            txt_序列号.Text = "";

            dgv_库存信息.DataSource = null;
        }

        private void txt_序列号_TextChanged(object sender, EventArgs e)
        {
            _is可以添加 = false;
            dgv_库存信息.DataSource = null;
        }

        #region 按序列号查询库存
        private void reFresh()
        {
            dgv_库存信息.DataSource = null;
            string _str_where_借鉴商战系列 = "序列号='" + txt_序列号.Text.Replace("'", "''") + "'";
            if (global_Set.is_连锁模式 && global_Set.LimitLibID > 0)
            {
                _str_where_借鉴商战系列 += " and 仓库ID=" + global_Set.LimitLibID.ToString();
            }
            o_NowLib_serial oNowLib_serial_tmp = biz_NowLib_serial.Query_oByCond(_str_where_借鉴商战系列);
            if (oNowLib_serial_tmp == null)
            {
                MessageBox.Show("序列号[" + txt_序列号.Text + "]不存在");
                return;
            }

            // Stock rows must share the serial's goods and warehouse; when cost accounting is
            // fully enabled, the purchase price must match too.
            string _str_where_库存 = "商品ID=" + oNowLib_serial_tmp.商品ID.ToString() + " and 仓库ID=" + oNowLib_serial_tmp.仓库ID.ToString();
            if (global_Set.str_成本核算 == Type_成本核算.启用所有.ToString())
            {
                _str_where_库存 += " and 进价=" + oNowLib_serial_tmp.进价.ToString();
            }
            // Only stock rows that are available and not zeroed out are listed.
            _str_where_库存 += "  and 可用=" + System.Data.SqlTypes.SqlBoolean.True + " and 清零=" + System.Data.SqlTypes.SqlBoolean.False;

            DataSet ds_库存 = new db_NowLib().get_序列号管理(_str_where_库存);

            // With no result tables the grid stays empty and no message is shown.
            if (ds_库存 == null || ds_库存.Tables.Count == 0)
            {
                return;
            }

            dgv_库存信息.DataSource = ds_库存.Tables[0];

            //自动添加
            if (chk_自动添加.Checked)
            {
                // Auto-add repeats the serial lookup inside btn_Ok_Click and uses whatever row is
                // current after binding.
                btn_Ok.PerformClick();
            }
        }
        #endregion

        private void btn_查询_Click(object sender, EventArgs e)
        {
            _is可以添加 = true;
            this.reFresh();
        }

         private void chk_自动添加_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 or 0 at once on every toggle, so the choice is restored the next time the
            // dialog loads.
            if (!CommonX.SaveReg("Stock", "AddWithYESByID", "", chk_自动添加.Checked == true ? 1 : 0))
            {
                MessageBox.Show("保存失败");
            }
        }

    }

}
