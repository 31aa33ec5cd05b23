/*
 * Lets the user pick a 业务员 in an employee-chooser dialog and copies the chosen name into cb_业务员;
 * it also frees the form's components on disposal.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 选业务员

        //业务员
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            FrmD_ChooseEmployee frm = new FrmD_ChooseEmployee();
            {
                frm.str_员工类型 = "业务员";
                frm.str_标题 = ("选择业务员");
                frm.is允许管理本机默认业务员 = true;
                // Cancelling the dialog leaves cb_业务员 unchanged.
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                Parameters.o_Employee em = frm.chooseEmployee;
                //界面赋值
                cb_业务员.Text = em.姓名;
            }
        }
        #endregion

        #region 释放资源

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose and only when any exist.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in every case, so the base form still releases its own resources.
            base.Dispose(disposing);
        }

        #endregion
    }
}
