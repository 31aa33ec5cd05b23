/*
 * Supplies the dialog's parameterless constructor, which only sets up the form's designer-built
 * controls.
 */
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Frame;
using DevComponents.DotNetBar.SuperGrid;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        public FrmD_公共付款对话框()
        {
            // Controls exist only after this call, so later constructor code must follow it.
            InitializeComponent();
        }}}
