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
            this.dgv_Main.ContextMenuStrip = this.Menu_功能;
        }

        #region 窗体加载
        void FrmQ_Goods_Load(object sender, EventArgs e)
        {
            _FrmD_商品图片 = new FrmD_商品图片();
            // As an owned form, the image dialog is minimized and closed together with this
            // window.
            this.AddOwnedForm(_FrmD_商品图片);
            _FrmD_商品图片._groupName = this.GetType().FullName;
            _FrmD_商品图片.is_保存 = false;

            this.Query_商品.BindControl();

            if (global_Set.en_版本名称 == en_软件版本.合作版)
            {
                MenuItem_显示图片.Visible = false;
            }

            setControl();

            if (!Global_Set.is_权限)
            {
                // The item is removed rather than hidden, so it cannot be made visible again while
                // this form is open.
                this.Menu_功能.Items.Remove(批量条码生成ToolStripMenuItem);
            }
        }
        #endregion

        #region 设置控件状态
        public void setControl()
        {
            // The special user only loses one column and never the three restricted ones. When
            // is_保存 is set, nothing is hidden for anyone.
            if (Global_Set.登入用户名 == 特定用户名)
            {
                if (dgvToolButton1.is_保存) { return; }
                dgv_Main.Columns[特定用户隐藏列名].Visible = false;
                return;
            }

            if (dgvToolButton1.is_保存) { return; }
            dgv_Main.Columns[受限列名1].Visible = false;
            dgv_Main.Columns[受限列名2].Visible = false;
            dgv_Main.Columns[受限列名3].Visible = false;
        }
        #endregion

        #region 窗体显示
        void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // This is set before the first refresh, so binding cannot add columns beyond the
            // designed ones.
            dgv_Main.AutoGenerateColumns = false;
            GoodsTypeTree.InitData();
            cb_数量显示类型.SelectedIndex = 0;
            isloaded = true;
            // The list first opens showing only goods that are not disabled.
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = 按钮文本_非停用;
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
        private void Add(bool IsCopyNew)
        {
            if (IsCopyNew)
            {
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (null == this.dgv_Main.CurrentRow)
                {
                    return;
                }

                string 商品ID = this.dgv_Main.CurrentRow.Cells[关联键_商品ID].Value.ToString();
                // Convert.ToInt32 throws if the ID cell is not numeric.
                _商品ID = Convert.ToInt32(商品ID);

                Parameters.o_Goods o_Goods = (Parameters.o_Goods)Goods_Manage.Get_商品(商品ID);
                if (o_Goods == null)
                {
                    MessageBox.Show(商品不存在提示);
                    return;
                }

                // The copy starts with zero stock rather than the source item's quantity.
                o_Goods._GoodsStock = 0;

                FrmD_InputGoods frmD_InputGoods = new FrmD_InputGoods();
                frmD_InputGoods._strOperatorType = CopyNew;
                frmD_InputGoods._oGoods = o_Goods;
                frmD_InputGoods._GoodsTypeName = this.dgv_Main.CurrentRow.Cells[关联键_类别名称].Value.ToString();
                frmD_InputGoods._GoodsTypeNumber = this.dgv_Main.CurrentRow.Cells[关联键_类别编码].Value.ToString();

                // The grid reloads only when the dialog is confirmed.
                if (frmD_InputGoods.ShowD() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                this.RefreshData();
                return;
            }

            FrmD_InputGoods frmInputGoodsNew = new FrmD_InputGoods();
            frmInputGoodsNew._strOperatorType = AddNew;
            frmInputGoodsNew._oGoods = null;

            if (this.GoodsTypeTree.SelectedNode != null)
            {
                // Only nodes below the root carry an o_GoodsType in Tag. At the root, the dialog
                // opens with no category filled in.
                if (this.GoodsTypeTree.SelectedNode.Level >= 1)
                {
                    frmInputGoodsNew._GoodsTypeNumber = ((Parameters.o_GoodsType)this.GoodsTypeTree.SelectedNode.Tag)._GoodsTypeNumber;
                    frmInputGoodsNew._GoodsTypeName = this.GoodsTypeTree.GetNodeName(this.GoodsTypeTree.SelectedNode);
                }
            }

            if (frmInputGoodsNew.ShowD() == System.Windows.Forms.DialogResult.Cancel)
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

            string 商品ID = this.dgv_Main.CurrentRow.Cells[关联键_商品ID].Value.ToString();

            _商品ID = Convert.ToInt32(商品ID);

            Parameters.o_Goods o_Goods = (Parameters.o_Goods)Goods_Manage.Get_商品(商品ID);
            if (o_Goods == null)
            {
                MessageBox.Show(商品不存在提示);
                return;
            }

            FrmD_InputGoods frmD_InputGoods = new FrmD_InputGoods();
            frmD_InputGoods._oGoods = o_Goods;
            frmD_InputGoods._strOperatorType = Modify;
            frmD_InputGoods._GoodsTypeName = this.dgv_Main.CurrentRow.Cells[关联键_类别名称].Value.ToString();
            frmD_InputGoods._GoodsTypeNumber = this.dgv_Main.CurrentRow.Cells[关联键_类别编码].Value.ToString();
            if (frmD_InputGoods.ShowD() == System.Windows.Forms.DialogResult.Cancel)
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

            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Deletion acts on the first selected row, not on CurrentRow, so with several rows
            // selected only one item is handled.
            string 商品ID = this.dgv_Main.SelectedRows[0].Cells[关联键_商品ID].Value.ToString();

            Parameters.o_Goods o_Goods = (Parameters.o_Goods)Goods_Manage.Get_商品(商品ID);
            if (o_Goods == null)
            {
                // Unlike edit and copy, a missing item here is skipped without a message.
                return;
            }

            // An empty string means the item is not in use. Any other text is the reason it is,
            // and deletion stops there.
            string 检查结果 = (string)Goods_Manage.Check_商品使用(o_Goods._GoodsID);
            if (检查结果 != "")
            {
                MessageBox.Show(检查结果);
                return;
            }

            // Confirmation comes after the usage check, so the user is never asked about an item
            // that cannot be deleted.
            if (MessageBox.Show(删除提示_前 + o_Goods._GoodsName + 删除提示_后, 提示标题, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // A non-empty result is an error message, and the grid is left unrefreshed.
            string 删除结果 = (string)Goods_Manage.Delete_商品(商品ID);
            if (删除结果 != "")
            {
                MessageBox.Show(删除结果);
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
            非停用,
            含停用,
            非套装
        }
    }
}
