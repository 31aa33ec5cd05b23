/*
 * Handles the buttons of a batch-stocktake form: creating a batch, saving the counted grid, moving
 * the batch into counting or recounting, and printing its count and recount sheets. The handlers
 * share _oPanJallabexPi, the current batch, and most return at once when it is null. Its progress
 * field 盘点进度 goes from 1 or 3 to 2 for count entry, and from 2 to 3 for recount entry. Each change
 * is stored through biz_PanJallabexPi.Modify, and the grid is then saved with SavePanJallabex_Pi,
 * where a non-empty returned string means failure. Printing goes through IsAllowToPrint, which
 * requires the batch to have at least one detail row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using Parameters;
using Parameters.KuCun;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        #region 事件处理

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_新建批盘点_Click(object sender, EventArgs e)
        {
            // A batch can only be created when the library and the stocktake header are already
            // set; otherwise the click does nothing.
            if (_oLib == null || _oPanJallabex == null)
            {
                return;
            }

            // The dialog opens in "New" mode with the current library and stocktake. On OK it
            // provides the new batch object and the SQL that selects its goods, and both are used
            // below.
            FrmI_NewPanJallabex frmI = new FrmI_NewPanJallabex();
            frmI._sWindowType = "New";
            frmI._oLib = _oLib;
            frmI._oPanJallabex = _oPanJallabex;
            if (frmI.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // From here on, the new batch is the one the other handlers act on.
            _oPanJallabexPi = frmI._oPanJallabexPi;

            // The batch and its detail rows (the chosen goods' stock) are written together.
            string tempStr = Parameters.KuCun.盘点.New_分批盘点(_oPanJallabexPi, frmI._sSQL);
            // An empty string means success; any other text is shown to the user as the message.
            if (tempStr != "")
            {
                MessageBox.Show(tempStr);
                return;
            }

            // A batch without any stock to count is removed again.
            if (GetDetailSumByPi(_oPanJallabexPi) == 0)
            {
                // Clearing the field after the delete makes the other handlers treat the form as
                // having no batch.
                Parameters.KuCun.盘点.DelCheckLibPi(_oPanJallabexPi);
                _oPanJallabexPi = null;
                MessageBox.Show("该盘点批次没有可盘点的明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            InitCountBar();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
            // The current cell's position is kept so focus can be put back after the grid reloads.
            int currRowIndex = 0;
            int currColIndex = 0;

            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (_oPanJallabexPi == null)
            {
                return;
            }
            currRowIndex = dgv_Main.CurrentCell.OwningRow.Index;

            currColIndex = dgv_Main.CurrentCell.OwningColumn.Index;

            // This note is passed into the save to mark the quantities as kept with the batch
            // only, not applied to stock.
            string tempStr = "此时保存盘点数只作批次保留，不用于更新当前库存。";
            string tempStr2 = "";
            tempStr2 = Parameters.KuCun.盘点.SavePanJallabex_Pi(_oPanJallabexPi, GetPiDetails_通过盘点表获取(), tempStr, null);
            if (tempStr2 != "")
            {
                MessageBox.Show(tempStr2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // InitPiDetail reloads the grid from the saved details, so the number of rows can
            // change.
            InitPiDetail();

            //当前单元格
            if (currRowIndex >= dgv_Main.Rows.Count)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[currColIndex];
            }
            else
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[currRowIndex].Cells[currColIndex];
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_录入盘点数_Click(object sender, EventArgs e)
        {
            string tempStr = "";
            string tempStr2 = "";
            if (_oPanJallabexPi == null)
            {
                return;
            }
            // Counting may start only from state 1 or 3. TxDjZt_PanJallabex is called with 2 before
            // the save.
            if (_oPanJallabexPi.盘点进度 != 1 && _oPanJallabexPi.盘点进度 != 3)
            {
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("当前盘点批次不允许录入盘点数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // State 2 is stored before the grid save, so it remains in place even if the save
            // below reports an error and returns.
            _oPanJallabexPi.盘点进度 = 2;
            biz_PanJallabexPi.Modify(_oPanJallabexPi);
            // The grid is saved first; an empty batch was refused above.
            if (dgv_Main.Rows.Count > 0)
            {
                tempStr = "此时保存盘点数只作批次保留，不用于更新当前库存。";
                tempStr2 = Parameters.KuCun.盘点.SavePanJallabex_Pi(_oPanJallabexPi, GetPiDetails_通过盘点表获取(), tempStr, null);
                if (tempStr2 != "")
                {
                    MessageBox.Show(tempStr2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The count column is unlocked and highlighted only after a successful save, and the
            // current bar label takes the counting colour.
            dgv_Main.Columns["盘点数量"].ReadOnly = false;
            dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = _cColorFour;
            if (CountBar.Lb_Cur != null) CountBar.Lb_Cur.BackColor = _cColorTwo;
            SetBtnsEnable();
            InitPiDetail();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_录入复盘数_Click(object sender, EventArgs e)
        {
            string tempStr = "";
            string tempStr2 = "";

            if (_oPanJallabexPi == null)
            {
                return;
            }
            // Recount can only start from state 2. Setting 3 here also lets btn_录入盘点数 start
            // counting again.
            if (_oPanJallabexPi.盘点进度 != 2)
            {
                return;
            }
            _oPanJallabexPi.盘点进度 = 3;
            biz_PanJallabexPi.Modify(_oPanJallabexPi);
            tempStr = "此时保存盘点数只作批次保留，不用于更新当前库存。";
            tempStr2 = "";
            tempStr2 = Parameters.KuCun.盘点.SavePanJallabex_Pi(_oPanJallabexPi, GetPiDetails_通过盘点表获取(), tempStr, null);

            if (tempStr2 != "")
            {
                MessageBox.Show(tempStr2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The bar label takes the recount colour, the buttons follow the new state, and the
            // grid is reloaded.
            if (CountBar.Lb_Cur != null) CountBar.Lb_Cur.BackColor = _cColorThree;
            SetBtnsEnable();
            InitPiDetail();

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印盘点表_Click(object sender, EventArgs e)
        {
            if (_oPanJallabexPi == null)
            {
                return;
            }
            // A negative batch ID skips printing. The recount print below does not have this
            // check.
            if (_oPanJallabexPi.盘点批ID < 0)
            {
                return;
            }
            if (IsAllowToPrint(_oPanJallabexPi.盘点批ID, "分批盘点"))
            {
                // Printing is started by constructing the print object with the batch ID, the
                // "分批盘点" type and the sheet title; the instance is not kept.
                new Common.Print.PanJallabex_Print(_oPanJallabexPi.盘点批ID, "分批盘点", "盘点表", "");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印复盘表_Click(object sender, EventArgs e)
        {
            if (_oPanJallabexPi == null)
            {
                return;
            }
            if (IsAllowToPrint(_oPanJallabexPi.盘点批ID, "分批复盘"))
            {
                new Common.Print.PanJallabex_Print(_oPanJallabexPi.盘点批ID, "分批复盘", "复盘表", "");
            }
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsAllowToPrint(int PanJallabexPiID, string PanJallabexType)
        {
            DataSet allDs = null;
            // The details are loaded by batch ID in "ByJallabex" mode. A null result or an empty
            // first table returns false, so nothing is printed.
            allDs = new Parameters.db_PanJallabexDetail().GetPiDetailByPanJallabexPiID(PanJallabexPiID, "ByJallabex");
            if (allDs == null)
            {
                return false;
            }
            if (allDs.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            return true;
        }
    }
}
