/*
 * Static helpers that each take a control, component or resource manager typed as object, cast it
 * to its WinForms or DotNetBar type, and then set one property, attach one event handler, or end
 * one layout or initialization step. They keep no state, so every target and value comes from the
 * caller, in whatever order the caller needs. An argument of the wrong type makes the cast throw
 * InvalidCastException before anything is changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Frame.Database
{
    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining stops the JIT from merging this method's body into its caller, and the same
        /// attribute does the same for each helper below; a null control throws
        /// NullReferenceException here and in every sibling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object control, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)control).ClientSize = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object control, System.Windows.Forms.FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)control).FormBorderStyle = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a name it cannot find, and that null passes
        /// on to the caller unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// Casting a null value to Icon succeeds, so a missing resource from GetResourceObject is
        /// assigned as a null icon rather than failing here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIcon(object control, object value)
        {
            ((System.Windows.Forms.Form)control).Icon = (System.Drawing.Icon)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object control, bool value)
        {
            ((System.Windows.Forms.Form)control).MaximizeBox = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object control, bool value)
        {
            ((System.Windows.Forms.Form)control).MinimizeBox = value;
        }

        /// <summary>
        /// Only the control is cast to Control, so this works for any control and not just forms; a
        /// null value becomes a null Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }

        /// <summary>
        /// The handler must be a FormClosingEventHandler exactly, and adding a null handler leaves
        /// the event's subscribers unchanged; the Load and Shown helpers below follow the same rule
        /// for EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object control, object handler)
        {
            ((System.Windows.Forms.Form)control).FormClosing += (System.Windows.Forms.FormClosingEventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object control, object handler)
        {
            ((System.Windows.Forms.Form)control).Load += (System.EventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object control, object handler)
        {
            ((System.Windows.Forms.Form)control).Shown += (System.EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout pairs with an earlier SuspendLayout; passing true lays out any pending
        /// changes at once, while false leaves them for a later PerformLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// EndInit closes a BeginInit call made earlier on the same component, so the component
        /// only applies its deferred setup once this runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This casts to the DotNetBar TabControl rather than to Control, so it accepts only that
        /// control type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object control, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)control).ResumeLayout(performLayout);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }
    }
}
