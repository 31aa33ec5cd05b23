/*
 * Shows the stock movement history of one selected goods item and checks it against the recorded
 * stock quantity. The user picks an item in a selection dialog, which then clicks the query
 * button. The query runs three steps in a fixed order: load the stock figure and movement table,
 * compare the grid's quantity sum with that figure, then fill each row's running balance. The
 * selected item, the loaded table and the stock figure are shared fields that the later steps and
 * printing read. Column visibility depends on the operator's rights and the configured costing
 * method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using Common;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
namespace Query
{
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The item chosen in the selection dialog. refresh_单品流通报表 and refresh_合计 return early
        /// while it is null.
        /// </summary>
        Parameters.o_Goods _oGoods;
        /// <summary>
        /// Stock quantity read for the current item, batch and warehouse filter. refresh_单品流通报表
        /// sets it, and refresh_合计 and printing read it, so it must be loaded before those run.
        /// </summary>
        private decimal _count_库存数量;
        private decimal _count_库存副数量;
        /// <summary>
        /// Set once on load from the operator's rights. When false, the columns governed by this
        /// right stay hidden.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// Movement table last bound to the grid. Printing reads it and is skipped until a query
        /// has loaded one.
        /// </summary>
        private System.Data.DataTable _dt;
        private int _当前数组下标;
        private System.Data.DataTable _dt_单品库存;
        private System.Data.DataTable _dt_单品库存差异;
        private bool _bl_执行 = true;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_库存不平;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Button btn_控制进度条;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存差异;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品ID;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_批号;
        private System.Windows.Forms.CheckBox chk_批号;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品库存变化;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.LableLine txt_库存量;
        private Frame.MyControls.LableLine txt_条码;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_副单位;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_规格;
        private Frame.MyControls.LableLine txt_商品;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_商品;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_查询异常库存;
        private System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 错误信息;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存异常;
        private System.Windows.Forms.Label label9;
        private Common.MyComboBox cb_仓库;

        public FrmQ_单品流通表()
        {
            InitializeComponent();
        }

        private void FrmQ_单品流通表_Load(object sender, EventArgs e)
        {
            // This is checked first because the column hiding below depends on it.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(4830), GetString(4838));
            dgv_库存差异.AutoGenerateColumns = false;
            dgv_单品库存变化.AutoGenerateColumns = false;
            lb_提示.Text = "";
            // This text is the no-filter warehouse entry. refresh_单品流通报表 compares the combo text
            // with the same string to decide whether to add a warehouse condition.
            cb_仓库.Text = GetString(8426);
            // Without the right, two grid columns are hidden, and the grid's tool button is told
            // which columns to leave out as well.
            if (!_IsHave_进价利润查看权)
            {
                dgv_单品库存变化.Columns[GetString(26890)].Visible = false;
                dgv_单品库存变化.Columns[GetString(1588)].Visible = false;
                dgvToolButton2.NoShowColumns = GetString(40248);
            };
            // Under this costing method, two columns of the difference grid are hidden.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.进销存_出库_成本不同.ToString())
            {
                dgv_库存差异.Columns[GetString(40268)].Visible = false;
                dgv_库存差异.Columns[GetString(40280)].Visible = false;
            };
        }
        private void btn_商品_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsX ShopID查询 = new FrmD_SelectGoodsX();
            ShopID查询.set_窗口功能类型(enum_选择商品类型.所有商品);
            if (ShopID查询.ShowDialog() == DialogResult.OK)
            {
                _oGoods = ShopID查询._oGoods;
                if (_oGoods != null)
                {
                    txt_条码.Text = _oGoods.条码;
                    txt_品牌.Text = _oGoods.品牌;
                    txt_商品.Text = _oGoods.品名;
                    txt_规格.Text = _oGoods.规格;
                    txt_单位.Text = _oGoods.单位;
                    txt_副单位.Text = _oGoods.副单位;
                };
                // The query runs after any OK, even when the dialog returned no item. In that case
                // the first two refresh steps return early, but refresh_dgv库存数量 still runs on
                // whatever the grid holds.
                btn_查询.PerformClick();
            };
        }

        /// 查找单品流通报表
        void refresh_单品流通报表()
        {
            if (_oGoods == null)
            {
                return;
            };
            // The filter starts with the item ID, and the batch and warehouse conditions are
            // appended in that order. The whole string goes to SelectByCond_库存数量 to get the stock
            // figure.
            string sql = GetString(40296) + _oGoods.商品ID.ToString();
            if (chk_批号.Checked)
            {
                // Single quotes in the batch text are doubled so the text stays inside one SQL
                // string literal.
                sql = sql + GetString(40338) + txt_批号.Text.Trim().Replace("'", "''") + GetString(5282);
            };
            int iWhId = 0;
            if (cb_仓库.Text.Trim() != GetString(8426))
            {
                // The combo's selected value is read as the warehouse ID; for example, a selected
                // value of 3 appends the warehouse condition with 3.
                iWhId = Convert.ToInt32(cb_仓库.SelectedValue.ToString());
                sql = sql + GetString(40362) + iWhId;
            };
            db_NowLib db_nl = new db_NowLib();
            _count_库存数量 = db_nl.SelectByCond_库存数量(sql);
            txt_库存量.Text = _count_库存数量.ToString(GetString(1530));
            int goodsID = -1;
            string batch = "";
            if (_oGoods != null)
            {
                goodsID = _oGoods.商品ID;
            };
            if (chk_批号.Checked)
            {
                batch = txt_批号.Text.Trim();
            };
            // The movement table is requested with the item ID alone.
            DataSet ds = new db_Goods().Select_单品进销(goodsID.ToString());
            // With no data set returned, the grid is unbound and the total text is cleared.
            if (ds == null)
            {
                dgv_单品库存变化.DataSource = null;
                txt_合计.Text = "";
            }
            else
            {
                _dt = ds.Tables[0];
                dgv_单品库存变化.DataSource = _dt;
            }
        }
        /// 查找合计
        void refresh_合计()
        {
            if (_oGoods == null)
            {
                return;
            };
            // Reloads the goods record so the check below uses its current 不计算库存 value, not the
            // copy from the selection dialog.
            Parameters.o_Goods _oG = Parameters.biz_Goods.Query_oByID(_oGoods.商品ID.ToString());
            if (_oG == null)
            {
                lb_提示信息.Text = GetString(40386);
                return;
            };
            // Sum of the quantity column across the grid rows; this is the figure compared with
            // the stored stock quantity.
            decimal tolCount = CommFun.GetSumFrom_Dgv(dgv_单品库存变化, GetString(40410), "");
            CommFun.GetSumFrom_Dgv(dgv_单品库存变化, GetString(1588), "");
            CommFun.GetSumFrom_Dgv(dgv_单品库存变化, GetString(1646), "");
            decimal tolKuCun = _count_库存数量;
            // The total line combines the grid's row count and the summed quantity, each with its
            // own number format.
            txt_合计.Text = GetString(9032) + dgv_单品库存变化.RowCount.ToString() + GetString(40422) + tolCount.ToString(GetString(536));
            lb_提示.Text = GetString(40448) + tolCount.ToString(GetString(1530)) + GetString(40462) + tolKuCun.ToString(GetString(1530));
            // Equal sums mean the movements account for the whole stock figure; for example,
            // movements of 5, -2 and 3 balance a stored stock of 6.
            if (tolCount == tolKuCun)
            {
                lb_提示.BackColor = Color.Transparent;
                // Even when the totals match, a goods record with 不计算库存 of 1 still shows a red
                // message.
                if (_oG.不计算库存 == 1)
                {
                    lb_提示信息.Text = GetString(40480);
                    lb_提示信息.ForeColor = Color.Red;
                }
                else
                {
                    lb_提示信息.Text = "";
                };
            }
            else
            {
                lb_提示.BackColor = Color.Red;
                // On a mismatch, a 不计算库存 item gets its message first; failing that, is_商品设置不符
                // checks for settings changed since selection. If neither holds, the message text
                // from the previous query stays while its colour turns red.
                if (_oG.不计算库存 == 1)
                {
                    lb_提示信息.Text = GetString(40504);
                }
                else if (is_商品设置不符(_oG))
                {
                    lb_提示信息.Text = GetString(40566);
                };
                lb_提示信息.ForeColor = Color.Red;
            };
        }

        void refresh_dgv库存数量()
        {
            // Starts from the grand total of the quantity column and walks the rows from last to
            // first. Each row gets the balance after its own movement, and then that row's
            // quantity is taken off. For example, quantities 5, -2 and 3 give a total of 6, so the
            // last row gets 6, the middle row 3 and the first row 5.
            decimal kucun = CommFun.GetSumFrom_Dgv(dgv_单品库存变化, GetString(40410), "");
            int count = dgv_单品库存变化.Rows.Count;
            for (int index = count; index > 0; index--)
            {
                DataGridViewRow row = dgv_单品库存变化.Rows[index - 1];
                // The editing placeholder row has no quantity, so it is skipped.
                if (row.IsNewRow)
                    continue;
                row.Cells[GetString(27436)].Value = kucun;
                kucun = kucun - Convert.ToDecimal(row.Cells[GetString(40410)].Value.ToString());
            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Order matters: the stock figure and grid must be loaded before the totals compare
            // them and before balances are computed from the grid.
            refresh_单品流通报表();
            refresh_合计();
            refresh_dgv库存数量();
        }
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing needs a loaded table.
            if (_dt != null)
            {
                Common.Frm_PrintBase frm = new Common.Frm_PrintBase(GetString(40642), "", Common.printType.固定表头和底部);
                frm.fill_From_DataTable(_dt);
                if (_oGoods != null)
                {
                    frm.set_控件赋值(GetString(40666), _oGoods.品名);
                    frm.set_控件赋值(GetString(40694), _oGoods.规格);
                    frm.set_控件赋值(GetString(40722), _oGoods.单位);
                    frm.set_控件赋值(GetString(40750), _oGoods.品牌);
                    frm.set_控件赋值(GetString(40778), _oGoods.条码);
                    frm.set_控件赋值(GetString(40806), _count_库存数量.ToString(GetString(536)));
                    // The total text is printed with one substring removed.
                    frm.set_控件赋值(GetString(27492), txt_合计.Text.Replace(GetString(40836), ""));
                };
                frm.Is_显示工具条 = true;
                frm.ShowDialog();
            };
        }

        /// <summary>
        /// True when the goods record now stored (current, as refresh_合计 has just reloaded it)
        /// counts stock differently from the one the query was made for: stock counting or serial
        /// numbers switched since it was selected.
        /// </summary>
        private bool is_商品设置不符(Parameters.o_Goods current)
        {
            return current.不计算库存 != _oGoods.不计算库存 || current.启用序列号 != _oGoods.启用序列号;
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            // Each ID maps to a fixed text, used in this form for column names, SQL fragments,
            // number formats and messages.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
