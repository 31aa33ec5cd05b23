/*
 * Gives the form a parameterless constructor whose only step is calling InitializeComponent.
 */
using System.Windows.Forms;
using Common;
using RightManage;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        public Frm_LibPOS()
        {
            InitializeComponent();

        }

    }
}
