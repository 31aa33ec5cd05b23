/*
 * Holds static helpers for the form class, each taking a control, column, style or handler typed
 * only as object, casting it to one concrete Windows Forms or DotNetBar type and then doing
 * exactly one thing: setting a property, reading one back, subscribing one event, or finishing
 * initialization and layout. None keeps state or validates its argument, so the caller must pass
 * an instance of the expected type; a wrong type throws InvalidCastException at the cast and null
 * fails when the member is used. The Get methods hand out panel style objects that the
 * ElementStyle setters then change, and the Resume, EndInitialize and PerformControlLayout helpers
 * are meant to come last, after the properties are set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Tree;
using Finance;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Sets the dark grip color of a DotNetBar ExpandableSplitter. NoInlining, here and on
        /// every helper below, stops the JIT from folding the call into its caller, so each helper
        /// stays a separate frame in stack traces and profiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripDarkColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).GripDarkColor = value;
        }

        /// <summary>
        /// Takes an eColorSchemePart, a slot in DotNetBar's color scheme, instead of a fixed Color
        /// like the setter above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripDarkColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).GripDarkColorSchemePart = value;
        }

        /// <summary>
        /// Light half of the grip shading; pairs with the dark grip color set two helpers earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripLightColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).GripLightColor = value;
        }

        /// <summary>
        /// Scheme-part form of the light grip color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripLightColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).GripLightColorSchemePart = value;
        }

        /// <summary>
        /// Hot colors are the splitter's look while the pointer is over it; this sets the first
        /// back color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotBackColor = value;
        }

        /// <summary>
        /// Second hot back color, the other end of the hot background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColor2(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotBackColor2 = value;
        }

        /// <summary>
        /// Scheme-part form of the second hot back color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColor2SchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotBackColor2SchemePart = value;
        }

        /// <summary>
        /// Scheme-part form of the first hot back color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotBackColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotBackColorSchemePart = value;
        }

        /// <summary>
        /// Fill color of the expand glyph while hot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandFillColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotExpandFillColor = value;
        }

        /// <summary>
        /// Scheme-part form of the hot expand fill color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandFillColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotExpandFillColorSchemePart = value;
        }

        /// <summary>
        /// Line color of the expand glyph while hot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandLineColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotExpandLineColor = value;
        }

        /// <summary>
        /// Scheme-part form of the hot expand line color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotExpandLineColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotExpandLineColorSchemePart = value;
        }

        /// <summary>
        /// Dark grip color while hot, the hover counterpart of SetGripDarkColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripDarkColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotGripDarkColor = value;
        }

        /// <summary>
        /// Scheme-part form of the hot dark grip color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripDarkColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotGripDarkColorSchemePart = value;
        }

        /// <summary>
        /// Light grip color while hot, the hover counterpart of SetGripLightColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripLightColor(object splitter, Color value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotGripLightColor = value;
        }

        /// <summary>
        /// Scheme-part form of the hot light grip color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHotGripLightColorSchemePart(object splitter, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).HotGripLightColorSchemePart = value;
        }

        /// <summary>
        /// Chooses the splitter's overall eSplitterStyle. The argument must still be an
        /// ExpandableSplitter, not just any splitter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterStyle(object splitter, DevComponents.DotNetBar.eSplitterStyle value)
        {
            ((DevComponents.DotNetBar.ExpandableSplitter)splitter).Style = value;
        }

        /// <summary>
        /// Casts to the base Windows Forms Splitter rather than ExpandableSplitter, so any
        /// Splitter-derived instance is accepted here. With TabStop false, Tab key navigation skips
        /// the splitter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((System.Windows.Forms.Splitter)splitter).TabStop = value;
        }

        /// <summary>
        /// Uses the standard Windows Forms Panel; a DotNetBar PanelControl only passes if it
        /// derives from Panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle(object panel, System.Windows.Forms.BorderStyle value)
        {
            ((System.Windows.Forms.Panel)panel).BorderStyle = value;
        }

        /// <summary>
        /// When true, the user can edit no cell in the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Sets how one DataGridView column sizes itself; the column has to be attached to a grid
        /// for the mode to take effect on layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object column, System.Windows.Forms.DataGridViewAutoSizeColumnMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).AutoSizeMode = value;
        }

        /// <summary>
        /// Needs no argument, unlike the other helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            // SystemColors.Control is a named system color, so the returned value follows the
            // user's Windows theme rather than a fixed RGB.
            return SystemColors.Control;
        }

        /// <summary>
        /// MyCountBar comes from the Common namespace; this and the next helper set properties
        /// named Lb_RemainEnable and RemainColor on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemainEnable(object countBar, bool value)
        {
            ((Common.MyCountBar)countBar).Lb_RemainEnable = value;
        }

        /// <summary>
        /// Casts to Common.MyCountBar, so any other control here throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemainColor(object countBar, Color value)
        {
            ((Common.MyCountBar)countBar).RemainColor = value;
        }

        /// <summary>
        /// The handler must already be a MyCountBar.ItemMouseEnterHandler delegate. A delegate of
        /// another type throws InvalidCastException even if its signature matches, because .NET
        /// does not convert between delegate types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemMouseEnter(object countBar, object handler)
        {
            ((Common.MyCountBar)countBar).ItemMouseEnter += (Common.MyCountBar.ItemMouseEnterHandler)handler;
        }

        /// <summary>
        /// Same rule as the enter helper: the handler must be exactly
        /// MyCountBar.ItemMouseLeaveHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemMouseLeave(object countBar, object handler)
        {
            ((Common.MyCountBar)countBar).ItemMouseLeave += (Common.MyCountBar.ItemMouseLeaveHandler)handler;
        }

        /// <summary>
        /// Works on any Control. The handler must be an EventHandler instance; a lambda passed as
        /// object has to be converted to EventHandler before it is boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).MouseLeave += (EventHandler)handler;
        }

        /// <summary>
        /// Enter counterpart of AddMouseLeave, with the same EventHandler requirement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// Here the panel is a DotNetBar PanelControl, unlike the Windows Forms Panel in
        /// SetPanelBorderStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color value)
        {
            ((DevComponents.DotNetBar.PanelControl)panel).CanvasColor = value;
        }

        /// <summary>
        /// Sets which DotNetBar visual style the panel draws its color scheme from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelControl)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// The ElementStyle setters below assign through a cast, which C# allows only on a
        /// reference type, so this returns the panel's live style object and changes made through
        /// them reach the panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelControl)panel).Style;
        }

        /// <summary>
        /// Second back color, the end of the back-color gradient, taken from the color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor2SchemePart = value;
        }

        /// <summary>
        /// Angle of the back-color gradient in degrees, for example 90 for a vertical blend.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorGradientAngle = value;
        }

        /// <summary>
        /// First back color of the gradient, from the color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorSchemePart = value;
        }

        /// <summary>
        /// Border color, from the color scheme, used by the border sides set below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderColorSchemePart = value;
        }

        /// <summary>
        /// Each side's border type and width are set separately; a side given a type but width 0
        /// draws no visible line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderLeft = value;
        }

        /// <summary>
        /// Left border thickness in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderLeftWidth = value;
        }

        /// <summary>
        /// Right border type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderRight = value;
        }

        /// <summary>
        /// Right border thickness in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderRightWidth = value;
        }

        /// <summary>
        /// Top border type. No bottom setter exists here, so that side keeps whatever the style
        /// already has.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTop = value;
        }

        /// <summary>
        /// Top border thickness in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopWidth = value;
        }

        /// <summary>
        /// Corner rounding size, used when the corner type set next is a rounded type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).CornerDiameter = value;
        }

        /// <summary>
        /// Picks square, rounded or diagonal corners; SetCornerDiameter only shows with a rounded
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerType(object style, DevComponents.DotNetBar.eCornerType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).CornerType = value;
        }

        /// <summary>
        /// Text color from the color scheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).TextColorSchemePart = value;
        }

        /// <summary>
        /// Returns the style used while the mouse button is down on the panel; like GetPanelStyle
        /// it is a live object for the ElementStyle setters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(object panel)
        {
            return ((DevComponents.DotNetBar.PanelControl)panel).StyleMouseDown;
        }

        /// <summary>
        /// Returns the hover style, which the ElementStyle setters also accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseOver(object panel)
        {
            return ((DevComponents.DotNetBar.PanelControl)panel).StyleMouseOver;
        }

        /// <summary>
        /// Picks a DotNetBar predefined button color table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// Aligns text inside a DotNetBar ButtonX using DotNetBar's own enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object button, DevComponents.DotNetBar.eButtonTextAlignment value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).TextAlignment = value;
        }

        /// <summary>
        /// LabelX takes the System.Drawing StringAlignment enum, not the DotNetBar alignment enums
        /// used for buttons and styles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlignment(object label, StringAlignment value)
        {
            ((DevComponents.DotNetBar.LabelX)label).TextAlignment = value;
        }

        /// <summary>
        /// Text alignment on an ElementStyle, so it can act on the hover and mouse-down styles as
        /// well as the normal one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleTextAlignment(object style, DevComponents.DotNetBar.eStyleTextAlignment value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).TextAlignment = value;
        }

        /// <summary>
        /// Any ButtonBase qualifies, including check boxes and radio buttons; when true, the visual
        /// style background is drawn instead of BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Handler must be an EventHandler; it fires after Checked changes, whether by a click or
        /// by code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object checkBox, object handler)
        {
            ((System.Windows.Forms.CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Handler must be a DataGridViewCellEventHandler; the event fires after a cell value is
        /// committed, not on each keystroke while editing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView)grid).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Only DataGridViewTextBoxColumn has this, so a column of any other kind throws
        /// InvalidCastException; the limit caps the characters typed into the column's cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxInputLength(object column, int value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        /// <summary>
        /// When true, label text wraps onto more lines instead of being cut off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWordWrap(object label, bool value)
        {
            ((DevComponents.DotNetBar.LabelX)label).WordWrap = value;
        }

        /// <summary>
        /// Client size excludes the title bar and borders, so the outer form ends up larger than
        /// this Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }

        /// <summary>
        /// Changing the border style can change the outer size around the same client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = value;
        }

        /// <summary>
        /// With KeyPreview true, the form's key events run before the focused control's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).KeyPreview = value;
        }


        /// <summary>
        /// FormClosing handlers can cancel the close by setting e.Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        /// <summary>
        /// FormClosed runs after the close is final and cannot cancel it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosed(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Each call must match an earlier SuspendLayout on the same control. With performLayout
        /// false, pending layout waits until PerformLayout runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends an ISupportInitialize batch, so it must follow a BeginInit on the same component; a
        /// component that does not implement the interface throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl, so a Windows Forms TabControl throws
        /// InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces the layout that ResumeLayout(false) left pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// Takes any Control and does the same as ResumeControlLayout, so the form itself passes as
        /// well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }
    }
}
