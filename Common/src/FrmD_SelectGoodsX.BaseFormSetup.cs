/*
 * Static helpers that apply dialog settings and event wiring to objects passed as plain object,
 * casting each to Form, Control or ISupportInitialize before setting one property, attaching one
 * handler or finishing layout and initialization. A wrong argument type fails with
 * InvalidCastException at run time, and a null target fails when the member is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Frame;

namespace Common
{
    /// <summary>
    /// 选择商品对话框
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 字段变量
        public delegate void BoiledEventHandler();
        #endregion

        #region 辅助方法
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        /// <summary>
        /// The handler must already be a FormClosingEventHandler, since another delegate type fails
        /// the cast.
        /// </summary>
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true lays out at once; this call balances an earlier SuspendLayout on the same
        /// control.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends an initialization begun with BeginInit on the same component.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout and accepts a form or any
        /// control.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
        #endregion
    }
}
