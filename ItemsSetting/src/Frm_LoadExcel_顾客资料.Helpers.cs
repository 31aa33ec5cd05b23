/*
 * Static adapters that take every argument as object, cast it to the concrete type and make one
 * property access or library call, for the Excel import form this class belongs to. They cover
 * filling customer and customer-type records, converting cell values through DataType, adding and
 * querying customer types, building and walking DataSet tables and relations loaded from XML,
 * reading ArrayList contents and reading customer tree categories. No state is kept between calls.
 * An argument of the wrong runtime type throws InvalidCastException at its cast, while a null
 * passes through the (string) casts unchanged and is stored as null.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame//Excel导入模块
    {
        /// <summary>
        /// Each string setter assigns the cast value directly, with no trimming or length check, so
        /// an empty cell arrives as whatever the caller passes.
        /// </summary>
        internal static void SetCustomerRemark(object customer, object value)
        {
            ((o_Customer)customer).顾客备注 = (string)value;
        }

        internal static void SetCustomerAddress(object customer, object value)
        {
            ((o_Customer)customer).顾客地址 = (string)value;
        }

        internal static void SetCustomerPhone(object customer, object value)
        {
            ((o_Customer)customer).联系电话 = (string)value;
        }

        internal static void SetCustomerEmail(object customer, object value)
        {
            ((o_Customer)customer).Email = (string)value;
        }

        internal static void SetCustomerQQ(object customer, object value)
        {
            ((o_Customer)customer).QQ = (string)value;
        }

        internal static void SetCustomerContact2(object customer, object value)
        {
            ((o_Customer)customer).联系方式2 = (string)value;
        }

        internal static void SetCustomerContact(object customer, object value)
        {
            ((o_Customer)customer).联系人 = (string)value;
        }

        internal static void SetCustomerFax(object customer, object value)
        {
            ((o_Customer)customer).传真号 = (string)value;
        }

        internal static void SetCustomerSelectedPrice(object customer, object value)
        {
            ((o_Customer)customer).选定价格 = (string)value;
        }

        internal static void SetCustomerCategoryCode(object customer, object value)
        {
            ((o_Customer)customer).分类编号 = (string)value;
        }

        internal static int GetEmployeeId(object employee)
        {
            return ((o_Employee)employee).员工ID;
        }

        /// <summary>
        /// Takes an already converted int, the same type that GetEmployeeId returns, so an
        /// employee's ID can be stored here without another conversion.
        /// </summary>
        internal static void SetCustomerDefaultSalesmanId(object customer, int value)
        {
            ((o_Customer)customer).默认业务员ID = value;
        }

        internal static void SetCustomerPinyin(object customer, object value)
        {
            ((o_Customer)customer).拼音码 = (string)value;
        }

        /// <summary>
        /// Hands the text to My_数据转换.ShuRuMa and returns its result unchanged, boxed as object.
        /// </summary>
        internal static object ToPinyinCode(object text)
        {
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static decimal DecimalFromObject(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// The amount setters take decimal rather than object, so raw cell values must first go
        /// through DecimalFromObject or another conversion.
        /// </summary>
        internal static void SetCustomerOpeningDebt(object customer, decimal value)
        {
            ((o_Customer)customer).期初欠款额 = value;
        }

        internal static void SetCustomerOpeningReceivable(object customer, decimal value)
        {
            ((o_Customer)customer).期初应收额 = value;
        }

        internal static void SetCustomerReceivable(object customer, decimal value)
        {
            ((o_Customer)customer).应收额 = value;
        }

        internal static void SetCustomerOpeningAdvance(object customer, decimal value)
        {
            ((o_Customer)customer).期初预收额 = value;
        }

        internal static void SetCustomerAdvance(object customer, decimal value)
        {
            ((o_Customer)customer).预收款 = value;
        }

        internal static void SetCustomerPoints(object customer, decimal value)
        {
            ((o_Customer)customer).积分 = value;
        }

        /// <summary>
        /// The index counts positions in the view's current sort and filter order, not in the
        /// underlying table.
        /// </summary>
        internal static object GetDataViewRow(object view, int index)
        {
            return ((DataView)view)[index];
        }

        /// <summary>
        /// An unknown column name throws instead of returning null.
        /// </summary>
        internal static object GetRowViewValue(object rowView, object columnName)
        {
            return ((DataRowView)rowView)[(string)columnName];
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static void SetCustomerTypeId(object customer, int value)
        {
            ((o_Customer)customer).顾客类型ID = value;
        }

        internal static void SetCustomerTypeName(object customerType, object value)
        {
            ((o_CustomerType)customerType).类型名称 = (string)value;
        }

        internal static void SetCustomerTypeDiscount(object customerType, decimal value)
        {
            ((o_CustomerType)customerType).折扣 = value;
        }

        /// <summary>
        /// Returns the bool from biz_CustomerType.Add unchanged; the condition string in the next
        /// method is likewise passed through as is.
        /// </summary>
        internal static bool AddCustomerType(object customerType)
        {
            return biz_CustomerType.Add((o_CustomerType)customerType);
        }

        internal static object QueryCustomerTypeByCondition(object condition)
        {
            return biz_CustomerType.Query_oByCond((string)condition);
        }

        internal static int GetCustomerTypeId(object customerType)
        {
            return ((o_CustomerType)customerType).顾客类型ID;
        }

        /// <summary>
        /// On a form shown modally, setting a result other than None also closes it, so a separate
        /// CloseForm call is needed only for non-modal use.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object SelectAllCustomers(object db)
        {
            return ((db_Customer)db).SelectAll();
        }

        /// <summary>
        /// The filter uses DataTable expression syntax and the result is a DataRow array, empty
        /// rather than null when nothing matches.
        /// </summary>
        internal static object SelectRows(object table, object filter)
        {
            return ((DataTable)table).Select((string)filter);
        }

        internal static object ToStr(object value)
        {
            return DataType.ToStr(value);
        }

        /// <summary>
        /// string.Concat treats null elements as empty strings, so a missing part leaves no gap
        /// marker; a null array itself throws.
        /// </summary>
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        internal static object ConcatStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static void LoadXmlDocument(object document, object fileName)
        {
            // XmlResolver is cleared before Load so that DTDs or external entities named in the
            // file are not fetched while it loads; setting it afterwards would have no effect on
            // this load.
            XmlDocument doc = (XmlDocument)document;
            doc.XmlResolver = null;
            doc.Load((string)fileName);
        }

        internal static void SaveXmlDocument(object document, object stream)
        {
            ((XmlDocument)document).Save((Stream)stream);
        }

        /// <summary>
        /// After SaveXmlDocument writes into a stream, its position sits at the end, so
        /// ReadDataSetXml on that same stream reads nothing unless the position is first set back,
        /// for example to 0.
        /// </summary>
        internal static void SetStreamPosition(object stream, long position)
        {
            ((Stream)stream).Position = position;
        }

        /// <summary>
        /// The returned XmlReadMode tells whether the schema was read from the XML or inferred from
        /// it.
        /// </summary>
        internal static XmlReadMode ReadDataSetXml(object dataSet, object stream)
        {
            return ((DataSet)dataSet).ReadXml((Stream)stream);
        }

        internal static object GetRelations(object dataSet)
        {
            return ((DataSet)dataSet).Relations;
        }

        internal static void ClearRelations(object relations)
        {
            ((DataRelationCollection)relations).Clear();
        }

        /// <summary>
        /// The table, column and relation lookups by name return null when nothing has that name,
        /// so callers must check before using the result.
        /// </summary>
        internal static object GetTable(object tables, object tableName)
        {
            return ((DataTableCollection)tables)[(string)tableName];
        }

        internal static object GetColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        internal static object GetColumn(object columns, object columnName)
        {
            return ((DataColumnCollection)columns)[(string)columnName];
        }

        /// <summary>
        /// This Add overload also creates constraints, a unique constraint on the parent column and
        /// a foreign key on the child, so duplicate parent values or an already used relation name
        /// throw.
        /// </summary>
        internal static object AddRelation(object relations, object relationName, object parentColumn, object childColumn)
        {
            return ((DataRelationCollection)relations).Add((string)relationName, (DataColumn)parentColumn, (DataColumn)childColumn);
        }

        internal static object AddColumn(object columns, object columnName)
        {
            // Adding by name alone creates a string-typed column; a name already in the table
            // throws.
            return ((DataColumnCollection)columns).Add((string)columnName);
        }

        internal static object GetRelation(object relations, object relationName)
        {
            return ((DataRelationCollection)relations)[(string)relationName];
        }

        internal static object GetParentTable(object relation)
        {
            return ((DataRelation)relation).ParentTable;
        }

        /// <summary>
        /// The name must match a relation already added to the DataSet, for example by AddRelation,
        /// or the call throws.
        /// </summary>
        internal static object GetChildRows(object row, object relationName)
        {
            return ((DataRow)row).GetChildRows((string)relationName);
        }

        internal static object AddRow(object rows, object values)
        {
            // Values fill columns by position; an array longer than the column count throws, and a
            // shorter one leaves the remaining columns at their defaults.
            return ((DataRowCollection)rows).Add((object[])values);
        }

        internal static object SelectRows(object table, object filter, object sort)
        {
            return ((DataTable)table).Select((string)filter, (string)sort);
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// int.Parse accepts no blank or decimal text: null, an empty string or "1.5" throws, as
        /// does a value beyond the int range.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        /// <summary>
        /// An index outside 0 to GetListCount minus one throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        internal static object ListToArray(object list)
        {
            return ((ArrayList)list).ToArray();
        }

        internal static void ClearList(object list)
        {
            ((ArrayList)list).Clear();
        }

        /// <summary>
        /// Application.StartupPath is the folder holding the executable, without a trailing file
        /// name, so callers append the file part themselves.
        /// </summary>
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Process.Start may return null when no new process is started, so the result should not
        /// be used without a check.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        internal static object QueryAllCustomerTrees()
        {
            return biz_CustomerTree.QueryAll();
        }

        internal static object GetTreeName(object tree)
        {
            return ((o_CustomerTree)tree).名称;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetTreeCategoryId(object tree)
        {
            return ((o_CustomerTree)tree).分类ID;
        }

        /// <summary>
        /// The tree argument must be the List of o_CustomerTree that QueryAllCustomerTrees returns;
        /// any other collection type throws at the cast.
        /// </summary>
        internal static int GetTreeListCount(object trees)
        {
            return ((List<o_CustomerTree>)trees).Count;
        }

        internal static object GetTreeCategoryCode(object tree)
        {
            return ((o_CustomerTree)tree).分类编号;
        }
    }
}
