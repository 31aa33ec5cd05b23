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
        /// Fills col_差异数量 as counted minus booked quantity. For example, a count of 12 against a
        /// booked 15 gives -3. If either cell is empty, the difference is cleared. A negative or
        /// unparsable count empties the count cell instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void update_差异数量(int rowIndex)
        {
            DataGridViewRow dr = null;
            decimal dCount = 0, dStore = 0;
            if (rowIndex >= 0)
            {
                dr = (DataGridViewRow)dgv_Main.Rows[rowIndex];
                if (dr != null)
                {
                    if (dr.Cells["盘点数量"].Value != null && dr.Cells["col_仓库存成本"].Value != null)
                    {
                        decimal dCheck;
                        if (decimal.TryParse(dr.Cells["盘点数量"].Value.ToString(), out dCheck))
                        {
                            dCount = ValueConvert.ToDecimal(dr.Cells["盘点数量"].Value);
                            // Negative counts are rejected by emptying the cell, not by clamping
                            // to zero.
                            if (dCount < 0)
                            {
                                dr.Cells["盘点数量"].Value = null;
                            }
                            else
                            {
                                dStore = ValueConvert.ToDecimal(dr.Cells["col_仓库存成本"].Value);
                                dr.Cells["col_差异数量"].Value = dCount - dStore;
                            }
                        }
                        else
                        {
                            dr.Cells["盘点数量"].Value = null;
                        }
                    }
                    else
                    {
                        dr.Cells["col_差异数量"].Value = null;
                    }
                    // This runs after any rejection above, so a rejected count leaves the mark
                    // empty.
                    dr.Cells["col_盘点无库存"].Value = dr.Cells["盘点数量"].Value != null ? "√" : "";
                }
            }
        }
        //行号自动增加
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush solidBrush = new SolidBrush(dgv_Main.RowHeadersDefaultCellStyle.ForeColor);
            try
            {
                // RowIndex is zero-based, so the first row's header shows "1".
                string strRow = (e.RowIndex + 1).ToString();

                // The 20 and 5 pixel offset draws the number inside the row header, measured from
                // the row's top-left corner.
                e.Graphics.DrawString(strRow, e.InheritedRowStyle.Font, solidBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
            }
            finally
            {
                // A new brush is made on every row paint, so it is disposed here even if
                // DrawString throws.
                if (solidBrush != null)
                {
                    ((IDisposable)(solidBrush)).Dispose();
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
        {
            InitPiDetail();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
        {
            // The controls are cleared first, because the rebuild adds new labels and bars at the
            // same positions. The batch list is emptied because it belonged to the old bars.
            panel_Libs.Controls.Clear();
            dgv_PiInf.DataSource = null;
            Refresh_汇总页各仓库盘点进度条();
        }
        //更新盘点汇总页面的
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Refresh_汇总页各仓库盘点进度条()
        {
            string sql = "";
            os_Lib lib = null;
            Image.GetThumbnailImageAbort pp = null;//GetThumbnailImageAbort 透明处理
            int rowIndex = 0;
            LabelX lbCaption = null;
            Image img = null;
            MyCountBar mcb = null;
            decimal num_Total = 0, num_Four = 0, num_Pro = 0;
            os_PanJallabexPi oPan = null;

            sql = "";
            if (RunConfig.IsLibRight)
            {
                sql = sql.Replace("", RunConfig.UserID.ToString());
            }
            sql = sql + "";
            lib = (os_Lib)QueryLib.GetLibs(sql);
            pp = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            // With no warehouses, the panel stays empty.
            if (lib == null || lib.objs == null || lib.objs.Length <= 0)
            {
                return;
            }
            for (rowIndex = 0; rowIndex < lib.objs.Length; rowIndex++)
            {
                lbCaption = new LabelX();
                lbCaption.AutoSize = false;
                lbCaption.Name = "" + lib.objs[rowIndex].cName;
                lbCaption.Tag = lib.objs[rowIndex].iCode;
                lbCaption.Text = lib.objs[rowIndex].cName;
                lbCaption.Left = 15;
                lbCaption.Top = 20 + rowIndex * 55;
                lbCaption.Width = 130;
                lbCaption.Height = 35;
                img = (Image)this.ConvertByteArrayToImage(lib.objs[rowIndex].bImage);
                if (img != null)
                {
                    lbCaption.Image = img.GetThumbnailImage(35, 35, pp, IntPtr.Zero);
                }
                lbCaption.Parent = panel_Libs;

                mcb = new MyCountBar();
                mcb.Name = "" + lib.objs[rowIndex].cName;
                mcb.Tag = lib.objs[rowIndex].iCode;
                mcb.Height = 35;
                // The bar starts at 150 and leaves a 15 px right margin. The anchor keeps it
                // stretching with the panel.
                mcb.Width = panel_Libs.Width - 165;
                mcb.Left = 150;
                mcb.Top = 20 + rowIndex * 55;
                mcb.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                mcb.SelectedItem += new MyCountBar.ItemClickHandler(mcb_SelectedItemChanged);
                mcb.Parent = panel_Libs;

                num_Total = GetSumByLib(_oPanJallabex.iCode.ToString(), lib.objs[rowIndex].iCode.ToString());
                if (num_Total > 0)
                {
                    mcb.TotalCount = num_Total;
                }

                // The query ending in "-1" feeds the first segment. For example, 30 of a total 120
                // shows "25%".
                object[] para = { "", _oPanJallabex.iCode, "盘点单号", lib.objs[rowIndex].iCode, "-1" };
                oPan = (os_PanJallabexPi)QueryPanJallabex.GetPanJallabexPis(string.Concat(para));
                num_Four = 0;
                if (oPan != null && oPan.objs != null && oPan.objs.Length > 0)
                {
                    o_PanJallabexPi[] objPans = oPan.objs;
                    for (int j = 0; j < objPans.Length; j++)
                    {
                        o_PanJallabexPi pan = objPans[j];
                        num_Four += GetDetailSumByPi(pan);
                    }
                }
                if (num_Four > 0)
                {
                    mcb.SetCount(_cColorFour, string.Concat("", Math.Round(num_Four / num_Total * 100), "%"), num_Four, lib.objs[rowIndex].iCode);
                }

                oPan = null;
                // The query ending in an empty suffix feeds the "未盘" segment.
                object[] paraNew = { "", _oPanJallabex.iCode, "盘点单号", lib.objs[rowIndex].iCode, "" };
                oPan = (os_PanJallabexPi)QueryPanJallabex.GetPanJallabexPis(string.Concat(paraNew));
                num_Pro = 0;
                if (oPan != null && oPan.objs != null && oPan.objs.Length > 0)
                {
                    o_PanJallabexPi[] objPans = oPan.objs;
                    for (int j = 0; j < objPans.Length; j++)
                    {
                        o_PanJallabexPi pan = objPans[j];
                        num_Pro += GetDetailSumByPi(pan);
                    }
                }
                if (num_Pro > 0)
                {
                    mcb.SetCount(_cColorPro, string.Concat("未盘", Math.Round(num_Pro / num_Total * 100), "%"), num_Pro, lib.objs[rowIndex].iCode);
                }

                // The tooltip shows the rest of the total. For example, (120 - 30 - 60) / 120
                // gives 25%. It is empty when the total is not positive.
                mcb.ShowToolTip(num_Total > 0
                    ? string.Concat("", Math.Round((num_Total - num_Four - num_Pro) / num_Total * 100), "%")
                    : "");
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void mcb_SelectedItemChanged(Label lb)
        {
            string sql;
            if (lb.Tag == null)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            sql = "";
            // A label named "未盘" gets the query with the empty suffix. Every other label gets
            // "-1".
            if (StringProcess.IsEquals(lb.Name, "未盘"))
            {
                object[] para = { "", lb.Tag.ToString(), "盘点单号", _oPanJallabex.iCode, "" };
                sql = string.Concat(para);
            }
            else
            {
                object[] para = { "", lb.Tag.ToString(), "盘点单号", _oPanJallabex.iCode, "-1" };
                sql = string.Concat(para);
            }
            RefreshPiInf(sql);
            // The current label is set before SetSelectedStyle, so the newly clicked segment is
            // the one styled.
            _lb_Cur = lb;
            SetSelectedStyle();
        }
        #endregion
    }
}
