/*
 * ReLoad runs the shared appearance setup, chooses editable or read-only controls from
 * _WindowState, fills supplier info and sets _Is_InitOk. A setup error is recorded in a flag, and
 * the Shown handler then closes the form after setting first focus.
 */
using System;
using System.Windows.Forms;


using Common;

using Parameters;

using Frame;

using DevComponents.DotNetBar;

using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        private void ReLoad()
        {
            string _errMSG = Init初始化通用外观();

            if (_errMSG != "")
            {
                MessageBox.Show(_errMSG);
                // Frm_InLib_Edit_Shown checks this flag to close the form.
                _Is加载票时发生异常 = true;
            }

            if (_WindowState == "窗口新增")
            {
                setControlsEdit();
            }
            else if (_WindowState == "窗口修改")
            {
                setControlsEdit();
            }
            else if (_WindowState == "窗口只读")
            {
                // Only "窗口只读" gives read-only controls; any other state is editable.
                setControlsReadOnly();
            }
            else
            {
                setControlsEdit();
            }

            SetSupplierInfo();

            _Is_InitOk = true;
        }

        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();

            if (_Is加载票时发生异常)
            {
                this.Close();
                return;
            }
        }
    }
}
