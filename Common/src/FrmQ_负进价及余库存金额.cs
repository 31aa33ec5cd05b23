/*
 * Displays a table supplied by the caller in a read-only goods grid; the caller assigns _dt before
 * the form's Load event binds it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
namespace Common
{
    /// <summary>
    /// 查询 进价降至负数或负进价 以及 余库存金额 产品
    /// </summary>
    public partial class FrmQ_负进价及余库存金额 : FrmBaseDialog
    {
        /// <summary>
        /// Must be set before Load; its column names must match the designer's DataPropertyName
        /// values, such as "金额" for the stock amount column.
        /// </summary>
        public System.Data.DataTable _dt;

        public FrmQ_负进价及余库存金额()
        {
            InitializeComponent();
        }

        private void FrmQ_负进价及余库存金额_Load(object sender, EventArgs e)
        {
            // Turning off generated columns keeps the grid to the designer-defined columns and
            // drops extra table columns.
            dgv_Goods.AutoGenerateColumns = false;
            if (_dt == null)
            {
                dgv_Goods.DataSource = null;
                return;
            }
            dgv_Goods.DataSource = _dt;
        }
    }
}
