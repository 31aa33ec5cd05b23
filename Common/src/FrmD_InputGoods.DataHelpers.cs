/*
 * Exposes single member accesses, casts and library calls as static helpers that take loosely
 * typed object arguments. Each helper casts its arguments to the concrete type and forwards them,
 * so calling code can pass values without naming their types. The helpers cover reading and
 * writing fields of an o_Goods record, WinForms controls and message boxes, string splitting and
 * joining, queries through the biz_ classes, picture records and image encoding, and the DotNetBar
 * tab control. None of them keeps state; each one acts only on its arguments or on the static
 * classes it calls. Every cast is a direct cast, so an argument of the wrong runtime type throws
 * InvalidCastException, and a null record or control throws when its member is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region     //商品 - 读取属性

        /// <summary>
        /// Returns the field boxed as object, so the caller must cast it back before using it as
        /// text.
        /// </summary>
        internal static object GetBrand(object goods)
        {
            return ((o_Goods)goods).品牌;
        }

        /// <summary>
        /// The flag comes back as an int, not a bool, so callers compare the number themselves.
        /// </summary>
        internal static int GetDisabled(object goods)
        {
            return ((o_Goods)goods).已停用;
        }

        internal static object GetGoodsRemark(object goods)
        {
            return ((o_Goods)goods).商品备注;
        }

        /// <summary>
        /// Read as decimal, so a fractional ratio such as 0.5 is returned exactly.
        /// </summary>
        internal static decimal GetSubUnitRatio(object goods)
        {
            return ((o_Goods)goods).副单位比率;
        }

        internal static int GetNoStockCount(object goods)
        {
            return ((o_Goods)goods).不计算库存;
        }

        internal static decimal GetReferencePrice3(object goods)
        {
            return ((o_Goods)goods).参考价3;
        }

        internal static decimal GetReferencePrice2(object goods)
        {
            return ((o_Goods)goods).参考价2;
        }

        internal static decimal GetDiscount(object goods)
        {
            return ((o_Goods)goods).商品折扣;
        }

        internal static decimal GetPointsAmount(object goods)
        {
            return ((o_Goods)goods).积分金额;
        }

        internal static object GetMerchantCode(object goods)
        {
            return ((o_Goods)goods).商家编码;
        }

        internal static int GetSerialEnabled(object goods)
        {
            return ((o_Goods)goods).启用序列号;
        }

        #endregion

        #region     //控件与字符串

        /// <summary>
        /// Only a CheckBox is accepted; passing any other control throws at the cast.
        /// </summary>
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// The control name is cast to string before the call, so a non-string name throws here
        /// rather than inside CommonX.
        /// </summary>
        internal static bool SetContainerAllProperty(object container, object controlName, object propertyValue)
        {
            return CommonX.SetContainerAllProperty(container, (string)controlName, propertyValue);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// First of three ShowMessage overloads, which differ only in whether a caption, buttons
        /// and icon are supplied; the DialogResult tells which button closed the box.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The separators must be a char[]. Empty entries are kept, so "a,,b" split on ',' gives
        /// three parts: "a", "", "b".
        /// </summary>
        internal static object SplitString(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        /// <summary>
        /// Unlike the other concat helpers, nothing is cast here. string.Concat(object, object)
        /// calls ToString on each part and treats null as empty, so ConcatObjects("A", 5) gives
        /// "A5".
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Each part is cast to string, so a number throws here, while a null part is joined as
        /// empty.
        /// </summary>
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object QueryGoodsByCondition(object condition)
        {
            return biz_Goods.Query_oByCond((string)condition);
        }

        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Strips trailing characters found anywhere in the trimChars set, in any order: "12.500"
        /// trimmed with {'0', '.'} gives "12.5", because the '5' stops the trim.
        /// </summary>
        internal static object TrimEndString(object text, object trimChars)
        {
            return ((string)text).TrimEnd((char[])trimChars);
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// The argument must really be a string[]; an object[] holding strings still fails the
        /// cast.
        /// </summary>
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// A null string throws NullReferenceException rather than returning 0.
        /// </summary>
        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Conversion goes through DataType.strToDecimal, not decimal.Parse, so bad text is handled
        /// however that helper handles it.
        /// </summary>
        internal static decimal ToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Decimal comparisons are wrapped so callers can compare through a call; IsGreater and
        /// IsNotEqual below follow the same pattern.
        /// </summary>
        internal static bool IsLess(decimal left, decimal right)
        {
            return left < right;
        }

        internal static bool IsGreater(decimal left, decimal right)
        {
            return left > right;
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// int.Parse throws FormatException on non-numeric text, OverflowException beyond the int
        /// range and ArgumentNullException on null; ToInt further down goes through
        /// DataType.strToInt instead.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        #endregion

        #region     //商品 - 设置属性

        /// <summary>
        /// The setters assign to the record passed in; ModifyGoods is the helper here that hands
        /// the record to biz_Goods for storage.
        /// </summary>
        internal static void SetGoodsId(object goods, int goodsId)
        {
            ((o_Goods)goods).商品ID = goodsId;
        }

        /// <summary>
        /// The id is cast to string, so a numeric id must be converted before this call; the stock
        /// figure comes from the db_NowLib instance passed as lib.
        /// </summary>
        internal static decimal QueryStock(object lib, object goodsId)
        {
            return ((db_NowLib)lib).Query_该商品是否有库存或库存为0((string)goodsId);
        }

        internal static bool IsNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// A null value passes the string cast and is assigned as null.
        /// </summary>
        internal static void SetCategoryCode(object goods, object value)
        {
            ((o_Goods)goods).分类编号 = (string)value;
        }

        /// <summary>
        /// Forwards the text to My_数据转换.ShuRuMa and returns its result as object.
        /// </summary>
        internal static object ToInputCode(object text)
        {
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static object ToHalfWidth(object text)
        {
            return My_数据转换.str_转换全角为半角((string)text);
        }

        internal static void SetPinyinCode(object goods, object value)
        {
            ((o_Goods)goods).拼音码 = (string)value;
        }

        internal static void SetBarcode(object goods, object value)
        {
            ((o_Goods)goods).条码 = (string)value;
        }

        internal static void SetProductName(object goods, object value)
        {
            ((o_Goods)goods).品名 = (string)value;
        }

        internal static void SetSpecification(object goods, object value)
        {
            ((o_Goods)goods).规格 = (string)value;
        }

        internal static void SetUnit(object goods, object value)
        {
            ((o_Goods)goods).单位 = (string)value;
        }

        internal static void SetSubUnit(object goods, object value)
        {
            ((o_Goods)goods).副单位 = (string)value;
        }

        /// <summary>
        /// No range check is made here; zero or negative prices are stored as given.
        /// </summary>
        internal static void SetRetailPrice(object goods, decimal value)
        {
            ((o_Goods)goods).零售价 = value;
        }

        internal static void SetReferenceSalePrice(object goods, decimal value)
        {
            ((o_Goods)goods).参考售价 = value;
        }

        internal static void SetSpecialPrice(object goods, decimal value)
        {
            ((o_Goods)goods).特价 = value;
        }

        internal static void SetDefaultPurchasePrice(object goods, decimal value)
        {
            ((o_Goods)goods).默认进价 = value;
        }

        internal static void SetMinimumPrice(object goods, decimal value)
        {
            ((o_Goods)goods).最低限价 = value;
        }

        internal static void SetNormalLimitPrice(object goods, decimal value)
        {
            ((o_Goods)goods).普通限价 = value;
        }

        internal static void SetStockLowerLimit(object goods, decimal value)
        {
            ((o_Goods)goods).预警下限 = value;
        }

        /// <summary>
        /// Stored as an int flag, matching GetDisabled and the other flag fields.
        /// </summary>
        internal static void SetIsSpecialGoods(object goods, int value)
        {
            ((o_Goods)goods).是否特价商品 = value;
        }

        internal static void SetBrand(object goods, object value)
        {
            ((o_Goods)goods).品牌 = (string)value;
        }

        internal static void SetDisabled(object goods, int value)
        {
            ((o_Goods)goods).已停用 = value;
        }

        internal static void SetGoodsRemark(object goods, object value)
        {
            ((o_Goods)goods).商品备注 = (string)value;
        }

        /// <summary>
        /// Stored without validation, so a zero ratio reaches the record unchanged.
        /// </summary>
        internal static void SetSubUnitRatio(object goods, decimal value)
        {
            ((o_Goods)goods).副单位比率 = value;
        }

        internal static void SetNoStockCount(object goods, int value)
        {
            ((o_Goods)goods).不计算库存 = value;
        }

        internal static void SetDiscount(object goods, decimal value)
        {
            ((o_Goods)goods).商品折扣 = value;
        }

        internal static void SetReferencePrice2(object goods, decimal value)
        {
            ((o_Goods)goods).参考价2 = value;
        }

        internal static void SetReferencePrice3(object goods, decimal value)
        {
            ((o_Goods)goods).参考价3 = value;
        }

        internal static void SetPointsAmount(object goods, decimal value)
        {
            ((o_Goods)goods).积分金额 = value;
        }

        internal static void SetMerchantCode(object goods, object value)
        {
            ((o_Goods)goods).商家编码 = (string)value;
        }

        internal static void SetSerialEnabled(object goods, int value)
        {
            ((o_Goods)goods).启用序列号 = value;
        }

        #endregion

        #region     //查询与保存

        /// <summary>
        /// The condition string is passed unchanged to biz_NowLib; the result comes back typed as
        /// object, as with the three queries below.
        /// </summary>
        internal static object QueryNowLibByCondition(object condition)
        {
            return biz_NowLib.Query_osByCond((string)condition);
        }

        internal static object QueryOutboundByCondition(object condition)
        {
            return biz_Soldalix_Out.Query_osByCond((string)condition);
        }

        internal static object QueryInboundByCondition(object condition)
        {
            return biz_Soldalix_In.Query_osByCond((string)condition);
        }

        internal static object QueryChangeByCondition(object condition)
        {
            return biz_Soldalix_Change.Query_oByCond((string)condition);
        }

        /// <summary>
        /// dbName is forwarded with the record; the bool is whatever biz_Goods.Modify reports.
        /// </summary>
        internal static bool ModifyGoods(object goods, object dbName)
        {
            return biz_Goods.Modify((o_Goods)goods, (string)dbName);
        }

        /// <summary>
        /// KeyCode holds only the key itself, without the Shift, Ctrl or Alt flags that KeyData
        /// would include.
        /// </summary>
        internal static Keys GetKeyCode(object keyEventArgs)
        {
            return ((KeyEventArgs)keyEventArgs).KeyCode;
        }

        /// <summary>
        /// Raises the item's click handling as if the user had clicked it.
        /// </summary>
        internal static void PerformItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Pairs with SubstringOf: Substring throws ArgumentOutOfRangeException when startIndex
        /// plus length passes the end, so cutting "ABCDE" to a MaxLength of 10 with Substring(0,
        /// 10) throws, and the caller must check GetLength first.
        /// </summary>
        internal static int GetMaxLength(object textBox)
        {
            return ((TextBoxBase)textBox).MaxLength;
        }

        internal static object SubstringOf(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        /// <summary>
        /// Modal: the call blocks until the form closes and returns its DialogResult.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetGoodsTypeName(object goodsType)
        {
            return ((o_GoodsType)goodsType).名称;
        }

        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((o_GoodsType)goodsType).分类编号;
        }

        /// <summary>
        /// The returned object is read with the chain GetTables, GetTable, GetRows, GetRow and
        /// GetRowValue.
        /// </summary>
        internal static object SelectGoodsByCondition(object db, object condition)
        {
            return ((db_Goods)db).SelectByCond((string)condition);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// An index past the last table throws IndexOutOfRangeException, and GetRow behaves the
        /// same for rows.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// An unknown column name throws ArgumentException, and a database null comes back as
        /// DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        internal static int ToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        /// <summary>
        /// Reads the global setting at call time, so a change made elsewhere shows up on the next
        /// call.
        /// </summary>
        internal static bool IsBarcodeGenerationEnabled()
        {
            return global_Set.is_商品条码生成;
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns this value to
        /// the caller.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        #endregion

        #region     //图片

        /// <summary>
        /// The query is made by group and name, both cast to string.
        /// </summary>
        internal static object QueryPicture(object group, object name)
        {
            return biz_Picture.Query_osByGroupAndName((string)group, (string)name);
        }

        internal static object GetPictureData(object picture)
        {
            return ((o_Picture)picture).数据;
        }

        internal static void SetPictureBoxImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static object GetPictureBoxImage(object pictureBox)
        {
            return ((PictureBox)pictureBox).Image;
        }

        internal static void SetPictureGroup(object picture, object value)
        {
            ((o_Picture)picture).分组 = (string)value;
        }

        internal static void SetPictureName(object picture, object value)
        {
            ((o_Picture)picture).名称 = (string)value;
        }

        internal static void SetPictureState(object picture, object value)
        {
            ((o_Picture)picture).状态 = (string)value;
        }

        internal static void SetPictureRemark(object picture, object value)
        {
            ((o_Picture)picture).备注 = (string)value;
        }

        /// <summary>
        /// Requires a Bitmap; an Image of another kind, such as a Metafile, fails the cast.
        /// </summary>
        internal static void SetPictureData(object picture, object value)
        {
            ((o_Picture)picture).数据 = (Bitmap)value;
        }

        internal static void SetPictureFormat(object picture, object value)
        {
            ((o_Picture)picture).图片格式 = (string)value;
        }

        internal static bool AddPicture(object picture)
        {
            return biz_Picture.Add((o_Picture)picture);
        }

        internal static bool ModifyPicture(object picture)
        {
            return biz_Picture.Modify((o_Picture)picture);
        }

        /// <summary>
        /// The filter must be in "Description|*.ext" pairs; a malformed string makes the FileDialog
        /// throw ArgumentException.
        /// </summary>
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetDialogTitle(object dialog, object title)
        {
            ((FileDialog)dialog).Title = (string)title;
        }

        /// <summary>
        /// Takes any CommonDialog, so both open and save file dialogs work here.
        /// </summary>
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static object GetDialogFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }

        internal static object FileToBitmap(object fileName)
        {
            return ImageFunction.FileToBitmap((string)fileName);
        }

        internal static object RightString(object text, int length)
        {
            return MyString.RightStr((string)text, length);
        }

        internal static object ToUpperString(object text)
        {
            return ((string)text).ToUpper();
        }

        /// <summary>
        /// The size is forwarded to ImageFunction.Get_缩小后的图片 together with the image.
        /// </summary>
        internal static object ShrinkImage(object image, int size)
        {
            return ImageFunction.Get_缩小后的图片((Image)image, size);
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        /// <summary>
        /// Each format getter returns the static ImageFormat instance as object, so the caller can
        /// choose one and pass it on to SaveImage.
        /// </summary>
        internal static object GetJpegFormat()
        {
            return ImageFormat.Jpeg;
        }

        internal static object GetBmpFormat()
        {
            return ImageFormat.Bmp;
        }

        internal static object GetGifFormat()
        {
            return ImageFormat.Gif;
        }

        internal static object GetPngFormat()
        {
            return ImageFormat.Png;
        }

        /// <summary>
        /// Encodes the image in the given format and writes it at the stream's current position.
        /// </summary>
        internal static void SaveImage(object image, object stream, object format)
        {
            ((Image)image).Save((Stream)stream, (ImageFormat)format);
        }

        /// <summary>
        /// Needs a MemoryStream. ToArray copies the whole buffer regardless of Position, so no
        /// rewind is needed after SaveImage.
        /// </summary>
        internal static object StreamToArray(object stream)
        {
            return ((MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// Widening is exact: 42 becomes 42m.
        /// </summary>
        internal static decimal IntToDecimal(int value)
        {
            return value;
        }

        internal static int GetPictureId(object picture)
        {
            return ((o_Picture)picture).PIC_ID;
        }

        /// <summary>
        /// Deletes by a condition string, not by a record, so the caller builds the condition, for
        /// example from GetPictureId.
        /// </summary>
        internal static bool DeletePicture(object condition)
        {
            return biz_Picture.Delete((string)condition);
        }

        #endregion

        #region     //选项卡

        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// The tab must be a DevComponents TabItem; any other object fails the cast.
        /// </summary>
        internal static void SetSelectedTab(object tabControl, object tab)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab = (DevComponents.DotNetBar.TabItem)tab;
        }

        #endregion
    }
}
