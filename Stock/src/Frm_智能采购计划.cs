/*
 * Builds a purchase plan in a grid. Refresh_Dgv_Main turns the category checkbox, the warehouse
 * option and the days-sellable input into SQL condition strings. It passes them with the day count
 * to db_NowLib.Select and copies the first table it returns into dgv_Main through AddRow.
 * get_拟采购进价和供应商 is a separate helper. It picks one product's purchase price and supplier from a
 * price dataset, taking either the lowest price or the most recent entry. Load sets the defaults
 * and Shown sorts the main grid once the form is displayed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Stock
{
    public partial class Frm_智能采购计划 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Read only by GetCond; while it is null no category filter is added, even when chk_商品分类
        /// is checked.
        /// </summary>
        Parameters .o_GoodsType  _oGoodsType;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panel_条件;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_最低价格;
        private DevComponents.DotNetBar.ButtonX btn_最近价格;
        private Frame.MyControls.LableLine txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private DevComponents.DotNetBar.PanelEx panel_采购输入区域;
        private DevComponents.DotNetBar.PanelEx panel_历史价区域;
        private Frame.DataGridViewEx dgv_单品历史采购;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextNumBox txt_可销天数;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_可销天数;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.CheckBox chk_商品分类;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_历史价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_历史价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 历史价_历史价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_历史价;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_够卖多少天;
        private Frame.DataGridViewEx dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_修改单价;
        private DevComponents.DotNetBar.PanelEx panel_说明;
        private DevComponents.DotNetBar.ButtonX btn_生成采购订单;
        private Frame.Check_All check_All1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Frame.TextNumBox txt_采购记录天数;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chk_排除仓库;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.ButtonX btn_勾选同供应商商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 可销天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拟采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拟采购单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拟采购金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewButtonColumn 删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;

        public Frm_智能采购计划()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selecting index 0 makes cb_可销天数.Text hold its first item, which Refresh_Dgv_Main puts in
        /// front of the typed day count. The date defaults to one month before now.
        /// </summary>
        private void Frm_智能采购计划_Load(object sender, EventArgs e)
        {
            dgv_Main.P_RowChange = false;
            cb_可销天数.SelectedIndex = 0;

            dtp_日期.Value = System.DateTime.Now.AddMonths(-1);
            this.show_说明(true);
            dgv_单品历史采购.P_RowChange = false;
        }

        private void Frm_智能采购计划_Shown(object sender, EventArgs e)
        {
            dgv_Main.P_Sort(8, 4, "品名");
        }

       /// <summary>
       /// Returns an SQL fragment that starts with " and ", or an empty string when there is no
       /// filter. The match is a prefix match: code 01 gives " and g.分类编号 like '01%'", which also
       /// matches 0102. Quotes are doubled so O'x is sent as O''x. A null code turns into like '%'.
       /// </summary>
       string GetCond()
        {
            string str_L = "";
            
            if (chk_商品分类.Checked)
            {
                if (_oGoodsType!=null)
                {
                    str_L += " and g.分类编号 like '" + (_oGoodsType.分类编号 ?? "").Replace("'", "''") + "%'";
                }
            }
            return str_L;

        }
        /// <summary>
        /// Assembles three condition strings (category, warehouse, days-sellable), queries with
        /// them, then either refills the grid and the total or clears the grid and reports that
        /// nothing was found.
        /// </summary>
        void Refresh_Dgv_Main(int days)
        {
            string str_仓库 = "", strCondTime = "", str_Cond = GetCond();
            // The sales window (the last days) is applied by db_NowLib.Select.
            if (chk_排除仓库.Checked)
            {
                // If the box is checked but no warehouse is selected, no warehouse condition is
                // added.
                if (cb_仓库.SelectedValue != null)
                {
                    str_仓库 = " and 仓库ID=" + Frame.DataType.int_from_obj(cb_仓库.SelectedValue);
                }
            }
            decimal dec_可销天数;
            // Combo text plus the number: with text <= and input 7, the condition is <=7.
            // Invariant culture writes 7,5 typed under a comma-decimal culture as 7.5. Empty or
            // unparsable input falls back to <= the day count, for example <=30.
            if (txt_可销天数.Text != "" && decimal.TryParse(txt_可销天数.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out dec_可销天数))
            {
                strCondTime = cb_可销天数.Text.Trim() + dec_可销天数.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                strCondTime = "<=" + days.ToString();
            }
            // The day count is passed as a string along with the three condition fragments.
            DataSet ds = new db_NowLib().Select(days.ToString(), str_Cond, str_仓库, strCondTime);
            if (ds != null)
            {
                AddRow(ds.Tables[0]);
                refresh_合计();
            }
            else
            {
                dgv_Main.Rows.Clear();
                MessageBox.Show("没有找到近" + days + "天的数据");
            }
        }

        /// <summary>
        /// Clears the grid first, so each query replaces the rows instead of appending to them. A
        /// null table leaves the grid empty. Cells are copied by column name, so a column missing
        /// from the table makes the DataRow indexer throw. The selection and delete columns are
        /// left unset.
        /// </summary>
        void AddRow(DataTable dt)
        {
            dgv_Main.Rows.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int index = dgv_Main.Rows.Add();
                    dgv_Main["商品ID", index].Value = dt.Rows[i]["商品ID"];
                    dgv_Main["品名", index].Value = dt.Rows[i]["品名"];
                    dgv_Main["规格", index].Value = dt.Rows[i]["规格"];
                    dgv_Main["单位", index].Value = dt.Rows[i]["单位"];
                    dgv_Main["销售数量", index].Value = dt.Rows[i]["销售数量"];
                    dgv_Main["库存数量", index].Value = dt.Rows[i]["库存数量"];
                    dgv_Main["可销天数", index].Value = dt.Rows[i]["可销天数"];
                    dgv_Main["拟采购数量", index].Value = dt.Rows[i]["拟采购数量"];
                    dgv_Main["拟采购单价", index].Value = dt.Rows[i]["拟采购单价"];
                    dgv_Main["拟采购金额", index].Value = dt.Rows[i]["拟采购金额"];
                    dgv_Main["供应商", index].Value = dt.Rows[i]["供应商"];
                    dgv_Main["条码", index].Value = dt.Rows[i]["条码"];
                    dgv_Main["分类编号", index].Value = dt.Rows[i]["分类编号"];
                }
            }
        }

        #region 获取最近进价
        /// <summary>
        /// 获取最近进价
        /// </summary>
        /// <param name="Type_价格">'最低价格'|'最近价格'</param>
        /// <remarks></remarks>
        bool get_拟采购进价和供应商(DataSet ds_商品进价, string str_商品ID, string Type_价格,
             ref decimal dec_进价, ref string str_供应商)
        {
            // The view's sort order decides which row comes first. 最低价格 sorts by 进价 ascending and
            // 最近价格 sorts by 时间 descending; any other value leaves the table order. For example,
            // with rows 4.8 (earlier) and 5.2 (later), 最低价格 yields 4.8 and 最近价格 yields 5.2.
            DataView dv = new DataView(ds_商品进价.Tables[0]);
            if (Type_价格 == "最低价格")
            {
                dv.Sort = "进价";
            }
            else if (Type_价格 == "最近价格")
            {
                dv.Sort = "时间 DESC";
            }
            // The product ID is inserted into the filter expression as it stands, without quotes.
            dv.RowFilter = "商品ID = " + str_商品ID;
            // If no row matches, the method returns false and both ref arguments keep the values
            // the caller passed in.
            if (dv.Count < 1)
            {
                return false;
            }

            // The price is parsed from its string form with the current culture, so a null 进价 (an
            // empty string) would make Parse throw.
            dec_进价 = decimal.Parse(dv[0]["进价"].ToString());
            str_供应商 = dv[0]["供应商"].ToString();
            return true;
        }
        #endregion      
    }
}
