/*
 * Lists goods in a grid filtered by a category tree, a name box, a barcode box, a special-price
 * combo and a query control, and saves edited 默认进价 values back to each goods record. Load removes
 * version-specific columns, refreshes the tree and query control, then calls Refresh_dgv, which
 * builds one SQL string from the filters and binds the result to _dt_售价. Editing the 90712 column
 * writes a status marker into the row. isDgv_数据修改了 scans for that marker, and the save button
 * updates only marked rows. Before reloading or closing, the user is offered a save while marked
 * rows exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using RightManage;
using Parameters;
using DevComponents.DotNetBar.Controls;


namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        #region --构造函数--
        public Frm_默认进价管理()
        {
            this.InitializeComponent();
        }
        #endregion

        #region --窗口事件--

        private void Frm_默认进价管理_Load(object sender, EventArgs e)
        {
            dgv_售价.AutoGenerateColumns = false;
            if (global_Set.en_版本名称.ToString() == GetString(88072))
            {
                dgv_售价.Columns.Remove(GetString(90514));
                dgv_售价.Columns.Remove(GetString(90526));
                dgv_售价.Columns.Remove(GetString(90538));
            }
            if (global_Set.en_版本名称.ToString() == GetString(88550))
            {
                dgv_售价.Columns.Remove(GetString(89112));
            }
            // The combo text is set before the first Refresh_dgv so that its special-price filter
            // sees a starting value.
            cb_是否特价.Text = GetString(89132);
            // The tree and the query control are refreshed first because Refresh_dgv reads the
            // selected node and Query_查询.getWhere().
            Tree_售价.Refresh_Tree();
            Query_查询.refresh_Dgv所有列();
            Refresh_dgv();
        }

        private void Frm_默认进价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }

        private void Frm_默认进价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            // e.Cancel is never set, so the form closes whether the user confirms or cancels;
            // cancelling drops the unsaved edits.
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show(GetString(89144), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }
        }
        #endregion

        #region --私有函数--
        /// <summary>
        /// 判断显示售价中的数据是否修改
        /// </summary>
        /// <returns></returns>
        private bool isDgv_数据修改了()
        {
            // A null table counts as unmodified; the save button nulls it so that its own reload
            // does not prompt again.
            if (_dt_售价 == null) return false;
            foreach (DataGridViewRow dgvr in dgv_售价.Rows)
            {
                if (Convert.ToString(dgvr.Cells[GetString(89174)].Value) == GetString(89186))//状态为已修改的记录
                {
                    return true;
                }
            }
            return false;
        }

        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            int CurIndex;
            // Enter moves right one column instead of down. With 6 columns, Enter at index 3 moves
            // to 4; at index 4, 4 < 4 fails, so the key gets default handling.
            if (e.KeyCode == Keys.Return)
            {
                CurIndex = dgv_售价.CurrentCell.ColumnIndex;
                if (CurIndex < dgv_售价.Columns.Count - 2)
                {
                    CurIndex++;
                    dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[CurIndex];
                    e.Handled = true;
                }
            }
        }



        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_dgv();
        }

        private void Refresh_dgv()
        {
            string Sql = "";
            Parameters.o_GoodsType Typeid;
            // Rebinding replaces the rows and loses their markers, so the save prompt comes before
            // the query.
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show(GetString(89144), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }
            Sql = GetString(872);
            // Only a non-root node carrying a tag narrows by category; the root node (level 0) or
            // no selection lists every category.
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                Typeid = (o_GoodsType)Tree_售价.SelectedNode.Tag;

                // A 分类ID of 0 or below adds no category condition.
                if (Typeid.分类ID > 0)
                {
                    Sql = Sql + GetString(89192) + Typeid.分类编号 + GetString(970);
                }
            }
            if (txt_品名.Text.Trim() != "")
            {
                // Apostrophes are doubled so the name stays inside a quoted SQL literal; the same
                // value fills two conditions.
                string Name = txt_品名.Text.Trim().Replace("'", "''");
                Sql = Sql + GetString(93108) + Name + GetString(89284) + Name + GetString(1052);
            }
            if (txt_条码.Text.Trim() != "")
            {
                Sql = Sql + GetString(89322) + CommonFunction.sBianMa_Cond(txt_条码.Text);
            }
            // Each of the two recognised combo texts appends its own clause; any other text adds
            // none.
            if (cb_是否特价.Text == GetString(89336))
            {
                Sql += GetString(89348);
            }
            if (cb_是否特价.Text == GetString(89382))
            {
                Sql = Sql + GetString(89396);
            }

            // The query control's condition and the closing fragment are always appended last,
            // after the optional filters.
            Sql = Sql + GetString(89322) + Query_查询.getWhere();
            Sql += GetString(89430);

            System.Data.DataSet ds = new db_Goods().Select_商品售价ByCond(Sql);

            // A null DataSet clears both the grid and the total box; otherwise the first table is
            // bound and its row count is shown.
            if (ds != null)
            {
                _dt_售价 = ds.Tables[0];
            }
            else
            {
                _dt_售价 = null;
            }
            if (_dt_售价 != null)
            {
                dgv_售价.DataSource = _dt_售价;
                txt_合计售价.Text = GetString(89490) + _dt_售价.Rows.Count.ToString();
            }
            else
            {
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
            }
        }

        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            if (dgv_售价.Rows.Count < 1) return;
            if (!isDgv_数据修改了())
            {
                MessageBox.Show(GetString(89504), GetString(2882));
                return;
            }

            foreach (DataGridViewRow dgvr in dgv_售价.Rows)
            {
                int goodsid;
                o_Goods gs;
                if (Convert.ToString(dgvr.Cells[GetString(89174)].Value) != GetString(89186)) continue;//跳过没修改的记录
                // Rows whose id converts to a value below 1, or whose goods record is not found,
                // are skipped silently.
                goodsid = Convert.ToInt32(dgvr.Cells[GetString(89524)].Value.ToString());
                if (goodsid < 1) continue;
                gs = biz_Goods.Query_oByID(goodsid.ToString());//方法获取对象）
                if (gs == null) continue;
                gs.默认进价 = Convert.ToDecimal(dgvr.Cells[GetString(90712)].Value);
                //对实例对属性（仅修改了进价才保存）

                if (biz_Goods.Modify(gs, GetString(90712))) continue;
                // A failed Modify shows the goods id and moves on; the final message appears after
                // the loop either way.
                MessageBox.Show(GetString(93144) + goodsid.ToString());
            }
            CommonFunction.MessageBox(GetString(89644));
            // Nulling the table first makes isDgv_数据修改了 return false, so Refresh_dgv reloads
            // without asking to save.
            _dt_售价 = null;
            Refresh_dgv();
        }

        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(GetString(89710));
            // The editor's text is cleared so that the rejected entry is not left in the cell.
            if (dgv_售价.EditingControl != null)
            {
                dgv_售价.EditingControl.Text = "";
            }
            dgv_售价.Focus();
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // No keys are intercepted here; every key goes to the base form.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the 90712 column set the marker, so changes in other columns are never
            // saved.
            if (dgv_售价.Columns[e.ColumnIndex].Name == GetString(90712))
            {
                dgv_售价.Rows[e.RowIndex].Cells[GetString(89174)].Value = GetString(89186);//使用单元格的值修改事件记录状态
            }
        }

        /// <summary>
        /// 有选择记录
        /// </summary>
        /// <returns></returns>
        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        internal static string GetString(int id)
        {
            // Column names, messages and SQL fragments all come through these ids, so the marking
            // code and the scanning code must use the same id, 89174, for the status cell.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        bool is选择记录()
        {
            // Returns true at the first row whose 89740 cell is non-null and differs from the 2352
            // text; an empty grid returns false.
            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                if (item.Cells[GetString(89740)].Value == null) continue;

                if (item.Cells[GetString(89740)].Value.ToString() == GetString(2352)) continue;

                return true;
            }

            return false;
        }
    }
}
