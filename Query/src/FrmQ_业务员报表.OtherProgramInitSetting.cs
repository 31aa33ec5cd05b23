/*
 * Sets the form's starting state. The date range is initialised and switched to a vertical layout,
 * and the group filter starts unchecked and hidden.
 */
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        #region 初始设定
        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitSetting()
        {
            dateInterval1.InitSetting();
            dateInterval1._IsHorizontal = false;

            柜组_CheckBox.Checked = false;
            柜组_ComboBox.Visible = false;
            // Operators with the Enabled right on Q_柜组业务员统计 see the group checkbox. The dropdown
            // stays hidden in both branches.
            if (biz_Right.os_NowOperatorRights.HaveRight("Q_柜组业务员统计", "Enabled"))
            {
                柜组_CheckBox.Visible = true;
                柜组_ComboBox.Visible = false;
            }
            else
            {
                柜组_CheckBox.Visible = false;
                柜组_ComboBox.Visible = false;
            }
        }
        #endregion
    }
}
