/*
 * Static helpers that each take an untyped target, cast it to a specific WinForms or DotNetBar
 * type, and then set one property, subscribe one event handler, or finish layout or initialization
 * on it. None of them check the type first, so a target or value of the wrong type throws
 * InvalidCastException at the cast and nothing is changed. All of them are internal, so the form's
 * setup code can call them on controls, components and the form itself.
 */
namespace MainSpace
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using System.Runtime.CompilerServices;
    
    public partial class MainForm : Office2007Form,IInterAction
    {
        /// <summary>
        /// NoInlining makes each helper stay a real call in the call stack instead of being folded
        /// into its caller by the JIT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object e, eButtonTextAlignment o) {
            ((ButtonX)e).TextAlignment = o;
        }

        /// <summary>
        /// A null value passes the string cast and is assigned as is. A non-string value throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object e, object o) {
            ((ButtonX)e).Tooltip = (string)o;
        }

        /// <summary>
        /// The int is assigned as given. The helper adds no range check of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object e, int o) {
            ((BalloonTip)e).AutoCloseTimeOut = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowCloseButton(object e, bool o) {
            ((BalloonTip)e).ShowCloseButton = o;
        }

        /// <summary>
        /// Each call adds one more subscription. Calling it twice with the same delegate makes
        /// DoWork run that handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddWorkerDoWork(object e, object o) {
            ((BackgroundWorker)e).DoWork += (DoWorkEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddWorkerRunWorkerCompleted(object e, object o) {
            ((BackgroundWorker)e).RunWorkerCompleted += (RunWorkerCompletedEventHandler)o;
        }

        /// <summary>
        /// Size is a struct, so the form gets its own copy of the width and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormAutoScaleBaseSize(object e, Size o) {
            ((Form)e).AutoScaleBaseSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size o) {
            ((Form)e).ClientSize = o;
        }

        /// <summary>
        /// When this is true, the form can host MDI child forms, and the MdiChildActivate handler
        /// added below is raised when a child is activated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormIsMdiContainer(object e, bool o) {
            ((Form)e).IsMdiContainer = o;
        }

        /// <summary>
        /// When this is true, the form receives key events before the focused control does, so a
        /// KeyDown handler on the form also sees keys typed into child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormKeyPreview(object e, bool o) {
            ((Form)e).KeyPreview = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o) {
            ((Control)e).Name = (string)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o) {
            ((Form)e).FormClosing += (FormClosingEventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object o) {
            ((Form)e).Load += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormMdiChildActivate(object e, object o) {
            ((Form)e).MdiChildActivate += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object e, object o) {
            ((Form)e).Shown += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlLocationChanged(object e, object o) {
            ((Control)e).LocationChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlSizeChanged(object e, object o) {
            ((Control)e).SizeChanged += (EventHandler)o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlKeyDown(object e, object o) {
            ((Control)e).KeyDown += (KeyEventHandler)o;
        }

        /// <summary>
        /// With true, any layout that was held back runs right away. With false, it waits until the
        /// next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o) {
            ((Control)e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e) {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Under the ISupportInitialize contract, this closes a BeginInit made earlier on the same
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e) {
            ((ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout, and it accepts any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object e, bool o) {
            ((Control)e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformContainerLayout(object e) {
            ((Control)e).PerformLayout();
        }
    }
}
