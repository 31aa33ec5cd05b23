/*
 * Lists goods with their percentage commission and per-item commission, lets the user edit them in
 * dgv_Main, and writes edited rows back. Load sets column types, refreshes the category tree and
 * the query columns, fills the grid through refresh_Dgv, clicks the salesperson query button and
 * passes false to setDgv_是否允许排序. refresh_Dgv builds a filter from the selected category, the name,
 * pinyin-code and barcode boxes, the btn_查询 condition and the checkbox, then copies the query
 * result into the grid. Rows whose 修改标记 cell is non-empty are saved by btn_保存_Click, which also
 * clears the bl_是否修改 flag that refresh_Dgv checks before reloading.
 */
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
            InitializeComponent();
        }

        private void Frm_提成设置_Load(object sender, EventArgs e)
        {
            // Each cell then holds a string or decimal of the stated type, matching the values
            // copied in by refresh_Dgv.
            dgv_Main.Columns["商品ID"].ValueType = typeof(string);
            dgv_Main.Columns["品名"].ValueType = typeof(string);
            dgv_Main.Columns["品牌"].ValueType = typeof(string);
            dgv_Main.Columns["规格"].ValueType = typeof(string);
            dgv_Main.Columns["单位"].ValueType = typeof(string);
            dgv_Main.Columns["售价"].ValueType = typeof(decimal);
            dgv_Main.Columns["百分比提成"].ValueType = typeof(decimal);
            dgv_Main.Columns["单品提成"].ValueType = typeof(decimal);
            dgv_Main.Columns["条码"].ValueType = typeof(string);
            dgv_Main.Columns["修改标记"].ValueType = typeof(string);

            // Without the blank new row, Rows.Count counts only loaded goods, both for the total
            // text and in the save loop.
            dgv_Main.AllowUserToAddRows = false;
            dgv_业务员.AllowUserToAddRows = false;

            GoodsTypeTree.Refresh_Tree();
            btn_查询.refresh_Dgv所有列();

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

            // With unsaved edits, OK runs the save handler, which clears the flag; Cancel only
            // clears the flag, and those edits are lost when the rows are cleared below.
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

            // Filling the cells below therefore does not raise dgv_Main_CellValueChanged once per
            // loaded value.
            dgv_Main.CellValueChanged -= dgv_Main_CellValueChanged;//更新之前应该把原来注册的事件给清空 

            // The level-0 root node, a node with no Tag, or a category with 分类ID of zero or less
            // adds no category filter.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType o_GoodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;

                if (o_GoodsType.分类ID > 0)
                {
                    // Prefix match: 分类编号 "01" gives like '01%', so every code starting with 01 is
                    // included; doubling single quotes keeps the text inside the SQL literal.
                    s_Where = s_Where + " (分类编号 like '" + o_GoodsType.分类编号.Replace("'", "''") + "%' ) and ";
                }
            }

            if (txt_品名.Text.Trim() != "")
            {
                s_Where = s_Where + " (品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%' ) and ";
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
            // string. Example: name "奶" gives " (品名 like '%奶%' ) and  " followed by that
            // condition.
            s_Where = s_Where + " " + btn_查询.getWhere();

            if (chk_仅显示设置商品.Checked == true)
            {
                // This clause begins with "and", so it is joined after the btn_查询 condition.
                s_Where = s_Where + " and  已设置 =1";
            }

            DataSet ds = new Parameters.db_TiCheng_Setting().DsQuery(s_Where);

            dgv_Main.Rows.Clear();

            // A null result clears the total box and leaves the grid empty, since the rows were
            // already cleared.
            if (ds == null)
            {
                txt_合计.Text = "";//将合计框的值去掉
            }
            else
            {
                // One grid row is added per result row and filled cell by cell by column name.
                for (int i_Incre = 0; i_Incre < ds.Tables[0].Rows.Count; i_Incre++)//给DGV赋值 
                {
                    dgv_Main.Rows.Add();

                    DataGridViewRow dr = dgv_Main.Rows[dgv_Main.RowCount - 1];

                    dr.Cells["商品ID"].Value = ds.Tables[0].Rows[i_Incre]["商品ID"];

                    dr.Cells["品名"].Value = ds.Tables[0].Rows[i_Incre]["品名"];

                    dr.Cells["品牌"].Value = ds.Tables[0].Rows[i_Incre]["品牌"];

                    dr.Cells["规格"].Value = ds.Tables[0].Rows[i_Incre]["规格"];

                    dr.Cells["售价"].Value = ds.Tables[0].Rows[i_Incre]["售价"];

                    dr.Cells["百分比提成"].Value = ds.Tables[0].Rows[i_Incre]["百分比提成"];

                    dr.Cells["单品提成"].Value = ds.Tables[0].Rows[i_Incre]["单品提成"];

                    dr.Cells["单位"].Value = ds.Tables[0].Rows[i_Incre]["单位"];

                    dr.Cells["条码"].Value = ds.Tables[0].Rows[i_Incre]["条码"];

                    dr.Cells["备注"].Value = ds.Tables[0].Rows[i_Incre]["备注"];

                    // Loaded rows start unchanged; only rows whose mark is set afterwards are
                    // written on save.
                    dr.Cells["修改标记"].Value = "";
                }

                txt_合计.Text = "合计：" + dgv_Main.Rows.Count.ToString() + "条";//合计
            }

            dgv_Main.CellValueChanged += dgv_Main_CellValueChanged;//更新以后应再次注册该事件
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            Parameters.o_TiCheng_Setting o_Setting;

            string s_Error;

            // An empty grid returns without a message and leaves bl_是否修改 as it was.
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            bool bl_已保存 = false;

            s_Error = "";

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // Convert.ToString turns a null mark into "", so rows never marked are skipped as
                // well.
                if (Convert.ToString(dr.Cells["修改标记"].Value) == "") { continue; }

                // At least one row was written, which picks the message below.
                bl_已保存 = true;

                o_Setting = new Parameters.o_TiCheng_Setting();

                o_Setting.商品ID = DataType.int_from_obj(dr.Cells["商品ID"].Value);

                o_Setting.百分比提成 = DataType.decimal_from_obj(dr.Cells["百分比提成"].Value);

                o_Setting.单品提成 = DataType.decimal_from_obj(dr.Cells["单品提成"].Value);

                // With no stored record the row is inserted; otherwise the record of the goods is
                // updated.
                if (!Parameters.biz_TiCheng_Setting.Save(o_Setting))
                {
                    // Failures are gathered as one line per goods name and shown together after
                    // the loop.
                    s_Error = s_Error + "保存失败：" + Convert.ToString(dr.Cells["品名"].Value) + "\r\n";
                }

                // The mark is reset after each attempt, so the next save skips this row.
                dr.Cells["修改标记"].Value = "";
            }

            // Three outcomes: nothing marked gives "无需更新", any failure shows the collected list,
            // otherwise "更新成功".
            if (bl_已保存)
            {
                if (s_Error != "")
                {
                    MessageBox.Show(s_Error);
                }
                else
                {
                    MessageBox.Show("更新成功");
                }
            }
            else
            {
                MessageBox.Show("无需更新");
            }

            // The flag is cleared even when some rows failed, so refresh_Dgv will not prompt again
            // for them.
            bl_是否修改 = false;
        }

    }
}
