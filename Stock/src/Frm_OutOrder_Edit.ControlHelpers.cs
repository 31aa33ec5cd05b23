/*
 * Static helpers that each take a form, control, component or collection typed as object, cast it
 * to its concrete Windows Forms or DotNetBar type, and then set one property, add items, attach an
 * event handler or end initialization or layout. Each is marked NoInlining, so the JIT keeps every
 * call as a separate method rather than folding it into the caller. None keeps state, so the
 * caller passes the target on every call. An argument of the wrong runtime type throws
 * InvalidCastException at the cast, before anything is changed.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// The runtime type of range must be ToolStripItem[] or an array of a derived item type; an
        /// object[] fails the cast even if it holds only items. AddRange appends the items in array
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(object pictureBox, int tabIndex)
        {
            ((PictureBox)pictureBox).TabIndex = tabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(object pictureBox, bool tabStop)
        {
            ((PictureBox)pictureBox).TabStop = tabStop;
        }

        /// <summary>
        /// comboBox must be a MyComboBox or a type derived from it; a null passes the cast and is
        /// assigned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocComboBox(object smallDoc, object comboBox)
        {
            ((btn_SmallDoc)smallDoc).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocCategory(object smallDoc, Small_Class category)
        {
            ((btn_SmallDoc)smallDoc).Set_资料分类 = category;
        }

        /// <summary>
        /// Taking ListControl lets one helper serve both ComboBox and ListBox; DisplayMember names
        /// the property of each bound item that is shown as its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// The fully qualified cast keeps this on the Windows Forms ComboBox rather than any
        /// like-named type from the imported namespaces. A maxLength of 0 lifts the limit on typed
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxMaxLength(object comboBox, int maxLength)
        {
            ((System.Windows.Forms.ComboBox)comboBox).MaxLength = maxLength;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipInitialDelay(object balloonTip, int delay)
        {
            ((BalloonTip)balloonTip).InitialDelay = delay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipShowCloseButton(object balloonTip, bool show)
        {
            ((BalloonTip)balloonTip).ShowCloseButton = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object splitter, bool tabStop)
        {
            ((Splitter)splitter).TabStop = tabStop;
        }

        /// <summary>
        /// ClientSize excludes the borders and title bar, so the form's outer Size ends up larger,
        /// by an amount that depends on the border style set through SetFormBorderStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormKeyPreview(object form, bool keyPreview)
        {
            ((Form)form).KeyPreview = keyPreview;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// Uses +=, so calling it twice with the same delegate subscribes it twice, and the handler
        /// then runs twice per event; the three handler helpers below behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosedHandler(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            // Returns the live ControlCollection rather than a copy; SetChildIndex expects exactly
            // this value as its first argument.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The index sets z-order, with 0 in front. Docking is laid out from the highest index
        /// down, so changing the order changes which docked control claims its space first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// Pairs with a SuspendLayout made elsewhere. Passing true lays out pending changes at
        /// once, while false leaves them for a later PerformLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Pairs with a BeginInit made elsewhere; a component that does not implement
        /// ISupportInitialize fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forces an immediate layout pass, which is needed after ResumeLayout(false) for deferred
        /// changes to take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Its body matches ResumeChildLayout, so either helper works on any Control, whether a
        /// form or a child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
