/*
 * Changes the form's window creation settings so Windows double-buffers the form and its child
 * controls, reducing flicker when they redraw.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Parameters;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {

		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				CreateParams cParams = base.CreateParams;
				// OR-ing adds WS_EX_COMPOSITED and keeps every extended style the base class
				// already set.
				cParams.ExStyle |= 0x02000000;
				return cParams;
			}
		
		}

    }
}
