using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : Frame.FrmBaseFrame 
    {

        public Frm_提成设置()
        {
            Common.ControlFont.FrmControlFont(this);
            InitializeComponent();
        }

        private void Frm_提成设置_Load(object sender, EventArgs e)
        {
            dgv_Main.Columns["商品编号"].ValueType = typeof(string);
            dgv_Main.Columns["商品名称"].ValueType = typeof(string);
            dgv_Main.Columns["常见名称"].ValueType = typeof(string);
            dgv_Main.Columns["规格"].ValueType = typeof(string);
            dgv_Main.Columns["单位"].ValueType = typeof(string);
            dgv_Main.Columns["销售价"].ValueType = typeof(decimal);
            dgv_Main.Columns["提成比例"].ValueType = typeof(decimal);
            dgv_Main.Columns["提成金额"].ValueType = typeof(decimal);
            dgv_Main.Columns["条码"].ValueType = typeof(string);
            dgv_Main.Columns["修改状态"].ValueType = typeof(string);

            // Without the blank new row, the save loop sees only loaded rows.
            dgv_Main.AllowUserToAddRows = false;
            dgv_业务员.AllowUserToAddRows = false;

            GoodsTypeTree.LoadTree();
            btn_查询.Init();

            refresh_Dgv();

            btn_查询业务员.PerformClick();

            setDgv_是否允许排序(false);
        }

        /// <summary>
        /// 刷新DGV
        /// </summary>
        private void refresh_Dgv()
        {
            string s_Where = "";

            // A pending edit is either saved now or dropped; the reload below replaces every row
            // either way.
            if (bl_是否修改)
            {
                if (MessageBox.Show("商品提成已修改，是否保存修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    btn_保存.PerformClick();
                }
                else
                {
                    bl_是否修改 = false;
                }
            }

            // Filling the grid assigns cell values, which raises CellValueChanged, so the handler
            // is detached for the whole reload and reattached at the end.
            dgv_Main.CellValueChanged -= dgv_Main_CellValueChanged;//更新之前应该把原来注册的事件给清空 

            // The level-0 node applies no category filter.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType o_GoodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;

                if (o_GoodsType.类别ID > 0)
                {
                    // A prefix match, so rows whose category code starts with the selected code
                    // also match.
                    s_Where = s_Where + " (类别编码 like '" + o_GoodsType.类别编码 + "%' ) and ";
                }
            }

            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so a quote typed in the filter stays inside the SQL
                // literal.
                s_Where = s_Where + " (商品名称 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%' ) and ";
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                s_Where = s_Where + " (拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%' ) and ";
            }

            if (txt_条码.Text.Trim() != "")
            {
                s_Where = s_Where + " (条码 like '%" + txt_条码.Text.Trim().Replace("'", "''") + "%' ) and ";
            }

            // Every earlier clause ends in "and", so the condition from btn_查询 must close the
            // string. Example: name "奶" gives " (商品名称 like '%奶%' ) and  " followed by that
            // condition.
            s_Where = s_Where + " " + btn_查询.getWhere();

            if (chk_仅显示设置商品.Checked == true)
            {
                s_Where = s_Where + " and  未设置 =0";
            }

            DataSet ds = new Parameters.db_TiCheng_Setting().DsQuery(s_Where);

            dgv_Main.Rows.Clear();

            if (ds == null)
            {
                txt_合计.Text = "";//将合计框的值去掉
            }
            else
            {
                for (int i_Incre = 0; i_Incre < ds.Tables[0].Rows.Count; i_Incre++)//给DGV赋值 
                {
                    dgv_Main.Rows.Add();

                    DataGridViewRow dr = dgv_Main.Rows[dgv_Main.RowCount - 1];

                    dr.Cells["商品编号"].Value = ds.Tables[0].Rows[i_Incre]["商品编号"];

                    dr.Cells["拼音码"].Value = ds.Tables[0].Rows[i_Incre]["拼音码"];

                    dr.Cells["商品名称"].Value = ds.Tables[0].Rows[i_Incre]["商品名称"];

                    dr.Cells["常见名称"].Value = ds.Tables[0].Rows[i_Incre]["常见名称"];

                    dr.Cells["规格"].Value = ds.Tables[0].Rows[i_Incre]["规格"];

                    dr.Cells["销售价"].Value = ds.Tables[0].Rows[i_Incre]["销售价格"];

                    dr.Cells["提成比例"].Value = ds.Tables[0].Rows[i_Incre]["提成比例"];

                    dr.Cells["提成金额"].Value = ds.Tables[0].Rows[i_Incre]["提成金额"];

                    dr.Cells["单位"].Value = ds.Tables[0].Rows[i_Incre]["单位"];

                    dr.Cells["条码"].Value = ds.Tables[0].Rows[i_Incre]["条码"];

                    // Loaded rows start unchanged; only rows whose status changes afterwards are
                    // written on save.
                    dr.Cells["修改状态"].Value = "未修改";
                }

                txt_合计.Text = "合计：" + dgv_Main.Rows.Count.ToString() + "条";//合计
            }

            Common.Draw_DataGridView.DrawRow(dgv_Main);

            dgv_Main.CellValueChanged += dgv_Main_CellValueChanged;//更新以后应再次注册该事件
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            string s_商品编号;

            Parameters.o_TiCheng_Setting o_Setting;

            string s_Error;

            // An empty grid returns silently and leaves the flag as it is.
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            s_商品编号 = "";

            o_Setting = null;

            s_Error = "";

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.Cells["修改状态"].Value.ToString() == "未修改") { continue; }

                // Here the flag means at least one row was written, which picks the message below;
                // it is always cleared at the end.
                bl_是否修改 = true;

                s_商品编号 = dr.Cells["商品编号"].Value.ToString();

                o_Setting = Parameters.db_TiCheng_Setting.GetModel(s_商品编号);

                // With no stored record the row is inserted; otherwise the record is updated by
                // 商品编号.
                if (o_Setting == null)
                {
                    o_Setting = new Parameters.o_TiCheng_Setting();

                    // Convert.ToInt32 throws FormatException if the product number is not numeric.
                    o_Setting.商品编号 = Convert.ToInt32(s_商品编号);

                    o_Setting.提成金额 = Convert.ToDecimal(dr.Cells["提成金额"].Value);

                    o_Setting.条码 = Convert.ToString(dr.Cells["条码"].Value);

                    o_Setting.提成比例 = Convert.ToDecimal(dr.Cells["提成比例"].Value);

                    if (!o_Setting.Insert())
                    {
                        s_Error = s_Error + "新增失败：" + dr.Cells["商品名称"].Value.ToString() + "\r\n";
                    }
                }
                else
                {
                    o_Setting.提成金额 = Convert.ToDecimal(dr.Cells["提成金额"].Value);

                    o_Setting.条码 = Convert.ToString(dr.Cells["条码"].Value);

                    o_Setting.提成比例 = Convert.ToDecimal(dr.Cells["提成比例"].Value);

                    if (!o_Setting.Update("商品编号"))
                    {
                        s_Error = s_Error + "更新失败：" + dr.Cells["商品名称"].Value.ToString() + "\r\n";
                    }
                }

                // The status is reset after each attempt, so the next save skips this row.
                dr.Cells["修改状态"].Value = "未修改";
            }

            if (bl_是否修改)
            {
                if (s_Error != "")
                {
                    MessageBox.Show(s_Error);
                }
                else
                {
                    Success("更新成功");
                }
            }
            else
            {
                Success("无需更新");
            }

            bl_是否修改 = false;
        }

    }
}
