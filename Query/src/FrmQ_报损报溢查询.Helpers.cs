/*
 * Static helpers that take untyped object arguments, cast each one to a concrete grid,
 * data-access, form or tab type, and forward to a single member of it. A wrong runtime type makes
 * the cast throw InvalidCastException.
 */
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using RightManage;
using Query;
using Finance;
using grproLib;
namespace Query
{
    /// <summary>
    /// 此窗体用来保存报损报溢单表头复合查询
    /// </summary>
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// Looks the cell up by column name, so columnName must be a string.
        /// </summary>
        internal static object GetCell(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object SelectSoldalixInfoByPiaoID(object soldalixIn, object piaoId)
        {
            return ((db_Soldalix_In)soldalixIn).SelectSoldalixInfoByPiaoID((string)piaoId);
        }

        internal static object SelectSunYiMingXi_ByCond(object piaoIn, object condition)
        {
            return ((db_Piao_In)piaoIn).SelectSunYiMingXi_ByCond((string)condition);
        }

        /// <summary>
        /// Expects an object array. string.Concat joins its elements in order, and null elements
        /// add nothing.
        /// </summary>
        internal static object ConcatParts(object parts)
        {
            return string.Concat((object[])parts);
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// Blocks until the form closes and returns how it was closed.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static bool IsTabSelected(object tabItem)
        {
            return ((DevComponents.DotNetBar.TabItem)tabItem).IsSelected;
        }
    }
}
