/*
 * Shows a tip dialog: the caller sets _TipText before showing it, Load copies it into the label,
 * and OK records the checkbox state in _NoTip for the caller to read.
 */
using System;
using System.Windows.Forms;

// 主要功能: 显示操作提示

namespace ItemsSetting
{
    /// <summary>
    /// 操作提示类
    /// </summary>
    public partial class FrmD_Tips : Frame.FrmBaseDialog
    {
        #region 字段
        /// <summary>
        /// 是否不再显示该提示
        /// </summary>
        public bool _NoTip;

        /// <summary>
        /// 提示文本
        /// </summary>
        public string _TipText;
        #endregion

        #region 构造
        public FrmD_Tips()
        {
            _TipText = "";
            InitializeComponent();
        }
        #endregion

        #region -------------------------------------------- 方法 -

        #region  Form 事件

        /// <summary>
        /// 载入
        /// </summary>
        private void FrmD_Tips_Load(object sender, EventArgs e)
        {
            // Read once at load, so later changes to _TipText are not shown.
            lb_Text.Text = _TipText;
        }

        /// <summary>
        /// 确定按钮
        /// </summary>        
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only OK writes this; closing otherwise leaves _NoTip false.
            _NoTip = chk_不再提示.Checked;
        }
        #endregion

        #endregion
    }
}
