/*
 * Event handlers for the goods grid's context menu and filter controls. The bulk actions
 * (category, alert floor, barcodes, points amount) read 商品ID from every row currently in dgv_Main,
 * not only the selected ones, and hand the resulting o_Goods objects to biz_Goods or a dialog. On
 * success each calls RefreshData so the grid reloads. The filter menu items store a enum_特定商品
 * value in _enum_特定商品类型 and relabel the button before refreshing, so the reload runs with the new
 * filter.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        void MenuItem_显示图片_Click(object sender, EventArgs e)
        {
            // Acts only while the picture window is hidden; clicking again while it is open does
            // nothing.
            if (!_FrmD_商品图片.Visible)
            {
                _FrmD_商品图片.Visible = true;
                // The caption is the current row's 商品ID, or a no-match message when the grid has
                // no current row.
                _FrmD_商品图片.Text = dgv_Main.CurrentRow == null ? "无匹配结果！" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                // The now open window shows the current row's picture, as on every later row change.
                dgv_Main_SelectionChanged(sender, e);
            }
        }

        void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right press on a data row (RowIndex -1 is the header) makes the clicked cell
            // current, so the context menu acts on that row.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                // Failures are swallowed; for example, a click on the row header gives ColumnIndex
                // -1, and Cells[-1] throws.
                try
                {
                    DataGridViewCell cell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A hidden cell cannot become CurrentCell (WinForms throws), hence the check.
                    if (cell.Visible)
                        dgv_Main.CurrentCell = cell;
                }
                catch (Exception)
                { }
            }

            // A left press stores the X offset within the cell as the drag origin.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex >= 0)
            {
                //拖动
                _拖动原点x = e.X;
            }
        }

        void 设定商品分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid returns before any dialog is shown.
            if (dgv_Main.Rows.Count == 0)
                return;
            FrmD_SelectGoodsType o = new FrmD_SelectGoodsType();
            o._CheckBoxes = false;
            if (o.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<o_Goods> y = new List<o_Goods>();
                o_GoodsType _o = o._oGoodsType;
                // Every listed row gets the chosen 分类编号; for example, a filter showing 3 rows
                // updates exactly those 3 goods in one call.
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    o_Goods _oo = new o_Goods();
                    // The ID is parsed from the cell text, so a null cell value would throw here.
                    _oo.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                    _oo.分类编号 = _o.分类编号;
                    y.Add(_oo);
                }
                // RefreshData runs only on success; a false return just shows a generic failure
                // message.
                if (Parameters.biz_Goods.modify分类编码By商品ID(y))
                {
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("设置失败！");
                }
            }
        }

        void 设置预警下限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
                return;
            FrmD_Input预警下限 o = new FrmD_Input预警下限();
            if (o.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            List<o_Goods> y = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Goods _o = new o_Goods();
                _o.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                // All rows get the same 预警下限 value taken from the dialog.
                _o.预警下限 = o._deci_预警下限;
                y.Add(_o);
            }
            if (Parameters.biz_Goods.modify预警下限By商品ID(y))
            {
                RefreshData();
            }
            else
            {
                MessageBox.Show("设置失败！");
            }
            return;
        }

        void 批量条码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other bulk actions there is no empty-grid check, so an empty grid passes
            // an empty list to the dialog.
            List<o_Goods> list_goods = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                o_Goods o = new o_Goods();
                o.商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                o.品名 = dgv_Main.Rows[i].Cells["品名"].Value.ToString();
                list_goods.Add(o);
            }

            FrmD_Goods条码批量生成 _FrmD_Goods条码批量生成 = new FrmD_Goods条码批量生成();
            _FrmD_Goods条码批量生成.list_goods = list_goods;
            if (_FrmD_Goods条码批量生成.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        void 设置积分金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
                return;
            Frame.Frm_InputDialog o = new Frame.Frm_InputDialog()
            {
                CaptionText = "请输入积分金额",
            };
            if (o.ShowDialog() != DialogResult.OK)
                return;
            decimal dec;
            // Rejects non-numeric, zero and negative input, so "0" and "abc" fail while "2.5"
            // passes.
            if (!decimal.TryParse(o.returnText, out dec) || dec <= 0)
            {
                MessageBox.Show("请输入正确的积分金额！");
                return;
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Rows whose ID is below 1 are skipped rather than treated as errors.
                int id = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                if (id < 1)
                    continue;
                // Each record is reloaded and saved on its own, with only the 积分金额 column named in
                // Modify, rather than as one batch.
                o_Goods _o = (o_Goods)Parameters.biz_Goods.Query_oByID(id.ToString());
                if (_o == null)
                    continue;
                _o.积分金额 = dec;
                // The first failure stops the loop, so earlier rows keep the new amount and
                // RefreshData is skipped.
                if (!Parameters.biz_Goods.Modify(_o, "积分金额"))
                {
                    MessageBox.Show(_o.商家编码 + "," + _o.品名 + "," + _o.规格 + " 积分金额设置失败：" + _o.积分金额.ToString());
                    return;
                }
            }
            RefreshData();
            return;
        }

        /// <summary>
        /// Opens Menu_特定商品 anchored at the button's top-left corner, unfolding to the left.
        /// </summary>
        private void btn_特定商品_Click(object sender, EventArgs e)
        {
            //显示 菜单
            Menu_特定商品.Show(btn_特定商品, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.Left);
        }

        private void toolStripMenuItem_全部商品_Click(object sender, EventArgs e)
        {
            // Each filter handler sets the field before RefreshData and relabels the button, so
            // the button always names the active filter.
            _enum_特定商品类型 = enum_特定商品.全部;
            btn_特定商品.Text = "全部商品";
            RefreshData();
        }

        private void toolStripMenuItem_特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.特价;
            btn_特定商品.Text = "特价商品";
            RefreshData();
        }

        private void toolStripMenuItem_非特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非特价;
            btn_特定商品.Text = "非特价商品";
            RefreshData();
        }

        private void toolStripMenuItem_停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.停用;
            btn_特定商品.Text = "停用商品";
            RefreshData();
        }

        private void toolStripMenuItem_非停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "非停用商品";
            RefreshData();
        }

        /// <summary>
        /// Changing the quantity display type only triggers a reload.
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
    }
}
