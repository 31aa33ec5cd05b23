/*
 * Drives the process-management form's grids and toolbar. The form shows either a single grid
 * (dgv_main) or a split view (dgv_双窗口 over panel_down), and templates are reloaded into whichever
 * is showing when the view or the show-disabled filter changes. Toolbar buttons are enabled from
 * the visible grid's row count and the batch-delete checkbox. A 2×8 string array gathers detail
 * text: Clear_数组 resets it, Set_赋值_数组 appends one DataRow into row 0 or 1, and Set_赋值_Dgv copies
 * both rows into one grid row. Processing records are shaded in alternating bands grouped by
 * 转换票ID.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
   public partial class Frm_工艺管理 : Frame.FrmBaseFrame
   {
      #region 刷新dgv_加工明细背景色
      void set_加工记录_背景色()
      {
         if (dgv_加工记录.Rows.Count == 0)
         {
            return;
         }
         // The tracked ID starts at 0, so the first nonzero 转换票ID flips the colour to ButtonFace.
         // For example, IDs 5,5,7,7 give Face, Face, Highlight, Highlight. Leading rows with ID 0
         // stay ButtonHighlight.
         int int_加工ID = 0;
         Color c = SystemColors.ButtonHighlight;
         foreach (DataGridViewRow dgvr in dgv_加工记录.Rows)
         {
            if (Frame.DataType.int_from_obj(dgvr.Cells["转换票ID"].Value) != int_加工ID)
            {
               int_加工ID = Frame.DataType.int_from_obj(dgvr.Cells["转换票ID"].Value);
               if (c == SystemColors.ButtonHighlight)
               {
                  c = SystemColors.ButtonFace;
               }
               else
               {
                  c = SystemColors.ButtonHighlight;
               }
            }
            dgvr.DefaultCellStyle.BackColor = c;
         }
      }
      #endregion

      #region 控制按钮
      void Control_按钮()
      {
         // Only the grid that is currently showing counts, chosen by whether panel_down is
         // visible.
         bool bool_无数据 = panel_down.Visible ? dgv_双窗口.Rows.Count < 1 : dgv_main.Rows.Count < 1;
         if (bool_无数据)
         {
            btn_修改模板.Enabled = btn_加工.Enabled = btn_删除模板.Enabled = btn_复制新增.Enabled = chk_批量删除.Enabled = false;
            return;
         }

         this.btn_删除模板.Enabled = chk_批量删除.Enabled = true;
         // While batch delete is checked, only delete and the checkbox stay usable and both grids
         // allow multi-select. Unchecking restores the other buttons.
         btn_新增模板.Enabled = btn_加工.Enabled = btn_打印.Enabled = btn_修改模板.Enabled = btn_复制新增.Enabled = !chk_批量删除.Checked;
         dgv_main.MultiSelect = dgv_双窗口.MultiSelect = chk_批量删除.Checked;

         // The visible grid has at least one row here, so its current row is marked selected.
         if (panel_down.Visible == false)
         {
            dgv_main.CurrentRow.Selected = true;
         }
         else
         {
            dgv_双窗口.CurrentRow.Selected = true;
         }
      }
      #endregion

      #region 加载dgv_main
      /// <summary>
      /// 加载dgv_main
      /// </summary>
      private void chk_显示停用工艺_CheckedChanged(object sender, EventArgs e)
      {
         // Reloads whichever view is showing, passing an empty string.
         if (panel_down.Visible)
         {
            refreshDgv_工艺模板_双窗口("");
            return;
         }
         refreshDgv_工艺模板("");
      }
      #endregion

      #region 单元格双击
      private void dgv_main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
         this.btn_修改模板.PerformClick();
      }
      #endregion

      #region 选项卡改变
      private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
      {
         // The search runs only when the records grid is still empty and the records tab is
         // selected, so switching tabs later keeps existing results.
         if (dgv_加工记录.Rows.Count >= 1)
         {
            return;
         }
         if (tabControl1.SelectedTab != this.tab_记录)
         {
            return;
         }
         this.btn_查找.PerformClick();
      }
      #endregion

      #region 清空数组
      void Clear_数组()
      {
         // Bounds match the array's two detail rows and eight columns; all sixteen become empty
         // strings, which Set_赋值_数组 relies on.
         for (int int_一维 = 0; int_一维 < 2; int_一维++)
         {
            for (int int_二维 = 0; int_二维 < 8; int_二维++)
            {
               Array_明细[int_一维, int_二维] = "";
            }
         }
      }
      #endregion

      #region 赋值数组
      void Set_赋值_数组(int Int_一维, DataRow dr)
      {
         // If the row already holds an entry, all eight columns get a newline first, so the nth
         // line of every column belongs to the same DataRow. Two appends give "A\nB" in each cell.
         if (!string.IsNullOrEmpty(Array_明细[Int_一维, 0]))
         {
            for (int int_二维 = 0; int_二维 < 8; int_二维++)
            {
               Array_明细[Int_一维, int_二维] = Array_明细[Int_一维, int_二维] + Environment.NewLine;
            }
         }
         Array_明细[Int_一维, 0] = Array_明细[Int_一维, 0] + Convert.ToString(dr["物品名"]) + "(" + Convert.ToString(dr["物品条码"]) + ")" + Convert.ToString(dr["规格型号"]);
         Array_明细[Int_一维, 1] = Array_明细[Int_一维, 1] + Convert.ToString(dr["加工个数"]);
         Array_明细[Int_一维, 2] = Array_明细[Int_一维, 2] + Convert.ToString(dr["加工仓库名"]);
         // "n2" gives two decimals with group separators, for example 1234.5 becomes "1,234.50"
         // under an English culture.
         Array_明细[Int_一维, 3] = Array_明细[Int_一维, 3] + Frame.DataType.decimal_from_obj(dr["加工单价"]).ToString("n2");
         Array_明细[Int_一维, 4] = Array_明细[Int_一维, 4] + Frame.DataType.decimal_from_obj(dr["加工金额"]).ToString("n2");
         Array_明细[Int_一维, 5] = Array_明细[Int_一维, 5] + Convert.ToString(dr["单号"]);
         Array_明细[Int_一维, 6] = Array_明细[Int_一维, 6] + Convert.ToString(dr["完成时间"]);
         Array_明细[Int_一维, 7] = Array_明细[Int_一维, 7] + Convert.ToString(dr["备注"]);
      }
      #endregion

      #region 赋值dgv
      void Set_赋值_Dgv(DataGridViewRow dgvr)
      {
         // Array row 0 fills the first set of detail columns and row 1 the second, each column
         // index mapping to the same field as in Set_赋值_数组.
         dgvr.Cells["详细信息1"].Value = Array_明细[0, 0];
         dgvr.Cells["加工数量1"].Value = Array_明细[0, 1];
         dgvr.Cells["加工仓库1"].Value = Array_明细[0, 2];
         dgvr.Cells["成本价1"].Value = Array_明细[0, 3];
         dgvr.Cells["成本"].Value = Array_明细[0, 4];
         dgvr.Cells["促销价"].Value = Array_明细[0, 5];
         dgvr.Cells["完成时间1"].Value = Array_明细[0, 6];
         dgvr.Cells["备注1"].Value = Array_明细[0, 7];
         dgvr.Cells["详细信息2"].Value = Array_明细[1, 0];
         dgvr.Cells["加工数量2"].Value = Array_明细[1, 1];
         dgvr.Cells["加工仓库2"].Value = Array_明细[1, 2];
         dgvr.Cells["材料成本"].Value = Array_明细[1, 3];
         dgvr.Cells["加工成本"].Value = Array_明细[1, 4];
         dgvr.Cells["采购单号"].Value = Array_明细[1, 5];
         dgvr.Cells["完成时间2"].Value = Array_明细[1, 6];
         dgvr.Cells["备注2"].Value = Array_明细[1, 7];
      }
      #endregion

      // 单窗口/双窗口
      private void radio_单窗口显示_CheckedChanged(object sender, EventArgs e)
      {
         // Showing one view hides the other's grid and tool button, then reloads templates into
         // the grid now visible.
         if (radio_单窗口显示.Checked)
         {

            dgvToolButton_单窗口.Visible = true;
            panel_down.Visible = false;
            dgvToolButton_双窗口.Visible = false;
            dgv_main.Visible = true;
            dgv_双窗口.Visible = false;
            refreshDgv_工艺模板("");
            return;
         }

         panel_down.Visible = true;
         dgvToolButton_双窗口.Visible = true;
         dgv_双窗口.Visible = true;
         dgvToolButton_单窗口.Visible = false;
         dgv_main.Visible = false;
         refreshDgv_工艺模板_双窗口("");
      }

      private void dgv_双窗口_SelectionChanged(object sender, EventArgs e)
      {
         // Each selection change in the split view reloads the processing details for the lower
         // panel.
         refreshDgv_加工明细();
      }
   }
}
