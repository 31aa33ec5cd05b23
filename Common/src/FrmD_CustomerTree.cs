/*
 * Add-or-edit dialog for one o_CustomerTree record. The caller sets _isNew, _EditTypeID and, for
 * new items, _ParentType before showing it. Load fills the boxes, and OK checks that the name is
 * non-empty and not a duplicate. OK then builds or reloads _oCustomerTree with the entered name
 * and returns DialogResult.OK. Nothing here saves the record; the caller reads _oCustomerTree
 * afterwards.
 */
using System;

using System.Windows.Forms;
using Parameters;
namespace Common
{
    public partial class FrmD_CustomerTree : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Load reads this, so it must be set before the form is shown.
        /// </summary>
        public bool _isNew = true; //新增true ,修改false.
        public int _EditTypeID;

        /// <summary>
        /// Null means a top-level item: 上级ID becomes 0 and the duplicate check spans every code.
        /// </summary>
        public o_CustomerTree _ParentType;
        /// <summary>
        /// Stays null unless OK passes validation; the caller reads it after DialogResult.OK.
        /// </summary>
        public o_CustomerTree _oCustomerTree;
        public FrmD_CustomerTree()
        {
            InitializeComponent();
        }
      

        private void FrmD_CustomerTree_Load(object sender, EventArgs e)
        {
            //初始化
            if (_isNew)
            {
                lb_Caption.Text = "菜单新增"; //新增
                // Placeholder only, since the box is read-only; the real code is assigned on OK.
                txt_编号.Text = "自动生成";
            }
            else
            {
                lb_Caption.Text = "菜单修改";  //修改

                // If no record is found, both boxes stay empty.
                o_CustomerTree oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                if (oCustomerTree != null)
                {
                    txt_编号.Text = oCustomerTree.分类编号;
                    txt_名称.Text = oCustomerTree.名称;
                }
            }
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region  效验

            // Whitespace-only names are rejected, but the untrimmed text is what gets stored.
            if ("" == txt_名称.Text.Trim())
            {
                MessageBox.Show("名称不能为空，请输入！", "提示",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            if (_isNew)
            {
                // LIKE prefix: a parent code "01" gives "01%", so only names under that branch
                // count; with no parent, "%" matches all.
                string parentCode = "%";
                if (_ParentType != null)
                {
                    parentCode = _ParentType.分类编号 + "%";
                }
                if (biz_CustomerTree.Query_oByCond("分类名称 ='" + txt_名称.Text.Replace("'", "''") + "' and 分类名称<>'总分类' and Type2ID like '" + parentCode + "'") != null)
                {
                    MessageBox.Show("重复！在该分类中已经有该名称了，请更换名称！", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    txt_名称.Focus();
                    return;
                }
            }
            else
            {       
                    // Edits check the whole tree, excluding the record itself by ID, not just its
                    // branch.
                    o_CustomerTree oEditCustomerTree = biz_CustomerTree.Query_oByCond("分类名称 ='" + txt_名称.Text.Replace("'", "''") + "' and 分类名称<>'总分类'  and 分类ID<>" + _EditTypeID.ToString());
                    if (oEditCustomerTree != null)
                    {
                        MessageBox.Show("重复！在该分类中已经有该名称了，请更换名称！", "提示",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        txt_名称.Focus();
                        return;
                    }
            }

            #endregion

            if (_isNew)
            {
                _oCustomerTree = new o_CustomerTree();
                _oCustomerTree.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
                _oCustomerTree.名称 = txt_名称.Text;
                _oCustomerTree.分类编号 = (new db_CustomerTree()).Get新编号(_ParentType);

                // 序号 is the 总分类 record's 序号 plus one (5 gives 6), or 1 if that record is absent.
                o_CustomerTree FevAllTypeTTT = biz_CustomerTree.Query_oByCond("分类名称 ='总分类' ");
                if (FevAllTypeTTT != null)
                {
                    _oCustomerTree.序号 = FevAllTypeTTT.序号 + 1;
                }
                else
                {
                    _oCustomerTree.序号 = 1;
                }
            }

            else
            {
                // Reloaded so that its other fields keep their stored values and only 名称 changes.
                _oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                _oCustomerTree.名称 = txt_名称.Text;

            }
            // Only this closes the dialog, since btn_Ok's DialogResult is None; failed checks
            // return above and leave it open.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            // Reaches the form because KeyPreview is on.
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            // Repeated here because focus set during Load happens before the form is visible.
            txt_名称.Focus();
        }
    }
}
