using Common;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Finance
{
    public partial class FrmD_CustomerPay : global::Frame.FrmBaseDialog
    {
       internal static void AddEditingControlShowing(object e, object i)
       {
          (( DataGridView ) e).EditingControlShowing += ( DataGridViewEditingControlShowingEventHandler ) i;
       }
       internal static void AddEnter(object e, object i)
       {
          (( Control ) e).Enter += ( EventHandler ) i;
       }
       internal static void SetColumnDataPropertyName(object e, object i)
       {
          (( DataGridViewColumn ) e).DataPropertyName = ( string ) i;
       }
       internal static void SetColumnHeaderText(object e, object i)
       {
          (( DataGridViewColumn ) e).HeaderText = ( string ) i;
       }
       internal static void SetColumnName(object e, object i)
       {
          (( DataGridViewColumn ) e).Name = ( string ) i;
       }
       internal static void SetBandReadOnly(object e, bool i)
       {
          (( DataGridViewBand ) e).ReadOnly = i;
       }
       internal static void SetBandVisible(object e, bool i)
       {
          (( DataGridViewBand ) e).Visible = i;
       }
       internal static void SetColumnWidth(object e, int i)
       {
          (( DataGridViewColumn ) e).Width = i;
       }
       internal static void SetCellStyleFormat(object e, object i)
       {
          (( DataGridViewCellStyle ) e).Format = ( string ) i;
       }
       internal static void SetBandDefaultCellStyle(object e, object i)
       {
          (( DataGridViewBand ) e).DefaultCellStyle = ( DataGridViewCellStyle ) i;
       }
       internal static Color GetBlueColor()
       {
          return Color.Blue;
       }
       internal static void SetMaxInputLength(object e, int i)
       {
          (( DataGridViewTextBoxColumn ) e).MaxInputLength = i;
       }
       internal static void SetAutoSize(object e, bool i)
       {
          (( Control ) e).AutoSize = i;
       }
       internal static void SetUseVisualStyleBackColor(object e, bool i)
       {
          (( ButtonBase ) e).UseVisualStyleBackColor = i;
       }
       internal static void AddCheckedChanged(object e, object i)
       {
          (( CheckBox ) e).CheckedChanged += ( EventHandler ) i;
       }
       internal static void SetAccessibleRole(object e, AccessibleRole i)
       {
          (( Control ) e).AccessibleRole = i;
       }
       internal static void SetButtonColorTable(object e, eButtonColor i)
       {
          (( ButtonX ) e).ColorTable = i;
       }
       internal static void SetAcceptButton(object e, object i)
       {
          (( Form ) e).AcceptButton = ( IButtonControl ) i;
       }
       internal static void SetClientSize(object e, Size i)
       {
          (( Form ) e).ClientSize = i;
       }
       internal static void SetFormBorderStyle(object e, FormBorderStyle i)
       {
          (( Form ) e).FormBorderStyle = i;
       }
       internal static void SetKeyPreview(object e, bool i)
       {
          (( Form ) e).KeyPreview = i;
       }
       internal static void SetControlName(object e, object i)
       {
          (( Control ) e).Name = ( string ) i;
       }
       internal static void AddLoad(object e, object i)
       {
          (( Form ) e).Load += ( EventHandler ) i;
       }
       internal static void ResumeControlLayout(object e, bool i)
       {
          (( Control ) e).ResumeLayout(i);
       }
       internal static void PerformControlLayout(object e)
       {
          (( Control ) e).PerformLayout();
       }
       internal static void EndInit(object e)
       {
          (( ISupportInitialize ) e).EndInit();
       }
       internal static void ResumeFormLayout(object e, bool i)
       {
          (( Control ) e).ResumeLayout(i);
       }
    }
}
