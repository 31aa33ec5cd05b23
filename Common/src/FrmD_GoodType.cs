/*
 * Add-or-edit dialog for a goods category. The caller sets _isNew, _EditTypeID and _ParentType
 * before showing it, and Load fills the caption and text boxes from them. btn_Ok_Click checks the
 * name, then builds a new o_GoodsType or reloads the edited one into _oGoodsType. It writes
 * nothing to storage itself; the caller reads _oGoodsType once the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_GoodType : FrmBaseDialog
    {
        public bool _isNew = true;
        public int _EditTypeID = 0;
        /// <summary>
        /// A null parent gives the new category 上级ID 0.
        /// </summary>
        public o_GoodsType _ParentType = null;
        /// <summary>
        /// Read it only when the dialog returns OK, because a failed duplicate check in edit mode
        /// leaves it set.
        /// </summary>
        public o_GoodsType _oGoodsType = null;
        #region 构造及属性

        public FrmD_GoodType()
        {
            InitializeComponent();
        }
      
        private void FrmD_GoodType_Load(object sender, EventArgs e)
        {
            if (_isNew)
            {
                lb_Caption.Text = "新增商品类别";
                txt_编号.Text = "自动生成";
            }
            else
            {
                lb_Caption.Text = "修改商品类别";
                // If no row matches the ID, both boxes stay empty.
                o_GoodsType oType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (null != oType)
                {
                    txt_名称.Text = oType.名称;
                    txt_编号.Text = oType.分类编号;
                }
            }
            txt_名称.Focus();
        }

        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Trim only rejects blank input; the stored name keeps any surrounding spaces.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称不可为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_isNew)
            {
                o_GoodsType oType = new o_GoodsType();
                // 上级ID is set before is名称重复, because that check receives the whole object.
                oType.上级ID = (null == _ParentType ? 0 : _ParentType.分类ID);
                oType.名称 = txt_名称.Text;
                if (biz_GoodsType.is名称重复(oType))
                {
                    MessageBox.Show("名称重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
                string newCode = new db_GoodsType().Get新编号(_ParentType);//获取编号
                // "-1" is the value Get新编号 returns when no code is left under this parent.
                if (newCode == "-1")
                {
                    MessageBox.Show("类别编号已用完，无法新增!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btn_Ok.Focus();
                    return;
                }
                oType.分类编号 = newCode;

                //获取新序号
                o_GoodsType oTemp = biz_GoodsType.Query_oByCond("1=1 order by 序号 desc");
                // Takes the highest 序号 across all categories plus one, e.g. 7 gives 8; an empty
                // table gives 1.
                oType.序号 = (null == oTemp ? 1 : (oTemp.序号 + 1));
                _oGoodsType = oType;
            }
            else
            {
                _oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
                if (null == _oGoodsType)
                {
                    MessageBox.Show("请先选择或创建一个类别!");
                    return;
                }
                _oGoodsType.名称 = txt_名称.Text;
                if (biz_GoodsType.is名称重复(_oGoodsType))
                {
                    MessageBox.Show("名称重复!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_名称.Focus();
                    return;
                }
            }
            // btn_Ok has DialogResult None, so only this line closes the dialog; every early
            // return keeps it open.
            DialogResult = DialogResult.OK;
        }



        /// <summary>
        /// 按下ESC建关闭窗体
        /// </summary>
        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus is set again here because the call in Load runs before the form is visible.
            txt_名称.Focus();
        }

    }
}
