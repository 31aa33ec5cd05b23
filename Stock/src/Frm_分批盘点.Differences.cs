/*
 * Builds the batch stock-take grid and its summary page. Editing a count row recalculates that
 * row's difference and change flag, and each grid row gets a 1-based number drawn in its header.
 * The summary page builds one caption label and one progress bar per warehouse of the current
 * stock-take, with a coloured segment for each batch that has counted quantity. Clicking a segment
 * loads that batch's information and marks it as the selected one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using Common;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        #region
        /// <summary>
        /// Fills 差异数量 as counted minus booked quantity. For example, a count of 12 against a
        /// booked 15 gives -3. If either cell is empty, the difference is cleared. A negative or
        /// unparsable count empties the count cell instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void update_差异数量(int rowIndex)
        {
            // A negative index, such as a header cell, has no data row to update.
            if (rowIndex < 0)
            {
                return;
            }
            DataGridViewRow dr = dgv_Main.Rows[rowIndex];
            decimal dCheck;
            // A negative or non-numeric count is cleared; a valid one gives the difference to stock.
            if (dr.Cells["盘点数量"].Value != null && decimal.TryParse(dr.Cells["盘点数量"].Value.ToString(), out dCheck) && dCheck >= 0)
            {
                dr.Cells["差异数量"].Value = dCheck - DataType.decimal_from_obj(dr.Cells["库存数量"].Value);
            }
            else
            {
                dr.Cells["盘点数量"].Value = null;
                dr.Cells["差异数量"].Value = null;
            }
            // This runs after any clearing, so an invalid count also clears the change mark.
            dr.Cells["修改标志"].Value = dr.Cells["盘点数量"].Value != null ? "√" : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush uses the row-header text colour and is disposed in the finally block even
            // if drawing throws.
            SolidBrush solidBrush = new SolidBrush(dgv_Main.RowHeadersDefaultCellStyle.ForeColor);
            try
            {
                // Numbers are 1-based: row index 0 draws "1", offset 20 px right and 5 px down
                // from the row's top-left corner.
                string strRow = (e.RowIndex + 1).ToString();

                e.Graphics.DrawString(strRow, e.InheritedRowStyle.Font, solidBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
            }
            finally
            {
                if (solidBrush != null)
                {
                    solidBrush.Dispose();
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            // The detail is rebuilt on every toggle instead of being filtered in place.
            InitPiDetail();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            // The old labels and bars are removed first so the rebuilt ones do not stack on top of
            // them.
            panel_Libs.Controls.Clear();
            dgv_PiInf.DataSource = null;
            Refresh_汇总页各仓库盘点进度条();
        }
        //更新盘点汇总页面的
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Refresh_汇总页各仓库盘点进度条()
        {
            // With no stock-take loaded, the panel stays empty after a refresh.
            if (_oPanJallabex == null)
            {
                return;
            }
            // GetThumbnailImage needs an abort delegate, so one instance is created and reused for
            // every warehouse image.
            Image.GetThumbnailImageAbort pp = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            int rowIndex = 0;
            foreach (o_Lib oLib in Get_盘点仓库())
            {
                LabelX lbCaption = new LabelX();
                lbCaption.AutoSize = false;
                lbCaption.Name = "lb_" + oLib.仓库名称;
                lbCaption.Tag = oLib.仓库ID;
                lbCaption.Text = oLib.仓库名称;
                lbCaption.Left = 15;
                // Each warehouse row sits 55 px below the previous one (20, 75, 130…), and its
                // label and bar share the same Top.
                lbCaption.Top = 20 + rowIndex * 55;
                lbCaption.Width = 130;
                lbCaption.Height = 35;
                // A null picture number looks up the empty key; when no resource is found, the
                // label has no image.
                Image img = (Image)Stock.Properties.Resources.ResourceManager.GetObject(oLib.图片编号 ?? "");
                if (img != null)
                {
                    lbCaption.Image = img.GetThumbnailImage(35, 35, pp, IntPtr.Zero);
                }
                lbCaption.Parent = panel_Libs;

                // One bar per warehouse: a segment per batch, the rest of the stock is left uncounted.
                MyCountBar mcb = new MyCountBar();
                mcb.Name = "mcb_" + oLib.仓库名称;
                mcb.Tag = oLib.仓库ID;
                mcb.Height = 35;
                // The bar runs from x = 150 to 15 px short of the right edge, since 150 + (W −
                // 165) = W − 15. The anchor keeps that gap when the panel resizes.
                mcb.Width = panel_Libs.Width - 165;
                mcb.Left = 150;
                mcb.Top = 20 + rowIndex * 55;
                mcb.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                mcb.RemainText = "未盘";
                mcb.RemainColor = _cColorPro;
                mcb.SelectedItemChanged += new MyCountBar.ItemClickHandler(mcb_SelectedItemChanged);
                mcb.Parent = panel_Libs;

                decimal num_Total = GetSumByLib(_oPanJallabex.盘点ID.ToString(), oLib.仓库ID.ToString());
                // A warehouse whose total is not positive keeps an empty bar with no maximum set.
                if (num_Total > 0)
                {
                    mcb.MaxValue = num_Total;
                    foreach (o_PanJallabexPi pan in Get_盘点批(" 盘点ID=" + _oPanJallabex.盘点ID + " and 仓库ID=" + oLib.仓库ID))
                    {
                        decimal num = GetDetailSumByPi(pan);
                        if (num > 0)
                        {
                            // The segment colour follows the batch progress, and its tag carries
                            // the batch ID that the click handler reads.
                            mcb.AddItem(GetColorByNum(pan.盘点进度), pan.批名称, num, pan.盘点批ID);
                        }
                    }
                }
                rowIndex++;
            }
        }

        private void mcb_SelectedItemChanged(Label lb)
        {
            // A label with no batch ID is ignored.
            if (lb.Tag == null)
            {
                return;
            }
            RefreshPiInf(" 盘点批ID=" + DataType.int_from_obj(lb.Tag));
            // The current label is stored before SetSelectedStyle runs, which styles the
            // selection.
            _lb_Cur = lb;
            SetSelectedStyle();
        }
        #endregion
    }
}
