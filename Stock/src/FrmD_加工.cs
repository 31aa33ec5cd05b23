/*
 * Turns a processing recipe into a concrete processing run: on load the recipe is looked up by
 * _int_工艺ID, the caption is set, and operator rights control the date picker and the material cost
 * column. The calculate button checks the entered quantity, clears the current data and calls
 * Refresh_Data. Refresh_Data reads the recipe's material and product rows and scales each per-unit
 * quantity by the entered quantity. It draws stock batches for each material and adds them to the
 * material grid through AddRow_Dgv_原料, which also keeps a running material amount. It then binds
 * the products and runs the cost calculation. _int_工艺ID must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    /// <summary>
    /// 加工
    /// </summary>
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 工艺ID
        /// </summary>
        public int _int_工艺ID = 0;

        /// <summary>
        /// 加工工艺
        /// </summary>
        private Parameters.o_Gongyi _oGongyi = null;

        /// <summary>
        /// 工艺模板的原料个数
        /// </summary>
        private int _int_工艺模板的原料个数 = 0;
        /// <summary>
        /// 是否有日期修改权
        /// </summary>
        private bool _IsHave_日期修改权 = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label lb_备注;
        private Frame.MyControls.LableLine txt_原料金额;
        private Frame.MyControls.LableLine txt_产品金额;
        private Frame.TextNumBox txt_加工数量;
        private DevComponents.DotNetBar.ButtonX btn_计算;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lb_按钮提示;
        private Common.MyComboBox cb_加工后仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private DevComponents.DotNetBar.ButtonX btn_计算成本进价;
        private System.Windows.Forms.Label label2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;

        public FrmD_加工()
        {
            InitializeComponent();
        }

        #region 0-数据初始化-Form_Load

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmD_加工_Load(object sender, EventArgs e)
        {
            // Product rows come only from the recipe, so the grid offers no blank row for manual
            // entry.
            dgv_产品.AllowUserToAddRows = false;

            // When no recipe is found, the method returns early and the rights, date and column
            // settings below are never applied.
            _oGongyi = Parameters.biz_Gongyi.Query_oByID(_int_工艺ID.ToString());
            if (_oGongyi == null)
            {
                MessageBox.Show("未找到该加工工艺！");
                return;
            }
            lb_Caption.Text = "加工：" + _oGongyi.工艺名称;

            // 是否显示成本与单价
            bool _bool_成本与单价 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("库存", "成本与单价");
            // Kept in a field so the date right can be checked again after load.
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("库存", "日期修改");

            dtp_日期.Enabled = _IsHave_日期修改权;
            // The date defaults to the current time and can only be changed by operators with the
            // date right.
            dtp_日期.Value = DateTime.Now;

            if (!global_Set.Is_启用有效期)
            {
                // The expiry column is hidden when expiry tracking is switched off globally.
                dgv_产品.Columns[有效期_产品.Name].Visible = false;
            }
            if (!_bool_成本与单价)
            {
                // Without the cost-and-price right only the material cost column is hidden; the
                // product 进价 column stays visible.
                dgv_原料.Columns[进价_原料.Name].Visible = false;
            }

            // 控件差异化控制
            Contol_控件(false);
        }

        #endregion

        #region 1-按钮操作-btn

        /// <summary>
        /// 参数计算按钮方法
        /// </summary>
        private void btn_计算_Click(object sender, EventArgs e)
        {
            if (_int_工艺ID <= 0)
            {
                MessageBox.Show("请先选择加工工艺！");
                return;
            }
            // Zero and negative quantities are rejected here, before the text reaches
            // Convert.ToDecimal in Refresh_Data.
            if (DataType.strToDecimal(txt_加工数量.Text) <= 0)
            {
                MessageBox.Show("加工数量必须大于0！");
                txt_加工数量.Focus();
                return;
            }
            lb_按钮提示.Visible = false;
            // Hides the hint, clears the current data, then rebuilds it.
            Clear_当前数据();
            Refresh_Data();
        }

        #endregion

        #region 刷新数据-Refresh_Data

        /// <summary>
        /// 刷新加工数据
        /// </summary>
        private void Refresh_Data()
        {
            // Only the integer ID is concatenated into the filter; this query returns the recipe's
            // material rows.
            DataSet ds_加工工艺明细 =
                new Parameters.db_GongYi_Detail().Get_ListData(" 工艺明细.工艺ID=" + _int_工艺ID.ToString() + " and 原料或产品='原料'");
            // With no material rows, nothing is populated.
            if (ds_加工工艺明细 == null || ds_加工工艺明细.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("加工工艺中没有原料！");
                return;
            }
            DataSet ds_加工工艺明细_产品 =
                new Parameters.db_GongYi_Detail().Get_ListData(" 工艺明细.工艺ID=" + _int_工艺ID.ToString() + " and 原料或产品='产品'");
            if (ds_加工工艺明细_产品 == null || ds_加工工艺明细_产品.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("加工工艺中没有产品！");
                // With no product rows, the product grid is unbound, but material rows drawn so
                // far are not touched.
                dgv_产品.DataSource = null;
                return;
            }

            foreach (DataRow dr in ds_加工工艺明细.Tables[0].Rows)
            {
                // Counts the recipe's material rows; the field is only ever incremented here.
                _int_工艺模板的原料个数++;
                decimal _decimal_产品Num = DataType.decimal_from_obj(dr["数量"]);
                decimal _decimal_原料加工数量 = Convert.ToDecimal(txt_加工数量.Text);
                // Required quantity is the per-unit amount times the run quantity, rounded to 4
                // places: 0.5 per unit with a quantity of 3 gives 1.5.
                decimal _decimal_总原料数量 = Frame.CommFun.To_四舍五入(_decimal_产品Num * _decimal_原料加工数量, 4);
                int _int_仓库ID = DataType.strToInt(dr["仓库ID"].ToString());
                int _int_商品ID = DataType.strToInt(dr["商品ID"].ToString());

                Parameters.o_Goods _o_商品详细 = Parameters.biz_Goods.Query_oByID(_int_商品ID.ToString());
                if (_o_商品详细 == null)
                {
                    // A missing goods record aborts the whole run and clears the data built so
                    // far.
                    MessageBox.Show("找不到商品，ID：" + _int_商品ID.ToString());
                    Clear_当前数据();
                    return;
                }

                // 查看库存中是否有此商品
                List<Parameters.o_NowLib> list_批次库存 = null;
                string _str_SelectMessage = "";
                // Goods flagged as not counted in stock get one synthetic batch instead of a stock
                // lookup. It uses the default cost and the unrounded required quantity, and its
                // 库存ID is left unset.
                if (_o_商品详细.不计算库存 == 1)
                {
                    list_批次库存 = new List<Parameters.o_NowLib>();
                    Parameters.o_NowLib _oNowLib = new Parameters.o_NowLib();
                    _oNowLib.商品ID = _int_商品ID;
                    _oNowLib.进价 = _o_商品详细.默认进价;
                    _oNowLib.数量 = _decimal_产品Num * _decimal_原料加工数量;
                    list_批次库存.Add(_oNowLib);
                }
                else
                {
                    // Fills list_批次库存 by ref with the batches that cover the required quantity; a
                    // non-empty message means the stock falls short.
                    _str_SelectMessage = Parameters.KuCun.库存管理.Get_循环取库存批次(_int_仓库ID, _int_商品ID, _decimal_总原料数量, ref list_批次库存);

                    // 库存不足
                    if (_str_SelectMessage != "")
                    {
                        MessageBox.Show(_str_SelectMessage + "，无法加工！");
                        // On a shortage only the material grid is cleared, removing rows added for
                        // earlier materials.
                        dgv_原料.Rows.Clear();
                        return;
                    }
                }
                AddRow_Dgv_原料(list_批次库存, dr, _o_商品详细.不计算库存 == 1);
            }

            DataTable dt_产品 = ds_加工工艺明细_产品.Tables[0];
            // Reshapes the product table for binding by adding a decimal 进价 column and a DateTime
            // 有效期 column and dropping the material/product marker column.
            dt_产品.Columns.Add("进价", Type.GetType("System.Decimal"));
            dt_产品.Columns.Remove("原料或产品");
            dt_产品.Columns.Add("有效期", Type.GetType("System.DateTime"));

            decimal _decimal_产品加工数量 = Convert.ToDecimal(txt_加工数量.Text);
            foreach (DataRow dr in dt_产品.Rows)
            {
                // Scales each product quantity the same way as the materials: 2 per unit times 3
                // gives 6, rounded to 4 places.
                dr["数量"] = Frame.CommFun.To_四舍五入(DataType.decimal_from_obj(dr["数量"]) * _decimal_产品加工数量, 4);
            }
            dgv_产品.DataSource = dt_产品;

            // Called directly with null sender and args after the products are bound, then the
            // controls are switched to their loaded state.
            btn_计算成本进价_Click(null, null);
            Contol_控件(true);
        }

        /// <summary>
        /// 添加原料中一行
        /// </summary>
        private void AddRow_Dgv_原料(List<Parameters.o_NowLib> list_批次库存, DataRow dr, bool is_不计库存的商品)
        {
            // Adds one grid row for each stock batch, so a material drawn from two batches takes
            // two rows.
            foreach (Parameters.o_NowLib _oNowLib in list_批次库存)
            {
                int _int_行号 = dgv_原料.Rows.Add();

                // Rows with no real stock record (库存ID below 1) get an editable white cost cell;
                // rows backed by a batch get a read-only grey cost cell.
                if (_oNowLib.库存ID < 1)
                {
                    dgv_原料.Rows[_int_行号].Cells[进价_原料.Name].ReadOnly = false;
                    dgv_原料.Rows[_int_行号].Cells[进价_原料.Name].Style.BackColor = System.Drawing.Color.White;
                } else
                {
                    dgv_原料.Rows[_int_行号].Cells[进价_原料.Name].ReadOnly = true;
                    dgv_原料.Rows[_int_行号].Cells[进价_原料.Name].Style.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                }

                // The quantity cell is made editable only for goods that are not counted in stock.
                if (is_不计库存的商品)
                {
                    string _str_数量 = 数量_原料.Name;
                    dgv_原料.Rows[_int_行号].Cells[_str_数量].ReadOnly = false;
                    dgv_原料.Rows[_int_行号].Cells[_str_数量].Style.BackColor = System.Drawing.Color.White;
                }

                // Values are written to the grid's last row.
                System.Windows.Forms.DataGridViewRow cur_r = dgv_原料.Rows[dgv_原料.RowCount - 1];
                cur_r.Cells[库存ID_原料.Name].Value = _oNowLib.库存ID;
                // The batch object is kept in the Tag so other code can read it back from the row.
                cur_r.Cells[库存ID_原料.Name].Tag = _oNowLib;
                cur_r.Cells[商品ID_原料.Name].Value = _oNowLib.商品ID;
                cur_r.Cells[品名_原料.Name].Value = dr["品名"].ToString();
                cur_r.Cells[规格_原料.Name].Value = dr["规格"].ToString();
                cur_r.Cells[单位_原料.Name].Value = dr["单位"].ToString();
                cur_r.Cells[品牌_原料.Name].Value = dr["品牌"].ToString();
                cur_r.Cells[进价_原料.Name].Value = _oNowLib.进价;
                cur_r.Cells[批号_原料.Name].Value = _oNowLib.批号;
                cur_r.Cells[数量_原料.Name].Value = _oNowLib.数量;
                // The warehouse ID and name come from the recipe row, not from the batch.
                cur_r.Cells["仓库ID"].Value = dr["仓库ID"].ToString();
                cur_r.Cells["仓库"].Value = dr["仓库"].ToString();
                // Keeps a running total: the current text is parsed, cost times quantity rounded
                // to 4 places is added, and the sum is written back with two decimals. For
                // example, 10.5 × 2 on top of "0.00" gives "21.00". Because the text is rounded
                // each time, the total is a sum of rounded steps.
                txt_原料金额.Text = (Frame.DataType.strToDecimal(txt_原料金额.Text) + Frame.CommFun.To_四舍五入(_oNowLib.进价 * _oNowLib.数量, 4)).ToString("0.00");
            }
        }

        #endregion
    }
}
