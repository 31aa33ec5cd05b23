/*
 * Handles the wizard's back button: it moves the tab control back one page, resets the import
 * controls and total, and discards any loaded sheet data.
 */
using System;
using System.Windows.Forms;
using Common;
using System.Data.SqlClient;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.AdvTree;
using DevComponents.Editors;
using System.Windows.Forms;
using Frame;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 导入Excel表格
    /// </summary>
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                this.btn_下一步.Enabled = true;
            }
            else
            {
                this.btn_上一步.Enabled = false;
                this.btn_下一步.Enabled = true;
            }

            // This is checked after stepping back, so landing on the first page (index 1 to 0)
            // also disables the back button.
            if (tabControl1.SelectedTabIndex == 0)
            {
                this.btn_上一步.Enabled = false;
            }

            this.btn_导入数据.Enabled = this.btn_全不选.Visible = this.btn_全选.Visible = false;
            lb_合计.Visible  = txt_合计.Visible = false;
            // Category selection follows the import button's visibility, which is left as it was;
            // only its Enabled state was cleared above.
            this.btn_选择分类.Visible = this.btn_导入数据.Visible;

            lb_商品分类提示.Text = "";

            // Dropping the loaded table also clears the sheet list and the file path, so the file
            // must be chosen again before going forward.
            if (this._dt_XmlDataTable != null)
            {
                this.cb_ExcelWorkSheet.DataSource = null;
                this.cb_ExcelWorkSheet.Items.Clear();
                this.txt_Excel文件路径.Text = "";

                this._dt_XmlDataTable = null;
            }
        }
    }
}
