/*
 * Wraps single member reads, member writes and calls for the 销售票 editing form, each in its own
 * internal static method. They cover fields of o_Soldalix_Out, o_NowLib, o_Lib and o_Piao_Out, and
 * walking a DataSet down to cell values. They also cover query, audit-reversal and transaction
 * calls, and WinForms and DotNetBar layout and styling setters. Each method does exactly one
 * access or call on its arguments and returns the result unchanged with no checks, so null
 * arguments, bad indexes and library exceptions reach the caller directly. The methods share no
 * state, and any required order of calls is left to the callers. MethodImplOptions.NoInlining
 * keeps every wrapper as its own call frame instead of letting the JIT fold it into the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;

using Frame;
using Frame.Database;

using Parameters;

using Stock.OutLib;
#endregion

namespace Stock
{
    //销售票数据维护类
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Refresh invalidates the control and repaints it at once rather than waiting for the
        /// message loop, so the update shows before a long-running step continues.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(Control control)
        {
            control.Refresh();
        }

        /// <summary>
        /// Reads 商品ID from an o_Soldalix_Out; with the 仓库ID, 批号 and 进价 getters below it supplies
        /// values that the matching o_NowLib setters write, one field per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSoldalixOut商品ID(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.商品ID;
        }

        /// <summary>
        /// Setter counterpart of GetNowLib商品ID; no range or existence check is made on the id
        /// before it is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNowLib商品ID(Parameters.o_NowLib nowLib, int value)
        {
            nowLib.商品ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSoldalixOut仓库ID(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNowLib仓库ID(Parameters.o_NowLib nowLib, int value)
        {
            nowLib.仓库ID = value;
        }

        /// <summary>
        /// 批号 is a string passed through as is, so a null or empty value reaches o_NowLib
        /// unchanged, and any comparison against it is the caller's concern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetSoldalixOut批号(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.批号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNowLib批号(Parameters.o_NowLib nowLib, string value)
        {
            nowLib.批号 = value;
        }

        /// <summary>
        /// 进价 stays a decimal end to end, so an amount such as 12.35 copied through SetNowLib进价
        /// remains exactly 12.35 with no binary rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixOut进价(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNowLib进价(Parameters.o_NowLib nowLib, decimal value)
        {
            nowLib.进价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLib商品ID(Parameters.o_NowLib nowLib)
        {
            return nowLib.商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLib仓库ID(Parameters.o_NowLib nowLib)
        {
            return nowLib.仓库ID;
        }

        /// <summary>
        /// string.Concat treats each null argument as an empty string, so ConcatStrings("a", null,
        /// "b", "c") yields "abc" rather than throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatStrings(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        /// <summary>
        /// string.Contains compares ordinally and case-sensitively; a null value throws
        /// ArgumentNullException, a null text throws NullReferenceException, and an empty value
        /// returns true for any non-null text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(string text, string value)
        {
            return text.Contains(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetNowLib批号(Parameters.o_NowLib nowLib)
        {
            return nowLib.批号;
        }

        /// <summary>
        /// The condition string is handed unchanged to biz_NowLib.Query_oByCond; the result is
        /// typed object, so the caller must cast it to whatever that query returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryNowLibByCond(string condition)
        {
            return Parameters.biz_NowLib.Query_oByCond(condition);
        }

        /// <summary>
        /// Returns object, so 帐备注 is boxed if it is a value type and must be cast back; 卖价 and 数量
        /// below keep their decimal type instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSoldalixOut帐备注(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.帐备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixOut卖价(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.卖价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixOut数量(Parameters.o_Soldalix_Out soldalix)
        {
            return soldalix.数量;
        }

        /// <summary>
        /// Passes both the step value and the total to Frm_进度条.AddValue, leaving how the bar scales
        /// the step entirely to that class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(Frame.Frm_进度条 progress, int value, int total)
        {
            progress.AddValue(value, total);
        }

        /// <summary>
        /// Form.Close raises FormClosing, where a handler can cancel it; a modeless form is
        /// disposed, while one shown with ShowDialog is only hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// DataGridViewCellStyle is a class, so this changes the passed style object itself, and
        /// every cell or column sharing that instance changes colour together; GetBlackColor and
        /// GetRedColor supply the usual values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(DataGridViewCellStyle style, Color color)
        {
            style.ForeColor = color;
        }

        /// <summary>
        /// Forwards piaoId and condition to SelectBy_OutPiaoID2 on the given db_Soldalix_Out_Order
        /// instance; the untyped result must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectOrderByOutPiaoID2(Parameters.db_Soldalix_Out_Order order, string piaoId, string condition)
        {
            return order.SelectBy_OutPiaoID2(piaoId, condition);
        }

        /// <summary>
        /// GetTables, GetTable, GetCollectionEnumerator and GetRowValue together let a caller walk
        /// from a DataSet to a table, its rows and their cell values, one call at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTableCollection GetTables(DataSet dataSet)
        {
            return dataSet.Tables;
        }

        /// <summary>
        /// The DataTableCollection indexer throws IndexOutOfRangeException outside 0..Count-1, e.g.
        /// index 1 on a set that holds one table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataTable GetTable(DataTableCollection tables, int index)
        {
            return tables[index];
        }

        /// <summary>
        /// InternalDataCollectionBase is the common base of DataTableCollection, DataRowCollection
        /// and DataColumnCollection, so this one method enumerates any of them; items come back as
        /// object and need a cast, such as to DataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Collections.IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        /// <summary>
        /// Looks the column up by name; an unknown name throws ArgumentException, and a database
        /// NULL comes back as DBNull.Value rather than null, so test for DBNull before converting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(DataRow row, string columnName)
        {
            return row[columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// Takes the int id, while AuditingTransUnaudit below takes a string piaoId; both return
        /// object, leaving each result to be interpreted and cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckAllowUnaudit(int int_销售票ID)
        {
            return Stock.OutLib.Frm_OutLib.do_检查是否允许执行反审核(int_销售票ID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AuditingTransUnaudit(string piaoId)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(piaoId);
        }

        /// <summary>
        /// Delegates the whole sum to Frame.CommFun.GetSumFrom_Dgv, passing the column name and
        /// condition unchanged and returning its decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromDgv(DataGridView dgv, string columnName, string condition)
        {
            return Frame.CommFun.GetSumFrom_Dgv(dgv, columnName, condition);
        }

        /// <summary>
        /// The ComboBoxEx Items collection is the standard ComboBox.ObjectCollection read by
        /// GetComboItem and GetComboItemCount below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ComboBox.ObjectCollection GetComboItems(DevComponents.DotNetBar.Controls.ComboBoxEx comboBox)
        {
            return comboBox.Items;
        }

        /// <summary>
        /// The indexer throws ArgumentOutOfRangeException below 0 or at or past Count; with 3 items
        /// the valid indexes are 0 to 2, so check GetComboItemCount first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItem(ComboBox.ObjectCollection items, int index)
        {
            return items[index];
        }

        /// <summary>
        /// 仓库ID comes back as int, while 仓库名称 below comes back as object and needs a cast or
        /// ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLib仓库ID(Parameters.o_Lib lib)
        {
            return lib.仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLib仓库名称(Parameters.o_Lib lib)
        {
            return lib.仓库名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(ComboBox.ObjectCollection items)
        {
            return items.Count;
        }

        /// <summary>
        /// DialogResult stays None until code sets it or a button with a DialogResult closes a
        /// modal form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult GetDialogResult(Form form)
        {
            return form.DialogResult;
        }

        /// <summary>
        /// Hands the whole form instance to Mod_销售票.do_从界面读数据_对数据层的Piao赋值, which does the reading;
        /// this wrapper reads no controls itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadPiaoFromForm(Stock.OutLib.Mod_销售票 module, Frm_OutLib_EditX form)
        {
            module.do_从界面读数据_对数据层的Piao赋值(form);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiao票号(Parameters.o_Piao_Out piao)
        {
            return piao.票号;
        }

        /// <summary>
        /// Tag holds whatever object was stored on the cell, and is null if none was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellTag(DataGridViewCell cell)
        {
            return cell.Tag;
        }

        /// <summary>
        /// Reads the static base_db.dbFunction member on every call, so it returns whatever
        /// instance is current then, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDbFunction()
        {
            return Frame.Database.base_db.dbFunction;
        }

        /// <summary>
        /// BeginTransaction, CommitTransaction and RollBackTransaction are separate stateless
        /// wrappers over DBConnect, so pairing each begin with exactly one commit or rollback is up
        /// to the caller; RollBack also receives the exception that caused it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(Frame.Database.DBConnect connect)
        {
            connect.BeginTransaction();
        }

        /// <summary>
        /// Calling Invoke on a null delegate throws NullReferenceException, so the handler must be
        /// assigned first; the form and text are passed in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Invoke保存数据(Frm_OutLib_EditX.de_保存数据_EventHandler handler, Frm_OutLib_EditX form, string text)
        {
            handler.Invoke(form, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(Frame.Database.DBConnect connect)
        {
            connect.Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollBackTransaction(Frame.Database.DBConnect connect, Exception exception)
        {
            connect.RollBack(exception);
        }

        /// <summary>
        /// Returns the bool from dgvToolButton.SaveSetting_用户自定义列宽度 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveColumnWidths(Frame.MyControls.dgvToolButton button)
        {
            return button.SaveSetting_用户自定义列宽度();
        }

        /// <summary>
        /// Parent is null for a top-level form or for a control not yet added to any container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control GetParent(Control control)
        {
            return control.Parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEmployeeName(Parameters.o_Employee employee)
        {
            return employee.姓名;
        }

        /// <summary>
        /// Acts only on the given Mod_顾客 instance; no customer data is passed in here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCustomerBalloon(Stock.OutLib.Mod_顾客 customer)
        {
            customer.ShowBalloon_顾客信息_();
        }

        /// <summary>
        /// SuspendLayout calls nest, and each must be matched by a ResumeLayout before layout runs
        /// again; SuspendContainerLayout below makes the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(Control control)
        {
            control.SuspendLayout();
        }

        /// <summary>
        /// ISupportInitialize.BeginInit must be followed by EndInit on the same component once its
        /// properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(ISupportInitialize component)
        {
            component.BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(Control control)
        {
            control.SuspendLayout();
        }

        /// <summary>
        /// For a control whose AutoSize is true, this Size can be replaced by the control's
        /// preferred size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(Control control, Size size)
        {
            control.Size = size;
        }

        /// <summary>
        /// The ItemStyle read here is the type taken by SetStyleAlignment, GetStyleBackColor1,
        /// GetStyleBackColor2, GetStyleBorderColor, GetStyleForeColor and SetStyleGradientAngle
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ItemStyle GetPanelStyle(DevComponents.DotNetBar.PanelEx panel)
        {
            return panel.Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(DevComponents.DotNetBar.ItemStyle style, StringAlignment alignment)
        {
            style.Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ColorEx GetStyleBackColor1(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// Sets a fixed Color on a ColorEx; SetColorSchemePart below takes a colour-scheme part
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(DevComponents.DotNetBar.ColorEx colorEx, Color color)
        {
            colorEx.Color = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ColorEx GetStyleBackColor2(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.BackColor2;
        }

        /// <summary>
        /// Color.FromArgb with three components returns a fully opaque colour (alpha 255) and
        /// throws ArgumentException for any component outside 0 to 255, e.g. (256, 0, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ColorEx GetStyleBorderColor(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(DevComponents.DotNetBar.ColorEx colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            colorEx.ColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ColorEx GetStyleForeColor(DevComponents.DotNetBar.ItemStyle style)
        {
            return style.ForeColor;
        }

        /// <summary>
        /// Sets the angle of the gradient drawn between BackColor1 and BackColor2 of the same
        /// style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleGradientAngle(DevComponents.DotNetBar.ItemStyle style, int angle)
        {
            style.GradientAngle = angle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(Control control, Point location)
        {
            control.Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// A control has only one Parent, so adding one that already sits in another container
        /// moves it into this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(Control.ControlCollection controls, Control control)
        {
            controls.Add(control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(Control control, bool value)
        {
            control.AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(Control control, int index)
        {
            control.TabIndex = index;
        }

        /// <summary>
        /// Anchor and Dock exclude each other: setting Anchor resets Dock to None, and setting Dock
        /// through SetDock below resets Anchor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(Control control, AnchorStyles anchor)
        {
            control.Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ElementStyle GetBackgroundStyle(DevComponents.DotNetBar.BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        /// <summary>
        /// SetBorderBottomWidth and SetBorderBottomColor below style the same bottom edge of the
        /// ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(DevComponents.DotNetBar.ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(DevComponents.DotNetBar.ElementStyle style, string className)
        {
            style.Class = className;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(Frame.MyControls.LableLine line, Color color)
        {
            line.LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(DevComponents.DotNetBar.ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice per event; AddClickHandler and AddKeyDownHandler behave the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(Control control, EventHandler handler)
        {
            control.MouseEnter += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevComponents.DotNetBar.ElementStyle GetTextBoxBorder(DevComponents.DotNetBar.Controls.TextBoxX textBox)
        {
            return textBox.Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(DevComponents.DotNetBar.Controls.TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        /// <summary>
        /// ImeMode sets the input method editor state used while the control has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(DevComponents.DotNetBar.ButtonX button, DevComponents.DotNetBar.eButtonColor colorTable)
        {
            button.ColorTable = colorTable;
        }

        /// <summary>
        /// Setting Font explicitly stops the control from inheriting its parent's font from then
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        /// <summary>
        /// A Transparent BackColor is accepted only by controls that support transparent
        /// backgrounds; on others, setting it through SetBackColor throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(DevComponents.DotNetBar.ButtonX button, DevComponents.DotNetBar.eButtonTextAlignment alignment)
        {
            button.TextAlignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(DevComponents.DotNetBar.PopupItemControl control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            control.Style = style;
        }

        /// <summary>
        /// This and the six setters below each write one field of a dgvToolButton and keep no state
        /// of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(Frame.MyControls.dgvToolButton button, DataGridView dgv)
        {
            button.dgv_Using = dgv;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(Frame.MyControls.dgvToolButton button, string caption)
        {
            button.ExcelCaption = caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(Frame.MyControls.dgvToolButton button, bool value)
        {
            button.isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(Frame.MyControls.dgvToolButton button, ToolStripDropDownDirection direction)
        {
            button.menuLocation = direction;
        }

        /// <summary>
        /// NoShowColumns takes a single string whose format is defined by dgvToolButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(Frame.MyControls.dgvToolButton button, string columns)
        {
            button.NoShowColumns = columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(Frame.MyControls.dgvToolButton button, string text)
        {
            button.TheEndText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(Frame.MyControls.dgvToolButton button, string text)
        {
            button.TheHeaderText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(Control control, bool value)
        {
            control.AllowDrop = value;
        }

        /// <summary>
        /// AllowUserToOrderColumns lets users drag column headers to reorder the grid's columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(DataGridView dgv, bool value)
        {
            dgv.AllowUserToOrderColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundColor(DataGridView dgv, Color color)
        {
            dgv.BackgroundColor = color;
        }

        /// <summary>
        /// ClipboardCopyMode decides whether Ctrl+C copies the selected cells and whether header
        /// text goes with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClipboardCopyMode(DataGridView dgv, DataGridViewClipboardCopyMode mode)
        {
            dgv.ClipboardCopyMode = mode;
        }
    }
}
