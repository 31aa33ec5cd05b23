/*
 * Lists goods in a grid, filtered by the category picked in the type tree, by text boxes, by a
 * special-goods mode and by the query panel, and lets a goods row be dragged onto a tree node to
 * change its category. RefreshData builds one SQL condition string and hands it with an optional
 * row limit to db_Goods; the text boxes, combo boxes, import button and drag-drop all end by
 * calling it. The field _商品ID carries a goods ID to reselect across a refresh, and _NoTip
 * remembers whether the confirmation dialog was turned off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        /// <summary>
        /// Every filter is appended as " and ...", so the string only works after the " where 1=1 "
        /// prefix added at the query call.
        /// </summary>
        private void RefreshData()
        {
            string sqlWhere = "";

            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                o_GoodsType goodsType = (o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                if (goodsType.分类ID > 0)
                {
                    // A prefix match, so the goods of the sub-categories are listed too. The root
                    // node (level 0) adds no category filter.
                    sqlWhere = sqlWhere + " and goods.分类编号 like '" + SqlText(goodsType.分类编号) + "%'";
                }
            }
            // With neither limit item selected, strTop stays empty and no row limit is passed.
            string strTop = "";
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                strTop = "top 100";
            }
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                strTop = "top 1000";
            }
            // Blank or whitespace-only boxes add no condition; name and pinyin match anywhere in
            // the field, while the barcode must start with the typed text.
            if (txt_品名.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " and goods.品名 like'%" + SqlText(txt_品名.Text.Trim()) + "%'";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " and goods.拼音码 like'%" + SqlText(txt_拼音码.Text.Trim()) + "%'";
            }
            if (txt_条码.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " and goods.条码 like'" + SqlText(txt_条码.Text.Trim()) + "%'";
            }
            // The default case covers any other mode and adds no condition on special price or
            // disabled state.
            switch (_enum_特定商品类型)
            {
                case enum_特定商品.特价:
                    sqlWhere = sqlWhere + " and goods.是否特价商品=1";
                    break;
                case enum_特定商品.非特价:
                    sqlWhere = sqlWhere + " and goods.是否特价商品=0";
                    break;
                case enum_特定商品.非停用:
                    sqlWhere = sqlWhere + " and goods.已停用=0";
                    break;
                case enum_特定商品.停用:
                    sqlWhere = sqlWhere + " and goods.已停用=1";
                    break;
                default:
                    break;
            }
            // The conditions set in the query panel.
            sqlWhere = sqlWhere + " and (" + Query_商品.getWhere() + ")";
            // The ordering is appended to the condition string itself, so SelectGoodsInfByCond
            // receives it inside its condition argument.
            sqlWhere = sqlWhere + " order by goods.商品ID";

            db_Goods db = new db_Goods();
            DataSet ds = db.SelectGoodsInfByCond(" where 1=1 " + sqlWhere, strTop);
            // With no rows, _商品ID is not reset, so a later refresh that finds rows can still
            // reselect that goods.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_Main.DataSource = null;
                if (_FrmD_商品图片.Visible)
                {
                    _FrmD_商品图片.Show_图片("");
                }
                txt_合计.Text = "";
                return;
            }
            dgv_Main.DataSource = ds.Tables[0];
            txt_合计.Text = "共:" + ds.Tables[0].Rows.Count.ToString();
            // The ID is cleared after one use, so only the next refresh reselects it.
            if (_商品ID > 0)
            {
                CommFun.SelectEditRow(dgv_Main, "商品ID", _商品ID.ToString());
            }
            _商品ID = 0;
        }

        /// <summary>
        /// Doubles each single quote so typed text stays inside the SQL literal, for example O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
        #region Drop
        private void dgv_Main_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Drags start only on single-click moves, because a double click opens the edit
                // form instead.
                if (e.Clicks < 2)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex > -1)
                    {
                        // The row is dragged only after the pointer moves more than 20 pixels
                        // horizontally from the recorded origin x, so small jitters while clicking
                        // do not start a drag.
                        if (Math.Abs(_拖动原点x - e.Location.X) > 20)
                        {
                            dgv_Main.DoDragDrop(dgv_Main.Rows[e.RowIndex], DragDropEffects.Move);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgv_Main_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        #endregion
        #region Drop
        private void GoodsTypeTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragDrop(object sender, DragEventArgs e)
        {
            // The goods moved is taken from the grid's current row, not from the dragged data.
            if (dgv_Main.CurrentRow == null) return;
            o_Goods o = biz_Goods.Query_oByID(dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            if (o == null) return;

            // Drop coordinates arrive in screen space and must be converted to tree coordinates
            // before looking up the node.
            Point newPoint = GoodsTypeTree.PointToClient(new Point(e.X, e.Y));
            TreeNode destinationNode = GoodsTypeTree.GetNodeAt(newPoint.X, newPoint.Y);
            if (destinationNode == null) return;
            if (destinationNode.Tag == null) return;
            o_GoodsType goodsType = (o_GoodsType)destinationNode.Tag;
            if (goodsType == null) return;
            // Nodes without a category object or with 分类ID below 1 are ignored as targets.
            if (goodsType.分类ID < 1) return;

            if (o.分类编号 == goodsType.分类编号)
            {
                MessageBox.Show("商品已经属于类型:" + goodsType.名称 + "，无需修改");
                return;
            }
            // Once the user ticks the dialog's no-tip option, later drops in this form skip the
            // confirmation.
            if (!_NoTip)
            {
                FrmD_Tips ft = new FrmD_Tips();
                string str_原类型 = dgv_Main.CurrentRow.Cells["分类"].Value == null ? "" : dgv_Main.CurrentRow.Cells["分类"].Value.ToString();
                ft._TipText =
                    "确定要修改商品(" + o.品名 + ")的类型:" +
                    str_原类型 + "为:" + goodsType.名称 + "吗？";
                if (ft.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                _NoTip = ft._NoTip;
            }
            o.分类编号 = goodsType.分类编号;
            // Only the 分类编号 column is written.
            if (!biz_Goods.Modify(o, "分类编号"))
            {
                MessageBox.Show("更改信息失败", "失败",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            // The selected row index is kept before the refresh; the moved goods may drop out of a
            // list filtered by its old category, so the same index can then land on a neighbouring
            // row.
            _selectionIdx = dgv_Main.SelectedRows[0].Index;
            RefreshData();

            // If the list shrank, for example index 5 with only 3 rows left, no row is reselected.
            if (_selectionIdx < dgv_Main.Rows.Count)
            {
                dgv_Main.Rows[_selectionIdx].Selected = true;
                dgv_Main.CurrentCell = dgv_Main.Rows[_selectionIdx].Cells["品名"];
            }
        }
        #endregion
        /// <summary>
        /// Each keystroke in these three boxes reruns the whole query.
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_条码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }


        private void cb_是否特价_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes before isloaded is true do not query.
            if (isloaded == true)
            {
                RefreshData();
            }
        }

        private void cb_是否停用_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isloaded == true)
            {
                RefreshData();
            }

        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_商品资料 frm = new Frm_LoadExcel_商品资料();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After a successful import both the category tree and the grid are reloaded.
                GoodsTypeTree.Refresh_Tree();
                RefreshData();
            }

        }


        /// <summary>
        /// Builds an empty price-label table; only 价格 is typed decimal, the other columns take the
        /// default string type.
        /// </summary>
        private DataTable Create_价签表()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("商品ID");
            dt.Columns.Add("品名");
            dt.Columns.Add("条码");
            dt.Columns.Add("规格");
            dt.Columns.Add("价格", Type.GetType("System.Decimal"));
            dt.Columns.Add("正常价格");
            dt.Columns.Add("促销价格");
            dt.Columns.Add("单位");
            dt.Columns.Add("产地");

            dt.Columns.Add("会员价1");
            dt.Columns.Add("会员价2");
            dt.Columns.Add("会员价3");
            return dt;
        }
    }
}
