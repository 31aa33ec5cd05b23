using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;
using Common;
using Finance;
using RightManage;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.Cells[2].Value == null)
            {
                SelectGoods("");
            }
            else
            {
                string str = dgv_Main.CurrentRow.Cells[2].Value.ToString();
                SelectGoods(str);
            }
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void SelectGoods(string strCode)
        {
            // Without a current row the picker is never opened.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX(); //开票商品添加改为批量添加

            frm._IniCode = strCode;
            frm.set_批量添加(ref dgv_Main, "调库方式");
            frm.set_进入模式(Common.enum_选择商品类型.按条形码号进入);
            frm._IniLib = _oLibFrom.Lib_ID;

            if (frm.ShowDialog() != DialogResult.OK)
            {
                // On cancel, focus returns to the code cell, column 2.
                if (dgv_Main.CurrentRow.Cells[2].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[2];
                }
            }
            else
            {
                Parameters.o_Goods oGoods = frm._oGoods;
                Parameters.o_NowLib oNowLib = frm._oNowLib;

                // Goods with Code_ID 1 are refused here, after the picker has already closed with
                // OK.
                if (oGoods.Code_ID == 1)
                {
                    MessageBox.Show("所选商品不能调库");
                    return;
                }

                Add_一行商品(oGoods, oNowLib);

                if (dgv_Main.CurrentRow.Cells["出库数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["出库数量"];
                }
            }

            // Editing restarts and totals refresh whether the picker was confirmed or cancelled.
            dgv_Main.BeginEdit(true);
            set_刷新合计(); //选完商品后立刻刷新合计信息
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // A confirmed slip is left alone, so a second click cannot confirm it again.
            if (_WindowState == "Modify")
            {
                return;
            }

            // With confirmation switched off or its level at zero or below, the slip goes through
            // as "N" and skips every check in CheckPiaoTo.
            if (!Frame.global_Set.Is_调库审核 || Frame.global_Set.调库审核级别 <= 0)
            {
                CheckPiaoTo("N");
                return;
            }

            if (_oPiaoTo == null)
            {
                CheckPiaoTo("F");
                return;
            }

            // Only the "New" and "Add" states lead anywhere; any other state ignores the click.
            if (_oPiaoTo.State == "New")
            {
                CheckPiaoTo("F");
            }
            else if (_oPiaoTo.State == "Add")
            {
                CheckPiaoTo("T");
            }
        }

        private void CheckPiaoTo(string s调库方式)
        {
            // Only mode "F" runs the date, slip, save and stock checks; "N" and "T" go straight to
            // the confirmation prompt.
            if (s调库方式 == "F")
            {
                if (!Frame.global_Set.Check_日期(dtp_日期.Value))
                {
                    return;
                }

                string strCheck = check_SoldalixInfo();
                if (strCheck != "OK")
                {
                    MessageBox.Show("单据信息检查未通过");
                    dgv_Main.Focus();
                    return;
                }

                // The slip must be saved first, because the stock checks below look it up by
                // Main_ID.
                string str = SaveNowPiao();
                if (str != "")
                {
                    MessageBox.Show(str);
                    return;
                }

                // Returns false after listing the rows that exceed stock.
                if (!Check_调库数量超出库存(_oPiaoTo.Main_ID.ToString()))
                {
                    return;
                }

                string strResult = rep_库存.Not_Check_调库数量超出库存(_oPiaoTo.Main_ID, s调库方式, _oPiaoTo.LibFrom_ID, _oPiaoTo.LibTo_ID);
                if (strResult != "")
                {
                    MessageBox.Show(strResult, "调库方式");
                    dgv_Main.Focus();
                    return;
                }
            }

            decimal de合计 = Common.Dgv_合计.Get_合计(dgv_Main, "出库数量", "");
            // "0.##" drops trailing zeros, so 12.50 shows as "12.5" and 3 shows as "3".
            string strMsg = "确定以[" + s调库方式 + "]方式调库,合计数量:" + de合计.ToString("0.##");
            if (MessageBox.Show(strMsg, "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string strError = rep_库存.Set_调库审核(_oPiaoTo.Main_ID.ToString(), s调库方式);
            if (strError != "")
            {
                MessageBox.Show(strError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only an "F" confirmation under moving weighted average costing rebuilds the grid
            // from the stored slip.
            if (s调库方式 == "F" && Frame.global_Set.type_成本核算 == Frame.Type_成本核算.移动加权平均.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoTo.Main_ID);
                set_刷新合计();
            }

            _WindowState = "Modify";
            Frame.global_Set.Refresh_单据("调库方式");
            // The slip is reloaded so its State matches what was stored before the form turns
            // read-only.
            _oPiaoTo = Parameters.db_Piao_To.GetModel(_oPiaoTo.Main_ID.ToString());
            setPiaoReadOnly();
            this.Refresh();
        }

        /// <summary>
        /// 检查数量是否超出库存
        /// </summary>
        private string Check_数量是否超出库存()
        {
            string str = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                // Lines are joined with newlines, and a non-empty result also ends with one; a
                // grid with only the new row gives "".
                if (str != "")
                {
                    str += Environment.NewLine;
                }
                str += Common.Str_提示.Get_超出库存提示(row.Cells["商品名称"].Value.ToString(),
                    row.Cells["编码"].Value.ToString(),
                    row.Cells["颜色"].Value.ToString(),
                    row.Cells["款号"].Value.ToString(),
                    ToDecimal.DeToStr(row.Cells["入库数量"].Value.ToString()),
                    ToDecimal.DeToStr(row.Cells["出库数量"].Value.ToString()));
            }
            if (str != "")
            {
                str += Environment.NewLine;
            }
            return str;
        }
        /// <summary>
        /// 检查调库中的产品是否有明细库存不足 使用【明细库】中的数量
        /// </summary>
        public static bool Check_调库数量超出库存(string str_票ID)
        {
            // A null DataSet passes; any returned DataSet is shown as over-stock rows and blocks
            // the confirmation.
            DataSet ds = new db_Piao_To().GetDataSet1(str_票ID);
            if (ds == null)
            {
                return true;
            }
            Common.FrmD_整单提示 frm_整单提示 = new Common.FrmD_整单提示();
            frm_整单提示._dt = ds.Tables[0];
            frm_整单提示._str_提示 = "调库超出库存";
            frm_整单提示._is_询问 = false;
            frm_整单提示.ShowDialog();
            return false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right are taken while the grid has focus or is editing, so they move
            // between cells instead of the caret.
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, -1, false);
                    return true;
                }
                return false;
            }
            else if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, 1, false);
                    return true;
                }
                return false;
            }
            else if (keyData == Keys.Escape)
            {
                // Escape is swallowed only when the grid itself has focus; while a cell is being
                // edited it passes through.
                return dgv_Main.Focused;
            }
            else if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }
                if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                {
                    return false;
                }
                // Return in the code column opens the picker with the typed code and switches the
                // global selection mode to code-based.
                if (dgv_Main.CurrentCell.OwningColumn.Name == "编码")
                {
                    Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码选择.ToString();
                    SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                    return true;
                }
                Common.DgvTool.MoveCell(dgv_Main, 1, true);
                return true;
            }

            return false;
        }

    }
}
