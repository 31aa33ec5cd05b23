/*
 * Provides a goods maintenance form built around a grid and a category tree. Load creates an owned
 * picture form, sets up the grid columns and applies version and operator-right rules to menus and
 * cost columns. Shown refreshes the tree, picks the default filter and calls RefreshData, which
 * the tree's selection handler also calls. Add, copy and modify each open FrmD_InputGoods with an
 * operation name, a goods object and a category, and refresh the grid unless that dialog returns
 * Cancel. Delete refuses goods that bills use, asks for confirmation and then refreshes.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        public Frm_Goods()
        {
            InitializeComponent();
            // Load may later remove an item from this menu, so the grid's right-click menu can
            // differ by operator.
            this.dgv_Main.ContextMenuStrip = this.Menu_功能;
        }

        #region 窗体加载
        void Frm_Goods_Load(object sender, EventArgs e)
        {
            // The owned picture form gets this form's full type name as its _groupName.
            _FrmD_商品图片 = new FrmD_商品图片();
            this.AddOwnedForm(_FrmD_商品图片);
            _FrmD_商品图片._groupName = this.GetType().FullName;

            this.Query_商品.refresh_Dgv所有列();

            // In the 合作版 edition the MenuItem_显示图片 entry is hidden.
            if (global_Set.en_版本名称 == en_软件版本.合作版)
            {
                MenuItem_显示图片.Visible = false;
            }

            setControl();

            // The item is removed from Menu_功能 rather than hidden, so it stays gone for as long as
            // this form is open.
            if (!biz_Right.os_NowOperatorRights.HaveRight("商品资料", "批量条码生成"))
            {
                this.Menu_功能.Items.Remove(批量条码生成ToolStripMenuItem);
            }
        }
        #endregion

        #region 设置控件状态
        /// <summary>
        /// This method only ever hides columns, so calling it again never makes a hidden column
        /// visible.
        /// </summary>
        public void setControl()
        {
            // An operator with the purchase-price right sees every column; for the others the
            // three cost columns are hidden. When is_保存 is set, nothing is hidden for anyone.
            if (dgvToolButton1.is_保存) { return; }
            if (biz_Right.os_NowOperatorRights.HaveRight("商品资料", "进价查看权")) { return; }
            // Each lookup is by column name, which throws if the grid has no column with that
            // name.
            dgv_Main.Columns["默认进价"].Visible = false;
            dgv_Main.Columns["最低限价"].Visible = false;
            dgv_Main.Columns["普通限价"].Visible = false;
        }
        #endregion

        #region 窗体显示
        void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // With AutoGenerateColumns false, a bound data source adds no columns beyond those the
            // grid already defines.
            dgv_Main.AutoGenerateColumns = false;
            GoodsTypeTree.Refresh_Tree();
            cb_数量显示类型.SelectedIndex = 0;
            isloaded = true;
            // The form opens filtered to 非停用, and the button text is set to match that filter.
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "非停用商品";
            this.RefreshData();
        }
        #endregion

        /// <summary>
        /// 获取树菜单点击后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GoodsTypeTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        #region 添加
        void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
        }
        void btn_复制新增_Click(object sender, EventArgs e)
        {
            this.Add(true);
        }
        /// <summary>
        /// With IsCopyNew true, the goods object comes from the current row; otherwise the dialog
        /// starts with no goods object. Any dialog result other than Cancel triggers RefreshData.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            if (IsCopyNew)
            {
                // Copying does nothing if the grid is empty or has no current row.
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (null == this.dgv_Main.CurrentRow)
                {
                    return;
                }

                string 商品ID = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                // The ID is kept in _商品ID as an int, and the same ID is passed to Query_oByID as a
                // string.
                _商品ID = Convert.ToInt32(商品ID);

                Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(商品ID);
                if (o_Goods == null)
                {
                    MessageBox.Show("商品不存在");
                    return;
                }

                // The copy starts with no stock value rather than the source item's.
                o_Goods.库存总金额 = 0;

                FrmD_InputGoods frmD_InputGoods = new FrmD_InputGoods();
                // The operation name tells the dialog its mode, and the category comes from the
                // row's 分类 and 分类编号 cells.
                frmD_InputGoods._strOperatorType = "复制";
                frmD_InputGoods._oGoods = o_Goods;
                frmD_InputGoods._GoodsTypeName = Convert.ToString(this.dgv_Main.CurrentRow.Cells["分类"].Value);
                frmD_InputGoods._GoodsTypeNumber = Convert.ToString(this.dgv_Main.CurrentRow.Cells["分类编号"].Value);

                if (frmD_InputGoods.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                this.RefreshData();
                return;
            }

            FrmD_InputGoods frmInputGoodsNew = new FrmD_InputGoods();
            frmInputGoodsNew._strOperatorType = "新增";
            frmInputGoodsNew._oGoods = null;

            // The category is preset only when the selected node is at Level 1 or deeper. A root
            // node or no selection leaves it unset, and the node's Tag must be an o_GoodsType.
            if (this.GoodsTypeTree.SelectedNode != null)
            {
                if (this.GoodsTypeTree.SelectedNode.Level >= 1)
                {
                    frmInputGoodsNew._GoodsTypeNumber = ((Parameters.o_GoodsType)this.GoodsTypeTree.SelectedNode.Tag).分类编号;
                    frmInputGoodsNew._GoodsTypeName = ((Parameters.o_GoodsType)this.GoodsTypeTree.SelectedNode.Tag).名称;
                }
            }

            if (frmInputGoodsNew.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            this.RefreshData();
        }
        #endregion

        #region 修改
        void btn_修改_Click(object sender, EventArgs e)
        {
            this.Modification();
        }
        /// <summary>
        /// This follows the copy path with the mode "修改" and keeps the stored 库存总金额.
        /// </summary>
        private void Modification()
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            if (null == this.dgv_Main.CurrentRow)
            {
                return;
            }

            string 商品ID = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();

            _商品ID = Convert.ToInt32(商品ID);

            Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(商品ID);
            if (o_Goods == null)
            {
                MessageBox.Show("商品不存在");
                return;
            }

            FrmD_InputGoods frmD_InputGoods = new FrmD_InputGoods();
            frmD_InputGoods._oGoods = o_Goods;
            frmD_InputGoods._strOperatorType = "修改";
            frmD_InputGoods._GoodsTypeName = Convert.ToString(this.dgv_Main.CurrentRow.Cells["分类"].Value);
            frmD_InputGoods._GoodsTypeNumber = Convert.ToString(this.dgv_Main.CurrentRow.Cells["分类编号"].Value);
            if (frmD_InputGoods.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            this.RefreshData();
        }
        #endregion

        #region 删除
        void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            // Delete reads SelectedRows[0], not CurrentRow as editing does. When several rows are
            // selected, only the first entry in that collection is deleted.
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string 商品ID = this.dgv_Main.SelectedRows[0].Cells["商品ID"].Value.ToString();

            Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(商品ID);
            if (o_Goods == null)
            {
                return;
            }

            // Goods that bills already use cannot be deleted.
            if (Parameters.biz_Goods.QueryGoods_Used(o_Goods.商品ID.ToString()))
            {
                MessageBox.Show("商品" + o_Goods.品名 + "已有业务单据，不能删除！");
                return;
            }

            // Only Cancel stops here; OK goes on to the delete.
            if (MessageBox.Show("确定要删除商品" + o_Goods.品名 + "吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // A failed delete leaves the grid unrefreshed.
            if (!new Parameters.db_Goods().Delete(商品ID))
            {
                MessageBox.Show("删除失败！");
                return;
            }
            this.RefreshData();
        }
        #endregion

        /// <summary>
        /// 枚举特定商品类型
        /// </summary>
        enum enum_特定商品
        {
            /// <summary>
            /// These are the filter values held in _enum_特定商品. Shown starts on 非停用, labelled 非停用商品
            /// on btn_特定商品.
            /// </summary>
            全部,
            特价,
            非特价,
            停用,
            非停用
        }
    }
}
