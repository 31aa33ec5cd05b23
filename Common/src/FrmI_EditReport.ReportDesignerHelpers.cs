/*
 * Static helpers that let the report-editor form work with loosely typed objects, such as menu
 * items, the report designer control, dialogs, printer settings and report controls. Each one
 * casts its object arguments to the concrete type it expects and then reads or sets a single
 * member. A static box's text can be changed by chaining three of them: GetControlByName, then
 * GetAsStaticBox, then SetStaticBoxText.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using AxgrdesLib;
using DevComponents.DotNetBar;
using grproLib;
using grdesLib;

namespace Common
{
    public partial class FrmI_EditReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// The cast here and in most helpers below throws InvalidCastException for an argument of
        /// another type, and a null argument passes the cast but fails on the member access.
        /// </summary>
        internal static bool IsMenuItemChecked(object menuItem)
        {
            return ((ToolStripMenuItem)menuItem).Checked;
        }

        /// <summary>
        /// Each designer setter in this group writes one property on the AxGRDesigner control and
        /// returns nothing, so callers cannot tell whether the change took effect.
        /// </summary>
        internal static void SetShowToolbar(object designer, bool show)
        {
            ((AxGRDesigner)designer).ShowToolbar = show;
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        internal static void SetShowExplorer(object designer, bool show)
        {
            ((AxGRDesigner)designer).ShowExplorer = show;
        }

        internal static void SetShowInspector(object designer, bool show)
        {
            ((AxGRDesigner)designer).ShowInspector = show;
        }

        internal static void SetWindowLayout(object designer, GRDesignerWindowLayout layout)
        {
            ((AxGRDesigner)designer).WindowLayout = layout;
        }

        internal static void SetAsFormUI(object designer, bool value)
        {
            ((AxGRDesigner)designer).AsFormUI = value;
        }

        internal static void SetAsNativeUI(object designer, bool value)
        {
            ((AxGRDesigner)designer).AsNativeUI = value;
        }

        internal static void PrepareInsertControl(object designer, short controlType)
        {
            ((AxGRDesigner)designer).PrepareInsertControl(controlType);
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            // Text and caption are cast to string rather than converted with ToString, so passing
            // a non-string object throws.
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Setting Cancel to true asks the code that raised the event to abort the pending
        /// operation.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        internal static PrinterSettings GetPrinterSettings(object printDialog)
        {
            return ((PrintDialog)printDialog).PrinterSettings;
        }

        internal static string GetPrinterName(object printerSettings)
        {
            // Reads the printer chosen in the dialog from the settings that GetPrinterSettings
            // returns.
            return ((PrinterSettings)printerSettings).PrinterName;
        }

        internal static IGRControl GetControlByName(object report, object name)
        {
            // The name is cast to string before it is passed to the report's ControlByName lookup.
            return ((IGridppReport)report).ControlByName((string)name);
        }

        internal static IGRStaticBox GetAsStaticBox(object control)
        {
            return ((IGRControl)control).AsStaticBox;
        }

        internal static void SetStaticBoxText(object staticBox, object text)
        {
            ((IGRStaticBox)staticBox).Text = (string)text;
        }
    }
}
