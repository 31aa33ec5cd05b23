/*
 * Gives the settings form a set of static one-step helpers. Each helper takes its target typed as
 * object, casts it to a concrete WinForms or DotNetBar type, and then does one thing: sets one
 * property, subscribes one handler, returns one style or colour, or closes a layout or
 * initialisation pass. The helpers share no state and never call each other, so their relative
 * order is up to the caller. Every helper is marked NoInlining, so the JIT keeps each one as its
 * own call. A target of the wrong type throws InvalidCastException at the cast, and a null target
 * throws NullReferenceException at the member access.
 */
#region Using...

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Designer;
using ItemsSetting;
using Parameters;
using DevComponents.Resources;
using System.Windows.Forms.Design;

#endregion

namespace MainSpace
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// Sets the lowest value the DotNetBar integer input accepts. SetIntegerInputIncrement
        /// below sets the step for the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerInputMinValue(object control, int value)
        {
            ((IntegerInput)control).MinValue = value;
        }

        /// <summary>
        /// Casts to NumericInputBase rather than IntegerInput, so any DotNetBar numeric input works
        /// here, not only integer ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericShowUpDown(object control, bool value)
        {
            ((NumericInputBase)control).ShowUpDown = value;
        }

        /// <summary>
        /// Links the tab item to the control shown when the tab is selected. Any Control passes the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object item, object control)
        {
            ((DevComponents.DotNetBar.TabItem)item).AttachedControl = (Control)control;
        }

        /// <summary>
        /// The value is cast to string, so a non-string throws InvalidCastException, while null
        /// passes through as a null name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object item, object value)
        {
            ((DevComponents.DotNetBar.TabItem)item).Name = (string)value;
        }

        /// <summary>
        /// Same string cast rule as SetTabItemName, applied to the caption shown on the tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object item, object value)
        {
            ((DevComponents.DotNetBar.TabItem)item).Text = (string)value;
        }

        /// <summary>
        /// Returns a fixed colour with no lookup, unlike GetControlTextColor, which follows the
        /// system theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException here for values below 1 or above 100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxMaxDropDownItems(object control, int value)
        {
            ((System.Windows.Forms.ComboBox)control).MaxDropDownItems = value;
        }

        /// <summary>
        /// Names the data-source property whose value becomes SelectedValue. The ListControl cast
        /// admits both combo boxes and list boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListControlValueMember(object control, object value)
        {
            ((System.Windows.Forms.ListControl)control).ValueMember = (string)value;
        }

        /// <summary>
        /// WinForms rejects negative lengths with ArgumentOutOfRangeException. The TextBoxBase cast
        /// covers plain and rich text boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxLength(object control, int value)
        {
            ((TextBoxBase)control).MaxLength = value;
        }

        /// <summary>
        /// Uses +=, so passing the same handler twice subscribes it twice and it runs twice per key
        /// press.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        /// <summary>
        /// Same NumericInputBase cast as SetNumericShowUpDown, so it applies to every DotNetBar
        /// numeric input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericAllowEmptyState(object control, bool value)
        {
            ((NumericInputBase)control).AllowEmptyState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericAutoOverwrite(object control, bool value)
        {
            ((NumericInputBase)control).AutoOverwrite = value;
        }

        /// <summary>
        /// Requires a DotNetBar VisualControlBase; a standard WinForms control fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object control, bool value)
        {
            ((VisualControlBase)control).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Step added or subtracted per up-down press; works with the minimum set by
        /// SetIntegerInputMinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntegerInputIncrement(object control, int value)
        {
            ((IntegerInput)control).Increment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object control, bool value)
        {
            ((TextBoxBase)control).ReadOnly = value;
        }

        /// <summary>
        /// Panel setters cast to PanelControl; the style objects themselves are reached through
        /// GetPanelStyle and its siblings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object panel, Color value)
        {
            ((PanelControl)panel).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelControl)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Returns the panel's ElementStyle typed as object. Callers hand it to the ElementStyle
        /// setters below, which cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelControl)panel).Style;
        }

        /// <summary>
        /// Second gradient colour, paired with SetBackColorSchemePart for the first and
        /// SetBackColorGradientAngle for direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColor2SchemePart = value;
        }

        /// <summary>
        /// Angle in degrees for the blend between the two back colour scheme parts; for example, 90
        /// turns a left-to-right blend into a top-to-bottom one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object style, int value)
        {
            ((ElementStyle)style).BackColorGradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BackColorSchemePart = value;
        }

        /// <summary>
        /// Each border side has a type setter and a matching width setter, and all eight cast their
        /// target to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).BorderColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderLeft = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object style, int value)
        {
            ((ElementStyle)style).BorderLeftWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderRight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object style, int value)
        {
            ((ElementStyle)style).BorderRightWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object style, int value)
        {
            ((ElementStyle)style).BorderTopWidth = value;
        }

        /// <summary>
        /// Rounds the style's corners with the given diameter in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object style, int value)
        {
            ((ElementStyle)style).CornerDiameter = value;
        }

        /// <summary>
        /// Alignment of text drawn inside the element that owns the style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlignment(object style, eStyleTextAlignment value)
        {
            ((ElementStyle)style).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object style, eColorSchemePart value)
        {
            ((ElementStyle)style).TextColorSchemePart = value;
        }

        /// <summary>
        /// Style used while the mouse button is held on the panel; it follows the same get-then-set
        /// flow as GetPanelStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyleMouseDown(object panel)
        {
            return ((PanelControl)panel).StyleMouseDown;
        }

        /// <summary>
        /// Style used while the pointer hovers over the panel, handled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyleMouseOver(object panel)
        {
            return ((PanelControl)panel).StyleMouseOver;
        }

        /// <summary>
        /// Reads the current system control text colour, so the result follows the Windows theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Sets a DotNetBar combo item's caption, with the same string cast rule as the other text
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object item, object value)
        {
            ((ComboItem)item).Text = (string)value;
        }

        /// <summary>
        /// Makes Esc click the given button. The button only needs to implement IButtonControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        /// <summary>
        /// Client size excludes the border and title bar, so the outer window comes out larger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        /// <summary>
        /// Sets the control's Name, with the same string cast rule as the other text setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Load fires once, before the form is first shown. Like AddKeyPressHandler, repeated calls
        /// stack handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Closes a SuspendLayout on the same control. Passing true runs any pending layout at
        /// once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass, whatever layout is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Closes a BeginInit on the same component. Any ISupportInitialize implementer passes the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same call as ResumeControlLayout, but the target must be a DotNetBar TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Same body as ResumeControlLayout; it accepts any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }    
}
