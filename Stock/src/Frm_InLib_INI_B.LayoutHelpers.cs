/*
 * Static helpers for the 库存周期初始化 form that take untyped object arguments, cast them to concrete
 * WinForms, DevComponents, Common, Frame or Parameters types, and then set one property, attach
 * one handler, or forward one call to a business-layer method. No helper keeps state, so each call
 * stands alone, but every cast is unchecked: an argument of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException when its member is used.
 * String arguments cast with (string) pass null through unchanged. The caller decides the order of
 * layout calls such as ResumeLayout, EndInit and PerformLayout, because the helpers only forward
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;
using Common;
using DevComponents.Editors.DateTimeAdv;

namespace Stock
{
    /// <summary>
    /// 库存周期初始化窗体
    /// </summary>
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region 控件属性设置

        internal static System.Drawing.Color GetColorBlue()
        {
            // Returns the named Color.Blue, so a comparison through ColorsEqual matches it only
            // against another named Blue and not against an unnamed colour built from the same
            // ARGB value.
            return System.Drawing.Color.Blue;
        }

        /// <summary>
        /// The target must be a Common.MyComboBox; a plain ComboBox fails the cast. This holds for
        /// every helper here that casts to MyComboBox.
        /// </summary>
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetComboContentType(object comboBox, Common.EnumContentType value)
        {
            ((Common.MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// DrawMode and the other ComboBox setters cast to the WinForms base class, so they accept
        /// MyComboBox, ComboBoxEx or any other ComboBox subclass.
        /// </summary>
        internal static void SetComboDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        /// <summary>
        /// Casts to ListControl, the shared base of ComboBox and ListBox, so either kind of control
        /// is accepted.
        /// </summary>
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        /// <summary>
        /// A null value is stored as null; a non-string value throws InvalidCastException before
        /// anything is assigned.
        /// </summary>
        internal static void SetComboOption(object comboBox, object value)
        {
            ((Common.MyComboBox)comboBox).option = (string)value;
        }

        /// <summary>
        /// Each call adds one more subscription and nothing removes the old one, so calling it
        /// twice with the same handler makes that handler run twice on each selection change. The
        /// handler must be an EventHandler delegate exactly.
        /// </summary>
        internal static void AddComboSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetPictureBoxTabIndex(object pictureBox, int value)
        {
            ((PictureBox)pictureBox).TabIndex = value;
        }

        internal static void SetPictureBoxTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        /// <summary>
        /// The button must be a Common.btn_SmallDoc and the second argument a Common.MyComboBox;
        /// both casts run before the assignment, so either mismatch leaves the button unchanged.
        /// </summary>
        internal static void SetSmallDocComboBox(object button, object comboBox)
        {
            ((Common.btn_SmallDoc)button).Set_绑定MyComboBox = (Common.MyComboBox)comboBox;
        }

        internal static void SetSmallDocCategory(object button, Common.Small_Class value)
        {
            ((Common.btn_SmallDoc)button).Set_资料分类 = value;
        }

        internal static void SetDisplayMember(object listControl, object value)
        {
            ((ListControl)listControl).DisplayMember = (string)value;
        }

        internal static void SetComboMaxLength(object comboBox, int value)
        {
            ((ComboBox)comboBox).MaxLength = value;
        }

        /// <summary>
        /// Requires a DevComponents ComboBoxEx; a standard or MyComboBox target throws
        /// InvalidCastException here.
        /// </summary>
        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = value;
        }

        /// <summary>
        /// Accepts null, which clears the picture; any non-Image object throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetPictureBoxImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (System.Drawing.Image)image;
        }

        #endregion

        #region 表格列属性设置

        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so this and
        /// the other band setters work on either a column or a row.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Only DataGridViewTextBoxColumn exposes SortMode through this cast; a button or checkbox
        /// column passed here throws InvalidCastException.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// WinForms rejects a MinimumWidth below 2 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetColumnMinimumWidth(object column, int value)
        {
            ((DataGridViewColumn)column).MinimumWidth = value;
        }

        /// <summary>
        /// Setting a Width smaller than the column's current MinimumWidth throws
        /// ArgumentOutOfRangeException, so when both are lowered the minimum has to be set first.
        /// </summary>
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        internal static void SetTextBoxColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// The text appears on the buttons only when SetButtonColumnUseText is true; otherwise each
        /// button shows its own cell value.
        /// </summary>
        internal static void SetButtonColumnText(object column, object value)
        {
            ((DataGridViewButtonColumn)column).Text = (string)value;
        }

        internal static void SetColumnToolTipText(object column, object value)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)value;
        }

        /// <summary>
        /// True makes every button cell in the column show the column Text instead of its own cell
        /// value.
        /// </summary>
        internal static void SetButtonColumnUseText(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        #endregion

        #region 窗体属性设置

        /// <summary>
        /// Sets the size of the area inside the borders and title bar; the outer form size follows
        /// from it and the border style.
        /// </summary>
        internal static void SetFormClientSize(object form, System.Drawing.Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        internal static void SetFormKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static void SetFormStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        /// <summary>
        /// Like the other Add helpers, this appends a subscription and never removes one, so
        /// repeated calls run the handler more than once.
        /// </summary>
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddFormClosed(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddFormShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the Control.ControlCollection typed as object; SetControlChildIndex expects
        /// exactly this value as its first argument.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The child must already be in the collection; index 0 puts it at the front of the
        /// z-order, which also changes the order in which docked controls are laid out.
        /// </summary>
        internal static void SetControlChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void EndSupportInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout; both forward to Control.ResumeLayout.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Casts to this form class itself, so it works only with a Frm_InLib_INI_B instance and
        /// throws InvalidCastException for any other form.
        /// </summary>
        internal static void SetAllDoubleBuffered(object frame)
        {
            ((Frm_InLib_INI_B)frame).SetAll_双缓存();
        }

        #endregion

        #region 公共函数

        internal static object GetBandDefaultCellStyle(object band)
        {
            // Returns the band's DefaultCellStyle object itself, so changes made to the returned
            // style show up on that band.
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        /// <summary>
        /// The first argument must be a Frame.CommFun instance and the second a DataGridView; the
        /// work is done by dgv_添加行号 on that instance.
        /// </summary>
        internal static void AddRowNumbers(object commFun, object grid)
        {
            ((Frame.CommFun)commFun).dgv_添加行号((DataGridView)grid);
        }

        internal static object QueryPiaoInById(object id)
        {
            // The id must be a string; the lookup and its result for an unknown id belong to
            // biz_Piao_In.Query_oByID and are passed back as object.
            return Parameters.biz_Piao_In.Query_oByID((string)id);
        }

        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static void SetPiaoInStatus(object piaoIn, object value)
        {
            ((Parameters.o_Piao_In)piaoIn).票状态 = (string)value;
        }

        internal static object GetSubUnitEnabled()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        internal static object GetColumnByName(object columns, object name)
        {
            // The string indexer of DataGridViewColumnCollection returns null for an unknown name,
            // so callers get null rather than an exception for a missing column.
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        internal static void SetToolStripItemEnabled(object item, bool value)
        {
            ((ToolStripItem)item).Enabled = value;
        }

        internal static object GetCurrentOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// rights must be a Parameters.os_Right, as returned by GetCurrentOperatorRights; module
        /// and right are cast to string and passed to HaveRight.
        /// </summary>
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static DateTime GetCurrentDate()
        {
            return Parameters.Biz_Common.CurrentDate();
        }

        internal static void SetDateInputValue(object dateInput, DateTime value)
        {
            ((DateTimeInput)dateInput).Value = value;
        }

        internal static int GetLimitLibId()
        {
            return Frame.global_Set.LimitLibID;
        }

        internal static bool GetChainMode()
        {
            return Frame.global_Set.is_连锁模式;
        }

        /// <summary>
        /// Assigns through ListControl.SelectedValue, which chooses an item by its value member
        /// rather than by its position.
        /// </summary>
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool GetCostPriceLocked()
        {
            return Frame.global_Set.Is_入库窗口禁止修改成本价;
        }

        internal static object GetNoShowColumns(object toolButton)
        {
            return ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns;
        }

        internal static object GetPiaoInTicketNo(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).票号;
        }

        internal static DateTime GetPiaoInDate(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).日期;
        }

        internal static object GetPiaoInBillNo(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).单据号;
        }

        internal static int GetPiaoInWarehouseId(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).仓库ID;
        }

        /// <summary>
        /// On a ComboBox, -1 clears the selection and an index at or beyond the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int value)
        {
            ((ListControl)listControl).SelectedIndex = value;
        }

        internal static object GetPiaoInRemark(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).备注;
        }

        internal static DateTime GetDateInputValue(object dateInput)
        {
            return ((DateTimeInput)dateInput).Value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static object GetColumnByIndex(object columns, int index)
        {
            // Unlike GetColumnByName, the integer indexer throws ArgumentOutOfRangeException when
            // the index is outside 0 to Count minus 1.
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static System.Drawing.Color GetCellStyleBackColor(object style)
        {
            return ((DataGridViewCellStyle)style).BackColor;
        }

        internal static bool ColorsEqual(System.Drawing.Color left, System.Drawing.Color right)
        {
            // Color equality compares the name and known-colour state as well as ARGB, so
            // Color.Blue == Color.FromArgb(0, 0, 255) is false even though both are 0xFF0000FF.
            return left == right;
        }

        internal static int GetColumnCount(object grid)
        {
            return ((DataGridView)grid).ColumnCount;
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled; SelectControl gives no such result.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        internal static int GetRowCount(object rows)
        {
            // Counts every row in the collection, and when AllowUserToAddRows is on that includes
            // the empty new row at the bottom.
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static object QueryPiaoInByCond(object condition)
        {
            return Parameters.biz_Piao_In.Query_oByCond((string)condition);
        }

        internal static int ParseInt(object text)
        {
            // int.Parse turns "12" into 12, throws FormatException for text such as "12a",
            // OverflowException above 2147483647, and ArgumentNullException for null.
            return int.Parse((string)text);
        }

        internal static void PrintInitB(int id, Common.printType type)
        {
            // Passes the id and print type straight to ToPrint.print_库存初始化方式B, with no check of
            // either value here.
            Common.ToPrint.print_库存初始化方式B(id, type);
        }

        internal static object GetPiaoInStatus(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).票状态;
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static object DeletePurchaseLedger(object id)
        {
            // Forwards the id as a string to Delete_PiaoSoldalix_采购入库 and returns its result as
            // object without inspecting it.
            return Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库((string)id);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object GetPiaoInMode(object piaoIn)
        {
            return ((Parameters.o_Piao_In)piaoIn).入库方式;
        }

        internal static DialogResult ShowMessageWithCaption(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        /// <summary>
        /// Forwards the date to DateFun.continue_DateError and returns its bool unchanged.
        /// </summary>
        internal static bool ContinueOnDateError(DateTime date)
        {
            return Frame.DateFun.continue_DateError(date);
        }

        internal static bool StringContains(object text, object value)
        {
            // string.Contains is case-sensitive and ordinal, so "ABC" does not contain "b"; a null
            // text throws NullReferenceException and a null value throws ArgumentNullException.
            return ((string)text).Contains((string)value);
        }

        internal static DialogResult ShowMessageWithDefault(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // The defaultButton picks which of the shown buttons responds to Enter, so a
            // destructive choice can be kept off the default.
            return MessageBox.Show((string)text, (string)caption, buttons, icon, defaultButton);
        }

        internal static void SetPiaoInDate(object piaoIn, DateTime value)
        {
            ((Parameters.o_Piao_In)piaoIn).日期 = value;
        }

        internal static object QueryLibById(object id)
        {
            // The id is cast to string and passed to biz_Lib.Query_oByID; the result comes back as
            // object.
            return Parameters.biz_Lib.Query_oByID((string)id);
        }

        internal static void RefreshComboData(object comboBox)
        {
            ((Common.MyComboBox)comboBox).refresh_data();
        }

        internal static object AuditPurchase(object id, object paymentParams, Parameters.Enum_库存初始化方式 mode)
        {
            // The id is cast to string and paymentParams must be a Parameters.stru_付款参数集; any
            // other type throws InvalidCastException before the audit call runs.
            return Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货((string)id, (Parameters.stru_付款参数集)paymentParams, mode);
        }

        internal static decimal GetPiaoInPayment(object piaoIn)
        {
            // Returns the 付款额 field of an o_Piao_In as decimal, so amounts keep exact cents
            // without floating-point rounding.
            return ((Parameters.o_Piao_In)piaoIn).付款额;
        }

        #endregion
    }
}
