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
            string tempStr = "";
            string tempStr2 = "";
            decimal tempDec = new decimal();
            FrmI_NewPanJallabex frmI = null;
            DataSet tempDs = null;
            decimal allCount = 0;
            int tempPiID = -1;

            // This is replaced before the dialog opens, so cancelling still leaves a fresh object
            // rather than the batch selected before.
            _oPanJallabexPi = new o_PanJallabexPi();

            tempStr2 = "";

            frmI = new FrmI_NewPanJallabex();
            frmI._sWindowType = "批盘点";
            frmI._oLib = _oLib;
            frmI._oPanJallabex = _oPanJallabex;
            if (frmI.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _oPanJallabexPi = frmI._oPanJallabexPi;
            tempStr2 = frmI._sSQL;

            tempStr = _oPanJallabexPi.GetPanJallabexPi_LastID(tempStr2);

            // An empty string means success; any other text is an error message. SavePanJallabex_Pi
            // follows the same rule below.
            if (tempStr != "")
            {
                MessageBox.Show(tempStr);
                return;
            }

            tempDec = 0;
            tempDs = new Parameters.db_PanJallabexDetail().Select(" pandianpiid = " + _oPanJallabexPi.PanJallabexPiID);
            if (tempDs != null)
            {
                if (tempDs.Tables[0] != null)
                {
                    tempDec = For_DataSet.GetColumnSum(tempDs.Tables[0], "jixucout");
                }
            }

            // A batch whose detail rows sum to zero in jixucout has nothing to count, so it is
            // deleted again right after creation and the user is told.
            if (tempDec == 0)
            {
                tempPiID = _oPanJallabexPi.PanJallabexPiID;
                Parameters.KuCun.盘点.DeletePanJallabex_Pi(tempPiID.ToString());
                MessageBox.Show("该盘点批次没有可盘点的明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //界面--模拟进度条
            allCount = new Parameters.db_NowLib().GetNowCount(" LibName = '" + (_oLib.LibName ?? "").Replace("'", "''") + "'");
            // A zero or negative stock count leaves the bar's previous total in place.
            if (allCount > 0)
            {
                CountBar.AllCount = allCount;
            }
            CountBar.PanJallabexOutGo(_cColorOne, _oPanJallabexPi.PanJallabexPiName, tempDec, _oPanJallabexPi.PanJallabexPiID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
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
            // The position is captured before the save because InitPiDetail reloads the grid. If
            // the reload returns fewer rows, the last row is selected instead.
            currRowIndex = dgv_Main.CurrentCell.OwningRow.Index;

            currColIndex = dgv_Main.CurrentCell.OwningColumn.Index;

            // The save stores counts with the batch only and leaves current stock unchanged.
            string tempStr = "此时保存盘点数只作批次保留，不用于更新当前库存。";
            string tempStr2 = "";
            tempStr2 = Parameters.KuCun.盘点.SavePanJallabex_Pi(_oPanJallabexPi, GetPiDetails_通过盘点表获取(), tempStr, null);
            if (tempStr2 != "")
            {
                MessageBox.Show(tempStr2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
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
            if (_oPanJallabexPi.PanJallabexPiState != 1 && _oPanJallabexPi.PanJallabexPiState != 3)
            {
                return;
            }
            _oPanJallabexPi.TxDjZt_PanJallabex(2);
            // With rows present, the grid is saved first. With an empty grid, entry goes ahead
            // only if the batch allows input.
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
            else if (!_oPanJallabexPi.IsAllowInput)
            {
                MessageBox.Show("当前盘点批次不允许录入盘点数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The count column becomes editable only after the save has succeeded.
            dgv_Main.Columns["盘点数"].ReadOnly = false;
            dgv_Main.Columns["盘点数"].DefaultCellStyle.BackColor = _cColorFour;
            CountBar.ColorPanel.BackColor = _cColorTwo;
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
            // Recounting is reached only from state 2 and moves the batch to 3.
            if (_oPanJallabexPi.PanJallabexPiState != 2)
            {
                return;
            }
            _oPanJallabexPi.TxDjZt_PanJallabex(3);
            tempStr = "此时保存盘点数只作批次保留，不用于更新当前库存。";
            tempStr2 = "";
            tempStr2 = Parameters.KuCun.盘点.SavePanJallabex_Pi(_oPanJallabexPi, GetPiDetails_通过盘点表获取(), tempStr, null);

            if (tempStr2 != "")
            {
                MessageBox.Show(tempStr2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CountBar.ColorPanel.BackColor = _cColorThree;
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
            // A batch ID below zero is never printed.
            if (_oPanJallabexPi.PanJallabexPiID < 0)
            {
                return;
            }
            if (IsAllowToPrint(_oPanJallabexPi.PanJallabexPiID, "分批盘点"))
            {
                PrintPanJallabex_Pi(_oPanJallabexPi.PanJallabexPiID, _oPanJallabexPi.PanJallabexPiType, "分批盘点");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印复盘表_Click(object sender, EventArgs e)
        {
            if (_oPanJallabexPi == null)
            {
                return;
            }
            if (IsAllowToPrint(_oPanJallabexPi.PanJallabexPiID, "分批复盘"))
            {
                PrintPanJallabex_Pi(_oPanJallabexPi.PanJallabexPiID, _oPanJallabexPi.PanJallabexPiType, "分批复盘");
            }
        }

        #endregion

        /// <summary>
        /// Returns true only when the batch has at least one detail row of the given type. A null
        /// result counts as none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsAllowToPrint(int PanJallabexPiID, string PanJallabexType)
        {
            DataSet allDs = null;
            allDs = new Parameters.db_PanJallabexDetail().Select(PanJallabexPiID, PanJallabexType);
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
