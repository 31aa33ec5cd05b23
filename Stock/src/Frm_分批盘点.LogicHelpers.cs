/*
 * Static helpers on the batch stock-count form that each take loosely typed object arguments, cast
 * them to one concrete type and then read or write a single member, run one decimal or string
 * operation, or pass the value to a business, data-access or utility call. The types they cast to
 * are count, count-batch, count-detail, current-stock and entry objects, WinForms and DotNetBar
 * controls, grid paint and cell event arguments, and data-access objects. No helper keeps state,
 * so callers can use them in any order. A wrong argument type throws InvalidCastException, and a
 * null argument that is then dereferenced throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using Common;
namespace Stock
{
	public partial class Frm_分批盘点 : FrmBaseSizeFrame
	{
		internal static bool IsLessThan(decimal left, decimal right)
		{
			return left < right;
		}

		internal static decimal GetNowLibQuantity(object nowLib)
		{
			// The cast needs an o_NowLib instance, and a null argument fails when the member is
			// read.
			return ((o_NowLib)nowLib).数量;
		}

		internal static decimal Negate(decimal value)
		{
			// Decimal's range is symmetric around zero, so negation cannot overflow:
			// -decimal.MaxValue is exactly decimal.MinValue.
			return -value;
		}

		internal static int ParseInt(object text)
		{
			// int.Parse allows leading and trailing whitespace, so " 12 " gives 12. Non-numeric
			// text throws FormatException, values beyond the int range throw OverflowException and
			// null throws ArgumentNullException.
			return int.Parse((string)text);
		}

		/// <summary>
		/// The write goes through the cast reference, so every holder of the same entry object sees
		/// the new value.
		/// </summary>
		internal static void SetSoldalixInGoodsId(object entry, int goodsId)
		{
			((o_Soldalix_In)entry).商品ID = goodsId;
		}

		internal static void SetSoldalixInTime(object entry, DateTime time)
		{
			((o_Soldalix_In)entry).时间 = time;
		}

		internal static void SetSoldalixInQuantity(object entry, decimal quantity)
		{
			((o_Soldalix_In)entry).数量 = quantity;
		}

		internal static object GetSecondaryUnitEnabled()
		{
			// The global setting comes back boxed as object, and callers must cast it back to its
			// own type before testing it.
			return global_Set.Is_启用副单位;
		}

		internal static decimal GetSoldalixInQuantity(object entry)
		{
			return ((o_Soldalix_In)entry).数量;
		}

		internal static decimal Divide(decimal dividend, decimal divisor)
		{
			// A zero divisor throws DivideByZeroException. Results that do not divide exactly are
			// rounded to decimal precision, for example 1/3 gives 0.3333333333333333333333333333.
			return dividend / divisor;
		}

		internal static void SetSoldalixInSecondaryQuantity(object entry, decimal quantity)
		{
			((o_Soldalix_In)entry).副数量 = quantity;
		}

		/// <summary>
		/// A null batch number passes the string cast and is stored as null. A non-string value
		/// throws.
		/// </summary>
		internal static void SetSoldalixInBatchNo(object entry, object batchNo)
		{
			((o_Soldalix_In)entry).批号 = (string)batchNo;
		}

		internal static decimal GetNowLibPurchasePrice(object nowLib)
		{
			return ((o_NowLib)nowLib).进价;
		}

		internal static void SetSoldalixInPurchasePrice(object entry, decimal price)
		{
			((o_Soldalix_In)entry).进价 = price;
		}

		internal static decimal GetSoldalixInPurchasePrice(object entry)
		{
			return ((o_Soldalix_In)entry).进价;
		}

		internal static decimal Multiply(decimal left, decimal right)
		{
			// The scales add in decimal multiplication, so 2.5 × 4 gives 10.0. A product beyond
			// the decimal range throws OverflowException.
			return left * right;
		}

		internal static void SetSoldalixInAmount(object entry, decimal amount)
		{
			((o_Soldalix_In)entry).金额 = amount;
		}

		internal static int GetNowLibSupplierId(object nowLib)
		{
			return ((o_NowLib)nowLib).供应商ID;
		}

		internal static void SetSoldalixInAccountSupplierId(object entry, int supplierId)
		{
			((o_Soldalix_In)entry).帐供应商ID = supplierId;
		}

		internal static decimal Add(decimal left, decimal right)
		{
			// A sum beyond the decimal range throws OverflowException instead of wrapping.
			return left + right;
		}

		internal static bool MoveNext(object enumerator)
		{
			// Returns false once the enumerator has moved past the last element. It pairs with the
			// enumerator from GetElementEnumerator.
			return ((System.Collections.IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// An object that does not implement IDisposable throws InvalidCastException, so callers
		/// must pass only disposable objects.
		/// </summary>
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		internal static decimal GetSoldalixInAmount(object entry)
		{
			return ((o_Soldalix_In)entry).金额;
		}

		internal static void SetPiaoInStockAmount(object piao, decimal amount)
		{
			((o_Piao_In)piao).入库金额 = amount;
		}

		/// <summary>
		/// Only a List&lt;o_Soldalix_In&gt; is accepted. Any other collection type fails the cast even
		/// if it holds the same entries.
		/// </summary>
		internal static int GetSoldalixInCount(object entries)
		{
			// An empty list gives 0, and a null argument throws NullReferenceException.
			return ((List<o_Soldalix_In>)entries).Count;
		}

		internal static object TrimText(object text)
		{
			// Removes whitespace at both ends, so "  A01 " becomes "A01". The result comes back as
			// object, so callers cast it to string again.
			return ((string)text).Trim();
		}

		internal static void SetPanJallabexFinishDate(object panJallabex, DateTime date)
		{
			((o_PanJallabex)panJallabex).完成日期 = date;
		}

		internal static bool ModifyPanJallabex(object panJallabex)
		{
			// Returns the bool from biz_PanJallabex.Modify unchanged and does not check it.
			return biz_PanJallabex.Modify((o_PanJallabex)panJallabex);
		}

		internal static int GetPanJallabexPiPanJallabexId(object panJallabexPi)
		{
			return ((o_PanJallabexPi)panJallabexPi).盘点ID;
		}

		internal static object GetControlName(object control)
		{
			return ((Control)control).Name;
		}

		internal static void SetControlVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		internal static void SetControlEnabled(object control, bool enabled)
		{
			((Control)control).Enabled = enabled;
		}

		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		/// <summary>
		/// The grid's row collection raises InvalidOperationException here when the grid is bound
		/// to a data source.
		/// </summary>
		internal static void ClearRows(object rows)
		{
			((DataGridViewRowCollection)rows).Clear();
		}

		internal static object GetBackgroundStyle(object itemControl)
		{
			// The returned object is the ElementStyle that SetBorderWidth expects, so border
			// changes go through these two helpers in that order.
			return ((BaseItemControl)itemControl).BackgroundStyle;
		}

		internal static void SetBorderWidth(object style, int width)
		{
			((ElementStyle)style).BorderWidth = width;
		}

		internal static void RefreshControl(object control)
		{
			((Control)control).Refresh();
		}

		internal static int GetPanJallabexEndState(object panJallabex)
		{
			return ((o_PanJallabex)panJallabex).盘点结束;
		}

		internal static object GetControlTag(object control)
		{
			return ((Control)control).Tag;
		}

		internal static object QueryPanJallabexPiById(object id)
		{
			// The identifier goes to the query as a string, so a numeric id must be converted
			// before the call.
			return biz_PanJallabexPi.Query_oByID((string)id);
		}

		internal static object DeleteCheckLibPi(object panJallabexPi)
		{
			// Returns the result of DelCheckLibPi as object without inspecting it.
			return Parameters.KuCun.盘点.DelCheckLibPi((o_PanJallabexPi)panJallabexPi);
		}

		internal static void RemoveCountBarItem(object countBar)
		{
			((MyCountBar)countBar).RemoveItem();
		}

		internal static void SetCellValue(object cell, object value)
		{
			((DataGridViewCell)cell).Value = value;
		}

		internal static bool IsNumber(object text)
		{
			return MyString.IsNumber((string)text);
		}

		internal static decimal Subtract(decimal left, decimal right)
		{
			// No clamping is done, so 8 − 10 gives −2.
			return left - right;
		}

		internal static object GetRowHeadersDefaultCellStyle(object grid)
		{
			return ((DataGridView)grid).RowHeadersDefaultCellStyle;
		}

		internal static Color GetCellStyleForeColor(object style)
		{
			return ((DataGridViewCellStyle)style).ForeColor;
		}

		internal static int GetPostPaintRowIndex(object args)
		{
			// The row index is zero-based. GetPostPaintGraphics, GetPostPaintRowBounds and
			// DrawText use these arguments together to draw text on a painted row.
			return ((DataGridViewRowPostPaintEventArgs)args).RowIndex;
		}

		internal static int ToInt32(object text)
		{
			// Unlike ParseInt, a null string gives 0 here instead of throwing. Non-numeric text
			// still throws FormatException.
			return Convert.ToInt32((string)text);
		}

		internal static object GetPostPaintGraphics(object args)
		{
			// The Graphics object belongs to the paint event and should only be drawn on while
			// that event is being handled.
			return ((DataGridViewRowPostPaintEventArgs)args).Graphics;
		}

		internal static object GetPostPaintInheritedRowStyle(object args)
		{
			return ((DataGridViewRowPostPaintEventArgs)args).InheritedRowStyle;
		}

		internal static object GetCellStyleFont(object style)
		{
			return ((DataGridViewCellStyle)style).Font;
		}

		internal static Rectangle GetPostPaintRowBounds(object args)
		{
			return ((DataGridViewRowPostPaintEventArgs)args).RowBounds;
		}

		/// <summary>
		/// The text is drawn with its top-left corner at (x, y) in the grid's coordinates, using
		/// the given font and brush.
		/// </summary>
		internal static void DrawText(object graphics, object text, object font, object brush, float x, float y)
		{
			((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, x, y);
		}

		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Clearing removes the child controls but does not dispose them. Any control that is no
		/// longer used stays alive until it is disposed elsewhere.
		/// </summary>
		internal static void ClearControls(object controls)
		{
			((Control.ControlCollection)controls).Clear();
		}

		internal static void SetDataSource(object grid, object dataSource)
		{
			((DataGridView)grid).DataSource = dataSource;
		}

		internal static void SetControlAutoSize(object control, bool autoSize)
		{
			((Control)control).AutoSize = autoSize;
		}

		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetControlTag(object control, object tag)
		{
			((Control)control).Tag = tag;
		}

		internal static void SetControlLeft(object control, int left)
		{
			((Control)control).Left = left;
		}

		internal static void SetControlTop(object control, int top)
		{
			((Control)control).Top = top;
		}

		internal static void SetControlWidth(object control, int width)
		{
			((Control)control).Width = width;
		}

		internal static void SetControlHeight(object control, int height)
		{
			((Control)control).Height = height;
		}

		internal static void SetLabelImage(object label, object image)
		{
			((LabelX)label).Image = (Image)image;
		}

		internal static int GetControlWidth(object control)
		{
			return ((Control)control).Width;
		}

		internal static void SetControlAnchor(object control, AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		/// <summary>
		/// Each call adds one more subscription, so calling it twice makes the handler run twice
		/// per change. The handler must be a MyCountBar.ItemClickHandler.
		/// </summary>
		internal static void AddSelectedItemChanged(object countBar, object handler)
		{
			((MyCountBar)countBar).SelectedItemChanged += (MyCountBar.ItemClickHandler)handler;
		}

		internal static decimal RoundValue(decimal value)
		{
			// Math.Round on a decimal rounds halves to the nearest even integer, so 2.5 gives 2
			// and 3.5 gives 4.
			return Math.Round(value);
		}

		internal static void SetRemainText(object countBar, object text)
		{
			((MyCountBar)countBar).RemainText = (string)text;
		}

		internal static bool StartsWithText(object text, object prefix)
		{
			// The comparison follows the current culture. An empty prefix always gives true.
			return ((string)text).StartsWith((string)prefix);
		}

		internal static int IntFromObject(object value)
		{
			return DataType.int_from_obj(value);
		}

		internal static object GetElementEnumerator(object elements)
		{
			// A control's Controls collection derives from ArrangedElementCollection, so the
			// result of GetControls can be enumerated here and stepped with MoveNext.
			return ((System.Windows.Forms.Layout.ArrangedElementCollection)elements).GetEnumerator();
		}

		internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			// Resolves a metadata type token against the module that holds this form. A token that
			// does not name a type in that module is rejected by the runtime.
			return typeof(Frm_分批盘点).Module.ModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		internal static Type GetTypeFromHandle(System.RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		internal static bool TypesEqual(Type left, Type right)
		{
			// Runtime Type objects are unique per type, so reference equality is enough for
			// comparing two types resolved through GetTypeFromHandle.
			return left == right;
		}

		internal static void SetLabelBorderStyle(object label, System.Windows.Forms.BorderStyle borderStyle)
		{
			((Label)label).BorderStyle = borderStyle;
		}

		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		internal static void SetControlForeColor(object control, Color color)
		{
			((Control)control).ForeColor = color;
		}

		internal static void SetControlFont(object control, object font)
		{
			((Control)control).Font = (Font)font;
		}

		internal static object SelectPanJallabexPiByCond(object db, object condition)
		{
			return ((db_PanJallabexPi)db).SelectInfByCond((string)condition);
		}

		internal static object GetPiDetailByCond(object db, object condition)
		{
			return ((db_PanJallabexDetail)db).GetPiDetailByCond((string)condition);
		}

		internal static int AddRow(object rows)
		{
			// Returns the zero-based index of the newly added empty row. Callers use this index to
			// reach its cells.
			return ((DataGridViewRowCollection)rows).Add();
		}

		internal static object GetDataRow(object rows, int index)
		{
			// The index is zero-based, and an index outside the row count throws.
			return ((DataRowCollection)rows)[index];
		}

		internal static object GetDataRowValue(object row, object columnName)
		{
			// A missing column name throws ArgumentException. A database null comes back as
			// DBNull.Value rather than null.
			return ((DataRow)row)[(string)columnName];
		}

		internal static decimal GetSumFromGrid(object grid, object columnName, object condition)
		{
			return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)condition);
		}

		internal static void RemoveAllCountBarItems(object countBar)
		{
			((MyCountBar)countBar).RemoveAllItem();
		}

		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		internal static void SetPanJallabexDiffQuantity(object panJallabex, decimal quantity)
		{
			((o_PanJallabex)panJallabex).差异数量 = quantity;
		}

		internal static void SetPanJallabexDiffAmount(object panJallabex, decimal amount)
		{
			((o_PanJallabex)panJallabex).差异金额 = amount;
		}

		internal static object QueryPanJallabexDetailsByCond(object condition)
		{
			return biz_PanJallabexDetail.Query_osByCond((string)condition);
		}

		internal static int GetDetailPiId(object detail)
		{
			return ((o_PanJallabexDetail)detail).盘点批ID;
		}

		internal static int GetDetailId(object detail)
		{
			return ((o_PanJallabexDetail)detail).盘点明细ID;
		}

		internal static int GetDetailGoodsId(object detail)
		{
			return ((o_PanJallabexDetail)detail).商品ID;
		}

		internal static object GetDetailBatchNo(object detail)
		{
			return ((o_PanJallabexDetail)detail).批号;
		}

		internal static decimal GetDetailDiffQuantity(object detail)
		{
			return ((o_PanJallabexDetail)detail).差异数量;
		}

		internal static decimal AbsValue(decimal value)
		{
			// Drops the sign only, so −3.5 gives 3.5.
			return Math.Abs(value);
		}

		internal static object ConcatArray(object parts)
		{
			// Null elements count as empty strings, so { "a", null, "b" } gives "ab". A null array
			// throws ArgumentNullException.
			return string.Concat((string[])parts);
		}

		internal static decimal GetDetailStockQuantity(object detail)
		{
			return ((o_PanJallabexDetail)detail).库存数量;
		}

		internal static object SelectNowLibByCond(object db, object condition)
		{
			return ((db_NowLib)db).SelectInfByCond((string)condition);
		}

		internal static decimal StrToDecimal(object text)
		{
			return DataType.strToDecimal((string)text);
		}

		internal static DateTime GetPiStartTime(object panJallabexPi)
		{
			return ((o_PanJallabexPi)panJallabexPi).开始时间;
		}

		internal static object GetPiOperator(object panJallabexPi)
		{
			return ((o_PanJallabexPi)panJallabexPi).盘点人员;
		}

		internal static object Concat4(object first, object second, object third, object fourth)
		{
			// Any null argument counts as an empty string, so the result is never null.
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		internal static object GetPiGoodsCondition(object panJallabexPi)
		{
			return ((o_PanJallabexPi)panJallabexPi).商品条件;
		}

		internal static object GetPiRemark(object panJallabexPi)
		{
			return ((o_PanJallabexPi)panJallabexPi).备注;
		}

		internal static Color GetWindowColor()
		{
			return SystemColors.Window;
		}

		internal static object GetControlParent(object control)
		{
			return ((Control)control).Parent;
		}

		internal static int GetCellEventRowIndex(object args)
		{
			// Header cells report −1 here, so callers must check the index before using it to
			// reach a row.
			return ((DataGridViewCellEventArgs)args).RowIndex;
		}

		internal static int GetCellEventColumnIndex(object args)
		{
			return ((DataGridViewCellEventArgs)args).ColumnIndex;
		}

		internal static object GetColumn(object columns, int index)
		{
			// The index is zero-based and follows the collection's own order, not the order the
			// columns are displayed in.
			return ((DataGridViewColumnCollection)columns)[index];
		}
	}
}
