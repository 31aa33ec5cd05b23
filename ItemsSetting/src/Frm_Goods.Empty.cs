using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

using Frame;
using Common;
using RightManage;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {

        #region --初始化
        #endregion

        #region --过程方法

        #endregion

    }
}
