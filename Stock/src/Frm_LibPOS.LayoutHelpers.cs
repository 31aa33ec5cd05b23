using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Stock
{
    using System.Runtime.CompilerServices;
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, Color o) //DataGridViewCellStyle.BackColor
        {
            ((DataGridViewCellStyle) e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object o) //DataGridViewCellStyle.Font
        {
            ((DataGridViewCellStyle) e).Font = (Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor() //SystemColors.WindowText
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, Color o) //DataGridViewCellStyle.ForeColor
        {
            ((DataGridViewCellStyle) e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor() //SystemColors.Highlight
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, Color o) //DataGridViewCellStyle.SelectionBackColor
        {
            ((DataGridViewCellStyle) e).SelectionBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor() //SystemColors.HighlightText
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, Color o) //DataGridViewCellStyle.SelectionForeColor
        {
            ((DataGridViewCellStyle) e).SelectionForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState o) //DataGridViewCellStyle.WrapMode
        {
            ((DataGridViewCellStyle) e).WrapMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object e, object o) //DataGridView.ColumnHeadersDefaultCellStyle
        {
            ((DataGridView) e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o) //DataGridView.ColumnHeadersHeightSizeMode
        {
            ((DataGridView) e).ColumnHeadersHeightSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object e) //DataGridView.Columns
        {
            return ((DataGridView) e).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumnRange(object e, object o) //DataGridViewColumnCollection.AddRange
        {
            ((DataGridViewColumnCollection) e).AddRange((DataGridViewColumn[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor() //SystemColors.Window
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor() //SystemColors.ControlText
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object o) //DataGridView.DefaultCellStyle
        {
            ((DataGridView) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, DockStyle o) //Control.Dock
        {
            ((Control) e).Dock = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridGridColor(object e, Color o) //DataGridView.GridColor
        {
            ((DataGridView) e).GridColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object e, bool o) //DataGridView.MultiSelect
        {
            ((DataGridView) e).MultiSelect = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool o) //DataGridView.ReadOnly
        {
            ((DataGridView) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object e, int o) //DataGridView.RowHeadersWidth
        {
            ((DataGridView) e).RowHeadersWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object e) //DataGridView.RowTemplate
        {
            return ((DataGridView) e).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o) //DataGridViewRow.Height
        {
            ((DataGridViewRow) e).Height = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode o) //DataGridView.SelectionMode
        {
            ((DataGridView) e).SelectionMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object e, object o) //DataGridViewColumn.DataPropertyName
        {
            ((DataGridViewColumn) e).DataPropertyName = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object o) //DataGridViewColumn.HeaderText
        {
            ((DataGridViewColumn) e).HeaderText = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o) //DataGridViewColumn.Name
        {
            ((DataGridViewColumn) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o) //DataGridViewBand.ReadOnly
        {
            ((DataGridViewBand) e).ReadOnly = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object e, bool o) //DataGridViewBand.Visible
        {
            ((DataGridViewBand) e).Visible = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object e, DataGridViewColumnSortMode o) //DataGridViewTextBoxColumn.SortMode
        {
            ((DataGridViewTextBoxColumn) e).SortMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object e, DataGridViewAutoSizeColumnMode o) //DataGridViewColumn.AutoSizeMode
        {
            ((DataGridViewColumn) e).AutoSizeMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFillWeight(object e, float o) //DataGridViewColumn.FillWeight
        {
            ((DataGridViewColumn) e).FillWeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object o) //DataGridViewCellStyle.Format
        {
            ((DataGridViewCellStyle) e).Format = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object o) //DataGridViewBand.DefaultCellStyle
        {
            ((DataGridViewBand) e).DefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAllowDrop(object e, bool o) //Control.AllowDrop
        {
            ((Control) e).AllowDrop = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAlternatingRowsDefaultCellStyle(object e, object o) //DataGridView.AlternatingRowsDefaultCellStyle
        {
            ((DataGridView) e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object e, Color o) //DataGridView.BackgroundColor
        {
            ((DataGridView) e).BackgroundColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor() //Color.WhiteSmoke
        {
            return Color.WhiteSmoke;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayTextColor() //SystemColors.GrayText
        {
            return SystemColors.GrayText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight(object e, int o) //DataGridView.ColumnHeadersHeight
        {
            ((DataGridView) e).ColumnHeadersHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetLightSteelBlueColor() //Color.LightSteelBlue
        {
            return Color.LightSteelBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object e, DataGridViewEditMode o) //DataGridView.EditMode
        {
            ((DataGridView) e).EditMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersDefaultCellStyle(object e, object o) //DataGridView.RowHeadersDefaultCellStyle
        {
            ((DataGridView) e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellValueChanged(object e, object o) //DataGridView.CellValueChanged
        {
            ((DataGridView) e).CellValueChanged += (DataGridViewCellEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridDataBindingComplete(object e, object o) //DataGridView.DataBindingComplete
        {
            ((DataGridView) e).DataBindingComplete += (DataGridViewBindingCompleteEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o) //DataGridViewColumn.Width
        {
            ((DataGridViewColumn) e).Width = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnMinimumWidth(object e, int o) //DataGridViewColumn.MinimumWidth
        {
            ((DataGridViewColumn) e).MinimumWidth = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object e, object o) //DataGridViewCellStyle.NullValue
        {
            ((DataGridViewCellStyle) e).NullValue = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, DataGridViewTriState o) //DataGridViewBand.Resizable
        {
            ((DataGridViewBand) e).Resizable = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object e, Color o) //PanelEx.CanvasColor
        {
            ((PanelEx) e).CanvasColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object e, eDotNetBarStyle o) //PanelEx.ColorSchemeStyle
        {
            ((PanelEx) e).ColorSchemeStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object e, eBorderType o) //ItemStyle.Border
        {
            ((ItemStyle) e).Border = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor() //Color.Red
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object e, Color o) //Control.ForeColor
        {
            ((Control) e).ForeColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlRightToLeft(object e, RightToLeft o) //Control.RightToLeft
        {
            ((Control) e).RightToLeft = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object e, bool o) //CheckBox.Checked
        {
            ((CheckBox) e).Checked = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxCheckState(object e, CheckState o) //CheckBox.CheckState
        {
            ((CheckBox) e).CheckState = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonUseVisualStyleBackColor(object e, bool o) //ButtonBase.UseVisualStyleBackColor
        {
            ((ButtonBase) e).UseVisualStyleBackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckBoxCheckedChanged(object e, object o) //CheckBox.CheckedChanged
        {
            ((CheckBox) e).CheckedChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object e, Color o) //Control.BackColor
        {
            ((Control) e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object e, bool o) //MyComboBox.Add_Space
        {
            ((MyComboBox) e).Add_Space = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object e, bool o) //MyComboBox.allowDown
        {
            ((MyComboBox) e).allowDown = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object e, bool o) //MyComboBox.allowEnter
        {
            ((MyComboBox) e).allowEnter = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object e, bool o) //MyComboBox.allowUp
        {
            ((MyComboBox) e).allowUp = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object e, Common.EnumContentType o) //MyComboBox.ContentType
        {
            ((MyComboBox) e).ContentType = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListDisplayMember(object e, object o) //ListControl.DisplayMember
        {
            ((ListControl) e).DisplayMember = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object e, DrawMode o) //ComboBox.DrawMode
        {
            ((ComboBox) e).DrawMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object e, ComboBoxStyle o) //ComboBox.DropDownStyle
        {
            ((ComboBox) e).DropDownStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListFormattingEnabled(object e, bool o) //ListControl.FormattingEnabled
        {
            ((ListControl) e).FormattingEnabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object e, int o) //ComboBox.ItemHeight
        {
            ((ComboBox) e).ItemHeight = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object e, object o) //MyComboBox.option
        {
            ((MyComboBox) e).option = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboExStyle(object e, eDotNetBarStyle o) //ComboBoxEx.Style
        {
            ((ComboBoxEx) e).Style = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboSelectedIndexChanged(object e, object o) //ComboBox.SelectedIndexChanged
        {
            ((ComboBox) e).SelectedIndexChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o) //ResourceManager.GetObject
        {
            return ((ResourceManager) e).GetObject((string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o) //ButtonX.Image
        {
            ((ButtonX) e).Image = (Image) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object o) //Control.Font
        {
            ((Control) e).Font = (Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor() //Color.Black
        {
            return Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode o) //ContainerControl.AutoScaleMode
        {
            ((ContainerControl) e).AutoScaleMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size o) //Form.ClientSize
        {
            ((Form) e).ClientSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle o) //Form.FormBorderStyle
        {
            ((Form) e).FormBorderStyle = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMaximizeBox(object e, bool o) //Form.MaximizeBox
        {
            ((Form) e).MaximizeBox = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMinimizeBox(object e, bool o) //Form.MinimizeBox
        {
            ((Form) e).MinimizeBox = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o) //Control.Name
        {
            ((Control) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o) //Form.FormClosing
        {
            ((Form) e).FormClosing += (FormClosingEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object o) //Form.Load
        {
            ((Form) e).Load += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o) //Control.ResumeLayout
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e) //ISupportInitialize.EndInit
        {
            ((ISupportInitialize) e).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e) //Control.PerformLayout
        {
            ((Control) e).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o) //Control.ResumeLayout
        {
            ((Control) e).ResumeLayout(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.eWTql8jzVUfrf();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights() //biz_Right.os_NowOperatorRights
        {
            return biz_Right.os_NowOperatorRights;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object e, object o, object p) //os_Right.HaveRight
        {
            return ((os_Right) e).HaveRight((string) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object e, bool o) //Control.Enabled
        {
            ((Control) e).Enabled = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerByCondition(object e) //biz_Customer.Query_oByCond
        {
            return biz_Customer.Query_oByCond((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckCodeRight() //testSomething.dai_ma_right
        {
            return testSomething.dai_ma_right();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow() //testSomething.getNow_RRQQ
        {
            return testSomething.getNow_RRQQ();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsOverSixMonths(object e, DateTime o) //db_Soldalix_In.isOverMonthSix
        {
            return ((db_Soldalix_In) e).isOverMonthSix(o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object e) //TextBoxBase.SelectAll
        {
            ((TextBoxBase) e).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e) //Control.Focus
        {
            return ((Control) e).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object e, object o, object p) //string.Replace
        {
            return ((string) e).Replace((string) o, (string) p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double ToDouble(object e) //DataType.strToDouble
        {
            return DataType.strToDouble((string) e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MatchRegex(object e, object o) //Regex.Match
        {
            return Regex.Match((string) e, (string) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCaptureValue(object e) //Capture.Value
        {
            return ((Capture) e).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object e) //DataType.strToInt
        {
            return DataType.strToInt((string) e);
        }
    }
}
