/*
 * Wraps single WinForms operations as internal static methods that take their target as the first
 * argument and set one property, read one resource, attach one event handler or end one
 * initialization or layout suspension. None of them keeps state or checks arguments, so a null
 * target throws NullReferenceException at the call.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// 日报表
    /// </summary>
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        internal static void SetColumnHeaderText(DataGridViewColumn column, string text)
        {
            column.HeaderText = text;
        }

        internal static void SetColumnName(DataGridViewColumn column, string name)
        {
            // Name is the key for lookups such as Columns[name], separate from the displayed
            // HeaderText.
            column.Name = name;
        }

        internal static void SetBandReadOnly(DataGridViewBand band, bool readOnly)
        {
            band.ReadOnly = readOnly;
        }

        internal static void SetColumnWidth(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        internal static void SetCellStyleFormat(DataGridViewCellStyle style, string format)
        {
            // The format string applies when cell values are formatted for display, e.g. "N2"
            // shows 1234.5 as 1,234.50 under an en-US culture.
            style.Format = format;
        }

        internal static void SetAxHostEnabled(AxHost host, bool enabled)
        {
            host.Enabled = enabled;
        }

        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            // Returns null when the resource manager has no resource under that name.
            return resources.GetObject(name);
        }

        internal static void SetAxHostOcxState(AxHost host, AxHost.State state)
        {
            host.OcxState = state;
        }

        internal static Color GetLightSteelBlue()
        {
            return Color.LightSteelBlue;
        }

        internal static void SetControlForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetColumnSortMode(DataGridViewTextBoxColumn column, DataGridViewColumnSortMode sortMode)
        {
            column.SortMode = sortMode;
        }

        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void AddFormLoadHandler(Form form, EventHandler handler)
        {
            // Load runs before the form is first displayed; Shown, added below, runs once after it
            // first appears.
            form.Load += handler;
        }

        internal static void AddFormShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            // Passing true applies pending layout requests at once; false leaves them to the next
            // layout pass.
            control.ResumeLayout(performLayout);
        }

        internal static void EndInitialize(ISupportInitialize component)
        {
            // Marks the end of a BeginInit/EndInit pair, letting the component apply its batched
            // settings.
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            // Forces a layout pass immediately, whatever layout is pending.
            control.PerformLayout();
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
