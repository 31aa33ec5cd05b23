/*
 * Static wrappers that let the Frm_ToLib_Edit form set up its controls, check permissions, read
 * and edit the grid, and drive transfer-ticket, warehouse, goods-selection, printing and logging
 * calls, each reached through a single method. Almost every method takes its arguments as object
 * and casts them inside to the concrete control, collection or business type before touching one
 * member. A wrong type makes the cast throw InvalidCastException, and a null target makes member
 * access throw NullReferenceException. Getters hand results back as object so they can be chained,
 * for example GetGridRows into GetRowAt, then GetRowCells, GetCellByName and SetCurrentCell.
 * NoInlining keeps each wrapper as a separate call rather than folded into its caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
{
    #region=========== 控件属性设置
    /// <summary>
    /// The target must be a PictureBox or a subclass of it; TabIndex only orders the control once
    /// TabStop is true as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetPictureBoxTabIndex(object target, int value)
    {
        ((PictureBox)target).TabIndex = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetPictureBoxTabStop(object target, bool value)
    {
        ((PictureBox)target).TabStop = value;
    }

    /// <summary>
    /// The cast is to Common.MyComboBox, so a plain ComboBox passed here throws
    /// InvalidCastException rather than being ignored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboAddSpace(object target, bool value)
    {
        ((Common.MyComboBox)target).Add_Space = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboAllowDown(object target, bool value)
    {
        ((Common.MyComboBox)target).allowDown = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboAllowEnter(object target, bool value)
    {
        ((Common.MyComboBox)target).allowEnter = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboAllowUp(object target, bool value)
    {
        ((Common.MyComboBox)target).allowUp = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboContentType(object target, Common.EnumContentType value)
    {
        ((Common.MyComboBox)target).ContentType = value;
    }

    /// <summary>
    /// Casting to ListControl lets one wrapper serve both ComboBox and ListBox; the value is cast
    /// to string, so a null passes through while a non-string throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDisplayMember(object target, object value)
    {
        ((ListControl)target).DisplayMember = (string)value;
    }

    /// <summary>
    /// DrawMode is set on the base ComboBox, so any combo type works here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboDrawMode(object target, DrawMode value)
    {
        ((ComboBox)target).DrawMode = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormattingEnabled(object target, bool value)
    {
        ((ListControl)target).FormattingEnabled = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboItemHeight(object target, int value)
    {
        ((ComboBox)target).ItemHeight = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboMaxLength(object target, int value)
    {
        ((ComboBox)target).MaxLength = value;
    }

    /// <summary>
    /// The value is cast to string, so a null option is assigned as null instead of being rejected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboOption(object target, object value)
    {
        ((Common.MyComboBox)target).option = (string)value;
    }

    /// <summary>
    /// Only the ComboBoxEx type from the component library has this Style; a MyComboBox passed here
    /// throws unless it derives from that type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetComboExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
    {
        ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetControlVisible(object target, bool value)
    {
        ((Control)target).Visible = value;
    }

    /// <summary>
    /// The handler is added with +=, so calling this twice for the same control and delegate makes
    /// the handler run twice on every Leave; it must be an EventHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddLeaveHandler(object target, object handler)
    {
        ((Control)target).Leave += (EventHandler)handler;
    }

    /// <summary>
    /// The value is cast to MyComboBox, which binds the button to a specific combo; a null value
    /// passes the cast and is assigned as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSmallDocComboBox(object target, object value)
    {
        ((Common.btn_SmallDoc)target).Set_绑定MyComboBox = (Common.MyComboBox)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSmallDocClass(object target, Common.Small_Class value)
    {
        ((Common.btn_SmallDoc)target).Set_资料分类 = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetPictureBoxImage(object target, object value)
    {
        ((PictureBox)target).Image = (Image)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSplitDock(object target, DockStyle value)
    {
        ((SplitContainer)target).Dock = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetPanel1Collapsed(object target, bool value)
    {
        ((SplitContainer)target).Panel1Collapsed = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetPanel1MinSize(object target, int value)
    {
        ((SplitContainer)target).Panel1MinSize = value;
    }

    /// <summary>
    /// WinForms checks SplitterDistance against the container's current size and panel minimum
    /// sizes, so the same value can behave differently depending on what has been sized before it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSplitterDistance(object target, int value)
    {
        ((SplitContainer)target).SplitterDistance = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSplitterWidth(object target, int value)
    {
        ((SplitContainer)target).SplitterWidth = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormClientSize(object target, Size value)
    {
        ((Form)target).ClientSize = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormBorderStyle(object target, FormBorderStyle value)
    {
        ((Form)target).FormBorderStyle = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormKeyPreview(object target, bool value)
    {
        ((Form)target).KeyPreview = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetControlName(object target, object value)
    {
        ((Control)target).Name = (string)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormStartPosition(object target, FormStartPosition value)
    {
        ((Form)target).StartPosition = value;
    }

    /// <summary>
    /// FormClosing, FormClosed, Load and Shown handlers are all added with +=, so each call adds
    /// another subscription and repeated calls make handlers run more than once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddFormClosingHandler(object target, object handler)
    {
        ((Form)target).FormClosing += (FormClosingEventHandler)handler;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddFormClosedHandler(object target, object handler)
    {
        ((Form)target).FormClosed += (FormClosedEventHandler)handler;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddLoadHandler(object target, object handler)
    {
        ((Form)target).Load += (EventHandler)handler;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddShownHandler(object target, object handler)
    {
        ((Form)target).Shown += (EventHandler)handler;
    }

    /// <summary>
    /// Returns the live ControlCollection, not a copy, typed as object so it can be passed straight
    /// to SetChildIndex.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetControls(object target)
    {
        return ((Control)target).Controls;
    }

    /// <summary>
    /// The child must already belong to the collection; a lower index places it higher in the
    /// z-order, and WinForms docks controls in reverse z-order, so this can change layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetChildIndex(object controls, object child, int index)
    {
        ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
    }

    /// <summary>
    /// ResumeLayout(true) runs any pending layout immediately, while false only re-enables layout;
    /// ResumeFormLayout below does the same call under another name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResumeControlLayout(object target, bool performLayout)
    {
        ((Control)target).ResumeLayout(performLayout);
    }

    /// <summary>
    /// The target must implement ISupportInitialize, as WinForms controls such as DataGridView and
    /// PictureBox do; other controls throw InvalidCastException here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void EndInitialize(object target)
    {
        ((ISupportInitialize)target).EndInit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PerformControlLayout(object target)
    {
        ((Control)target).PerformLayout();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResumeFormLayout(object target, bool performLayout)
    {
        ((Control)target).ResumeLayout(performLayout);
    }
    #endregion

    #region=========== 窗体与权限
    /// <summary>
    /// The argument must be this form type itself, because the double-buffering routine is an
    /// instance method of Frm_ToLib_Edit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDoubleBuffer(object form)
    {
        ((Frm_ToLib_Edit)form).SetAll_双缓存();
    }

    /// <summary>
    /// Needs a Frame.CommFun instance plus the DataGridView to number; neither is created here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddRowNumbers(object commFun, object grid)
    {
        ((Frame.CommFun)commFun).dgv_添加行号((DataGridView)grid);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetToolStripItemEnabled(object target, bool value)
    {
        ((ToolStripItem)target).Enabled = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSplitterFixed(object target, bool value)
    {
        ((SplitContainer)target).IsSplitterFixed = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetOperatorRights()
    {
        return Parameters.biz_Right.os_NowOperatorRights;
    }

    /// <summary>
    /// Takes the rights object as an os_Right together with a form name and a button name, both
    /// cast to string; the bool it returns fits SetControlEnabled or SetToolStripItemEnabled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool HasRight(object rights, object formName, object buttonName)
    {
        return ((Parameters.os_Right)rights).HaveRight((string)formName, (string)buttonName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetControlEnabled(object target, bool value)
    {
        ((Control)target).Enabled = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetControlText(object target)
    {
        return ((Control)target).Text;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetAutoGenerateColumns(object grid, bool value)
    {
        ((DataGridView)grid).AutoGenerateColumns = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetColumnByName(object columns, object name)
    {
        return ((DataGridViewColumnCollection)columns)[(string)name];
    }

    /// <summary>
    /// The global flag comes back boxed as object, so callers must unbox it before testing it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetUseSecondaryUnit()
    {
        return Frame.global_Set.Is_启用副单位;
    }

    /// <summary>
    /// The string != operator compares ordinally and case-sensitively, so "A" and "a" give true,
    /// while two nulls count as equal and give false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool StringNotEquals(object left, object right)
    {
        return (string)left != (string)right;
    }

    /// <summary>
    /// Returns the DialogResult of the button the user pressed, so callers can branch on Yes, No or
    /// Cancel.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return MessageBox.Show((string)text, (string)caption, buttons, icon);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WriteAppLog(object message, bool flag)
    {
        Frame.SaveLog.Write_App((string)message, flag);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetToLibTicketId(object ticket)
    {
        return ((Parameters.o_Piao_To)ticket).调库票ID;
    }

    /// <summary>
    /// Same comparison as StringNotEquals with the result inverted; null equals null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool StringEquals(object left, object right)
    {
        return (string)left == (string)right;
    }

    /// <summary>
    /// The name is cast to string and looked up through Common.CommonBiz; the returned object is
    /// meant for SetButtonImage, which casts it to Image, and a null clears the button image.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetImageResource(object name)
    {
        return Common.CommonBiz.GetImageResource((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetButtonImage(object button, object image)
    {
        ((DevComponents.DotNetBar.ButtonX)button).Image = (Image)image;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetLimitLibId()
    {
        return Frame.global_Set.LimitLibID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsChainMode()
    {
        return Frame.global_Set.is_连锁模式;
    }

    /// <summary>
    /// Returns the ticket status as object; SetTicketStatus writes it back only as a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTicketStatus(object ticket)
    {
        return ((Parameters.o_Piao_To)ticket).票状态;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetNoShowColumns(object toolButton)
    {
        return ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns;
    }

    /// <summary>
    /// string.Concat treats a null argument as empty, so Concat2(null, "x") gives "x" instead of
    /// throwing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object Concat2(object first, object second)
    {
        return string.Concat((string)first, (string)second);
    }

    /// <summary>
    /// Select activates the control without reporting the outcome, while FocusControl returns false
    /// when the control cannot take input focus, for example when it is hidden or disabled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SelectControl(object target)
    {
        ((Control)target).Select();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool FocusControl(object target)
    {
        return ((Control)target).Focus();
    }
    #endregion

    #region=========== 表格
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGridRows(object grid)
    {
        // The row collection is live, so a count taken from it is only valid until rows are added
        // or removed.
        return ((DataGridView)grid).Rows;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetRowCount(object rows)
    {
        return ((DataGridViewRowCollection)rows).Count;
    }

    /// <summary>
    /// Valid indexes run from 0 to Count - 1; with three rows only 0, 1 and 2 work, and anything
    /// else throws ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRowAt(object rows, int index)
    {
        return ((DataGridViewRowCollection)rows)[index];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRowCells(object row)
    {
        return ((DataGridViewRow)row).Cells;
    }

    /// <summary>
    /// The cell collection's string indexer throws ArgumentException when the grid has no column
    /// with that name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCellByName(object cells, object name)
    {
        return ((DataGridViewCellCollection)cells)[(string)name];
    }

    /// <summary>
    /// WinForms throws InvalidOperationException when the new current cell is in a hidden column,
    /// which IsCellVisible can check first; setting the current cell can also commit or cancel the
    /// edit in progress.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetCurrentCell(object grid, object cell)
    {
        ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
    }

    /// <summary>
    /// Close raises FormClosing, which a handler can cancel, and then FormClosed if it goes ahead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CloseForm(object form)
    {
        ((Form)form).Close();
    }
    #endregion

    #region=========== 调库单数据
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object QueryToLibTicket(object id)
    {
        // The ID is cast to string, so a numeric ticket ID has to be converted to text before it
        // is passed.
        return Parameters.biz_Piao_To.Query_oByID((string)id);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTicketNumber(object ticket)
    {
        return ((Parameters.o_Piao_To)ticket).票号;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime GetTicketDate(object ticket)
    {
        // The returned date is meant for SetDateInputValue, which assigns it to the editor's
        // Value.
        return ((Parameters.o_Piao_To)ticket).日期;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDateInputValue(object input, DateTime value)
    {
        ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetFromLibId(object ticket)
    {
        // Warehouse IDs come back as int, but QueryLib takes a string, so callers convert between
        // the two.
        return ((Parameters.o_Piao_To)ticket).从仓库ID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object QueryLib(object id)
    {
        return Parameters.biz_Lib.Query_oByID((string)id);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetToLibId(object ticket)
    {
        return ((Parameters.o_Piao_To)ticket).到仓库ID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetLibName(object lib)
    {
        return ((Parameters.o_Lib)lib).仓库名称;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTicketRemark(object ticket)
    {
        return ((Parameters.o_Piao_To)ticket).备注;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTicketStatus(object ticket, object value)
    {
        ((Parameters.o_Piao_To)ticket).票状态 = (string)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime GetCurrentDate()
    {
        // Reads the date from Parameters.Biz_Common, which may differ from the local clock;
        // SelectMaxNumber takes a kind string and a date.
        return Parameters.Biz_Common.CurrentDate();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SelectMaxNumber(object kind, DateTime date)
    {
        return Parameters.Biz_Common.SelectMaxNum((string)kind, date);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
    {
        return MessageBox.Show((string)text, (string)caption, buttons);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object DeleteToLibTicket(object id)
    {
        // Takes the ticket ID as a string and returns the delete call's result as object, leaving
        // callers to interpret it.
        return Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix((string)id);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsPrintMustCheck()
    {
        return Frame.global_Set.isPrintMustCheck;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowMessage(object text)
    {
        return MessageBox.Show((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object QueryToLibTicketByCondition(object condition)
    {
        return Parameters.biz_Piao_To.Query_oByCond((string)condition);
    }

    /// <summary>
    /// int.Parse uses the current culture and throws FormatException for text such as "abc",
    /// OverflowException beyond Int32, and ArgumentNullException for null; "42" gives 42.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int ParseInt(object text)
    {
        return int.Parse((string)text);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PrintToLibTicket(int number, Common.printType type)
    {
        Common.ToPrint.print_调库单(number, type);
    }
    #endregion

    #region=========== 商品选择与检查
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCurrentRow(object grid)
    {
        // CurrentRow is null when the grid has no current cell, so the next wrapper in a chain
        // would fail on it.
        return ((DataGridView)grid).CurrentRow;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCellValue(object cell)
    {
        // A cell never filled in may hold null or DBNull, so callers should test the value before
        // casting it.
        return ((DataGridViewCell)cell).Value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSelectGoodsWindow()
    {
        // The window returned here is then given its function type and warehouse ID through the
        // next wrappers, and opened with ShowFormDialog.
        return Common.CommonBiz.GetWindows_SelectGoods();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSelectGoodsType(object window, Common.enum_选择商品类型 value)
    {
        ((Common.FrmD_SelectGoodsX)window).set_窗口功能类型(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetLibId(object lib)
    {
        return ((Parameters.o_Lib)lib).仓库ID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSelectGoodsLibId(object window, int value)
    {
        ((Common.FrmD_SelectGoodsX)window).set_仓库ID(value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowFormDialog(object form)
    {
        // ShowDialog blocks until the form closes and returns the DialogResult it was closed with.
        return ((Form)form).ShowDialog();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetNotCountStock(object goods)
    {
        return ((Parameters.o_Goods)goods).不计算库存;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsCellVisible(object cell)
    {
        return ((DataGridViewCell)cell).Visible;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool BeginGridEdit(object grid, bool selectAll)
    {
        // BeginEdit returns false when the current cell cannot enter edit mode; true for selectAll
        // selects the cell's whole content.
        return ((DataGridView)grid).BeginEdit(selectAll);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool StringContains(object text, object value)
    {
        // Contains is ordinal and case-sensitive; an empty value always gives true, and a null
        // value throws ArgumentNullException.
        return ((string)text).Contains((string)value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime GetDateInputValue(object input)
    {
        return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ContinueDateError(DateTime date)
    {
        return Frame.DateFun.continue_DateError(date);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CheckQuantityExceedsStock(object value)
    {
        // Passes the value to the form's own static quantity check, so no form instance is needed.
        return Check_调库数量超出库存((string)value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CheckSerialNumber(int limitLibId, object serialNumber, int libId, int libNumber)
    {
        // Passes the global limit-warehouse ID, the serial number as a string, the warehouse ID
        // and a number through to the serial check, returning its result as object.
        return Parameters.ShangPin.序列号.Check_ToLib_序列号(limitLibId, (string)serialNumber, libId, libNumber);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowMessageWithCaption(object text, object caption)
    {
        return MessageBox.Show((string)text, (string)caption);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static decimal GetGridSum(object grid, object columnName, object condition)
    {
        // Sums one named column of the grid, with a condition string that is passed through
        // unchanged.
        return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object Concat4(object first, object second, object third, object fourth)
    {
        // Nulls count as empty here too, so ("a", null, "b", "c") gives "abc".
        return string.Concat((string)first, (string)second, (string)third, (string)fourth);
    }
    #endregion
}
}
