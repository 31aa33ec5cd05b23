/*
 * Adds one text-box grid column field to this partial form class.
 */
using System.Windows.Forms;
using Frame;
using RightManage;
using Common;
using Parameters;
using DataQuery;
using Frame.MyControls;
namespace Stock
{
    /// <summary>
    /// 采购入库新增、编辑、录票通用
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Partial parts compile into one class, so every other part of the form can use this
        /// field.
        /// </summary>
        private DataGridViewTextBoxColumn 备注;

    }
}
