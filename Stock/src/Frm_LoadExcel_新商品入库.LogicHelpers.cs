/*
 * Collects small static helpers for the form's Excel import of new goods into stock; each takes
 * untyped object arguments, casts them to one concrete type and performs a single call, property
 * read or assignment. The groups cover string work, grid and control access, goods-category
 * lookups, setting fields on Parameters.o_Soldalix_InNew records, and dialogs, colours and
 * processes. A wrong runtime type in any argument throws InvalidCastException at the cast, before
 * the operation runs. None of the helpers keep state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Common;
using System.Drawing;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Casting a null object to string yields null, and string.Concat treats null as empty, so
        /// ConcatTwo(null, "x") returns "x".
        /// </summary>
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Uses the string equality operator, which compares contents ordinally, so two nulls count
        /// as equal and null differs from "".
        /// </summary>
        internal static bool StringNotEqual(object first, object second)
        {
            return (string)first != (string)second;
        }

        /// <summary>
        /// Returns -1 when value is absent and 0 when value is empty; a null text throws
        /// NullReferenceException.
        /// </summary>
        internal static int StringIndexOf(object text, object value)
        {
            return ((string)text).IndexOf((string)value);
        }

        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// The count includes the grid's placeholder new row when users may add rows.
        /// </summary>
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// Null elements count as empty, so {"a", null, "b"} gives "ab"; a null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        internal static bool RegexIsMatch(object regex, object input)
        {
            return ((Regex)regex).IsMatch((string)input);
        }

        internal static int GetSelectedTabIndex(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex;
        }

        internal static int GetCollectionCount(object collection)
        {
            return ((System.Collections.CollectionBase)collection).Count;
        }

        /// <summary>
        /// Passes the condition string unchanged to the goods-type query and returns its result
        /// typed as object, so callers cast it back.
        /// </summary>
        internal static object QueryGoodsTypesByCond(object condition)
        {
            return Parameters.biz_GoodsType.Query_osByCond((string)condition);
        }

        internal static object QueryAllGoodsTypes()
        {
            return Parameters.biz_GoodsType.QueryAll();
        }

        /// <summary>
        /// The following accessors read fields of a goods-type record; each throws
        /// InvalidCastException for any other object.
        /// </summary>
        internal static object GetGoodsTypeName(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).名称;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetGoodsTypeId(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类ID;
        }

        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类编号;
        }

        internal static int GetGoodsTypeListCount(object list)
        {
            return ((List<Parameters.o_GoodsType>)list).Count;
        }

        internal static object GoodsTypeListToArray(object list)
        {
            return ((List<Parameters.o_GoodsType>)list).ToArray();
        }

        /// <summary>
        /// Returns the new DataColumn; adding a name already in the collection throws
        /// DuplicateNameException.
        /// </summary>
        internal static object AddDataColumn(object columns, object name, Type type)
        {
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Strict comparison, so equal values give false.
        /// </summary>
        internal static bool DecimalLessThan(decimal first, decimal second)
        {
            return first < second;
        }

        internal static int StringToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        internal static bool IsCheckBoxChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// Strips every trailing character found in the set rather than a fixed suffix: "1,2,,"
        /// with {','} becomes "1,2".
        /// </summary>
        internal static object TrimEndChars(object text, object chars)
        {
            return ((string)text).TrimEnd((char[])chars);
        }

        /// <summary>
        /// True for both null and "".
        /// </summary>
        internal static bool IsNullOrEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        /// <summary>
        /// Blocks until the form closes and returns the result it closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Blocks until the user picks a button, and returns which one.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        /// <summary>
        /// Replaces every occurrence; an empty oldValue throws ArgumentException, and a null
        /// newValue removes the matches.
        /// </summary>
        internal static object StringReplace(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// The setters below cast the value before assigning, so a null string is stored as null
        /// while a non-string throws.
        /// </summary>
        internal static void SetInNewName(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).品名 = (string)value;
        }

        internal static void SetInNewTypeCode(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).分类编号 = (string)value;
        }

        internal static void SetInNewBarcode(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).条码 = (string)value;
        }

        internal static void SetInNewMerchantCode(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).商家编码 = (string)value;
        }

        internal static void SetInNewUnit(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).单位 = (string)value;
        }

        internal static void SetInNewSpec(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).规格 = (string)value;
        }

        internal static decimal StringToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        internal static void SetInNewRetailPrice(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).零售价 = value;
        }

        /// <summary>
        /// Delegates to Frame.CommFun.To_四舍五入 with the given number of digits.
        /// </summary>
        internal static decimal RoundDecimal(decimal value, int digits)
        {
            return Frame.CommFun.To_四舍五入(value, digits);
        }

        internal static void SetInNewQuantity(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).数量 = value;
        }

        internal static void SetInNewPurchasePrice(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).进价 = value;
        }

        internal static void SetInNewBatchNo(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).批号 = (string)value;
        }

        internal static void SetInNewBrand(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).品牌 = (string)value;
        }

        internal static void SetInNewWarningLimit(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).预警下限 = value;
        }

        internal static void SetInNewDefaultPurchasePrice(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).默认进价 = value;
        }

        internal static void SetInNewReferencePrice1(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).参考售价1 = value;
        }

        internal static void SetInNewReferencePrice2(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).参考售价2 = value;
        }

        internal static void SetInNewReferencePrice3(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).参考售价3 = value;
        }

        internal static void SetInNewMinPrice(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).最低限价 = value;
        }

        internal static void SetInNewRemark(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).备注 = (string)value;
        }

        internal static void SetInNewAccountRemark(object item, object value)
        {
            ((Parameters.o_Soldalix_InNew)item).帐备注 = (string)value;
        }

        /// <summary>
        /// Parses with the current culture; unparsable text throws FormatException and null throws
        /// ArgumentNullException.
        /// </summary>
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        internal static void SetInNewExpiry(object item, DateTime value)
        {
            ((Parameters.o_Soldalix_InNew)item).有效期 = value;
        }

        /// <summary>
        /// Together with GetInNewPurchasePrice, MultiplyDecimal and SetInNewAmount, this lets an
        /// amount be set from quantity times purchase price.
        /// </summary>
        internal static decimal GetInNewQuantity(object item)
        {
            return ((Parameters.o_Soldalix_InNew)item).数量;
        }

        internal static decimal GetInNewPurchasePrice(object item)
        {
            return ((Parameters.o_Soldalix_InNew)item).进价;
        }

        /// <summary>
        /// Decimal multiplication; 3 × 2.50 gives 7.50, and a result beyond the decimal range
        /// throws OverflowException.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal first, decimal second)
        {
            return first * second;
        }

        internal static void SetInNewAmount(object item, decimal value)
        {
            ((Parameters.o_Soldalix_InNew)item).金额 = value;
        }

        /// <summary>
        /// Forwards both numbers to the progress form's AddValue.
        /// </summary>
        internal static void AddProgressValue(object progressForm, int value, int total)
        {
            ((Frame.Frm_进度条)progressForm).AddValue(value, total);
        }

        internal static int GetInNewListCount(object list)
        {
            return ((List<Parameters.o_Soldalix_InNew>)list).Count;
        }

        internal static object InNewListToArray(object list)
        {
            return ((List<Parameters.o_Soldalix_InNew>)list).ToArray();
        }

        /// <summary>
        /// CloseForm and CloseDialogForm run the same Close call.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static void CloseDialogForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Counts UTF-16 code units, unlike GetStringByteLength, which delegates to
        /// Frame.MyString.GetStrLength.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static int GetStringByteLength(object text)
        {
            return Frame.MyString.GetStrLength((string)text);
        }

        /// <summary>
        /// Returns the cell's own style object, so changes made through it, such as a new
        /// BackColor, apply to that cell.
        /// </summary>
        internal static object GetCellStyle(object cell)
        {
            return ((DataGridViewCell)cell).Style;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// A cell not attached to a grid row reports -1.
        /// </summary>
        internal static int GetCellRowIndex(object cell)
        {
            return ((DataGridViewCell)cell).RowIndex;
        }

        /// <summary>
        /// An index outside the collection throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetCellAt(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        internal static Color GetStyleBackColor(object style)
        {
            return ((DataGridViewCellStyle)style).BackColor;
        }

        /// <summary>
        /// Color equality also compares named-colour state, so Color.Red differs from
        /// Color.FromArgb(255, 0, 0) even though the ARGB values match.
        /// </summary>
        internal static bool ColorNotEqual(Color first, Color second)
        {
            return first != second;
        }

        internal static Color GetYellowColor()
        {
            return Color.Yellow;
        }

        /// <summary>
        /// Reads the count from System.Windows.Forms.BaseCollection.
        /// </summary>
        internal static int GetBaseCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        /// <summary>
        /// The directory of the running executable.
        /// </summary>
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Opens the file with its associated program; returns null when no new process is started,
        /// for example when an existing process handles it.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        /// <summary>
        /// Indexes into the selection as the grid reports it, which is not necessarily display
        /// order.
        /// </summary>
        internal static object GetSelectedRowAt(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        /// <summary>
        /// Lets callers check whether a form they keep a reference to may still be shown, since
        /// showing a disposed control throws ObjectDisposedException.
        /// </summary>
        internal static bool IsControlDisposed(object control)
        {
            return ((Control)control).IsDisposed;
        }

        internal static void SetTopMost(object form, bool value)
        {
            ((Form)form).TopMost = value;
        }

        /// <summary>
        /// Subscribes with +=, so calling this twice for the same form makes the handler run twice
        /// per event.
        /// </summary>
        internal static void AddBoiledHandler(object selectForm, object handler)
        {
            ((Common.FrmD_SelectGoodsType)selectForm).Boiled += (Common.FrmD_SelectGoodsType.BoiledEventHandler)handler;
        }

        /// <summary>
        /// An owned form stays above its owner and is minimized and closed along with it.
        /// </summary>
        internal static void AddOwnedFormTo(object owner, object form)
        {
            ((Form)owner).AddOwnedForm((Form)form);
        }

        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// Selects or deselects a whole row or column of the grid.
        /// </summary>
        internal static void SetBandSelected(object band, bool value)
        {
            ((DataGridViewBand)band).Selected = value;
        }
    }
}
