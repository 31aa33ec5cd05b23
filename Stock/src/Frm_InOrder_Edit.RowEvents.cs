/*
 * Manages the line grid dgv_Main of a purchase in-order form, plus supplier details and saving the
 * order header. Clicking a 删除行 button cell removes a line: rows with a 商品ID are parked in lst_回收项,
 * and any saved 订单帐ID is recorded in deleted_帐. The 回收站 button lists parked rows in a menu, and
 * picking one puts that row back into the grid. Each row's 要保存吗 cell tracks its save state: "" for
 * new, 不变 for unchanged, and 编辑 once a 不变 row is edited. SavePiaoSoldalixData copies the header
 * fields into _oPiaoInOrder, saves it, and switches a new order to 修改 mode.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Finance;
using Frame;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Parameters;
using Frame.MyControls;

namespace Stock
{
    /// <summary>
    /// 票入库单编辑框
    /// </summary>
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 自定义方法

        #region 视图删除行事件
        /// <summary>
        /// 视图删除行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_Main_DeleteRowForMouse( object sender,DataGridViewCellMouseEventArgs e )
        {
            // Clicks on header cells give negative indexes, so these guards run before Columns or
            // Rows are indexed.
            if( e.RowIndex < 0 )
            {
                return;
            }
            if( e.ColumnIndex < 0 )
            {
                return;
            }
            if( this.dgv_Main.Columns[ e.ColumnIndex ].Name != "btn_删除行" )
            {
                return;
            }
            // The grid's placeholder new row cannot be removed with RemoveAt, so clicks on it are
            // ignored.
            if( this.dgv_Main.Rows[ e.RowIndex ].IsNewRow )
            {
                return;
            }

            // EndEdit commits any pending cell edit first, so the parked row and the recomputed
            // totals hold the committed value.
            this.dgv_Main.EndEdit();
            this.btn_Close.Focus();

            // Only rows with a 商品ID go to the recycle bin; rows without one are dropped for good.
            if( getCellText( this.dgv_Main.Rows[ e.RowIndex ].Cells[ "商品ID" ] ) != "" )
            {
                // The button turns red only when the first row is parked; toolStripMenuItem_Click
                // turns it black again when the list empties.
                if( this.lst_回收项.Count == 0 )
                {
                    this.btn_回收站.ForeColor = Color.FromName( "Red" );
                    this.btn_回收站.Text = "回收站(有)";
                }
                // The row object itself is kept, so a restore puts back the same row with all its
                // cell values.
                this.lst_回收项.Add( this.dgv_Main.Rows[ e.RowIndex ] );
                CommonFunction.PlayAction( "闪光",null,this.btn_回收站,MousePosition.X - 120,MousePosition.Y,0d,0d );
            }

            // A row that has a 订单帐ID was saved before, so its ID is kept in deleted_帐 whether or
            // not the row went to the recycle bin.
            if( DataType.strToInt( getCellText( this.dgv_Main.Rows[ e.RowIndex ].Cells[ "订单帐ID" ] ) ) > 0 )
            {
                this.deleted_帐.Add( getCellText( this.dgv_Main.Rows[ e.RowIndex ].Cells[ "订单帐ID" ] ) );
            }

            // The row is removed only after its 商品ID and 订单帐ID have been read.
            this.dgv_Main.Rows.RemoveAt( e.RowIndex );

            // Both the totals and the position of the product picker button depend on the rows
            // that remain.
            this.set_刷新合计();
            this.ReSet_btn_选择商品_position();

            this.dgv_Main.Focus();
        }
        #endregion

        #region 设置供应商信息
        /// <summary>
        /// 设置供应商信息
        /// </summary>
        void SetSupplierInfo()
        {
            string str合计 = "";

            // Without a supplier, or with an ID below 1, the balloon is left as it was.
            if( _oSupplier == null || _oSupplier.供应商ID < 1 )
            {
                return;
            }

            balloonTip_供应商.SetBalloonCaption( txt_供应商, "供应商信息" );

            str合计 += "分类：" + _oSupplier.供应商分类 + "\r\n";
            str合计 += "地址：" + _oSupplier.地址 + "\r\n";
            str合计 += "联系人：" + _oSupplier.联系人 + "\r\n";
            str合计 += "电话：" + _oSupplier.联系电话 + "\r\n";
            str合计 += "应付款：" + _oSupplier.应付额.ToString( "0.00" ) + "\r\n";
            str合计 += "预付款：" + _oSupplier.预付款.ToString( "0.00" ) + "\r\n";
            str合计 += "备注：" + _oSupplier.供应商备注 + "\r\n";

            balloonTip_供应商.SetBalloonText( txt_供应商, str合计 );
        }
        #endregion

        #region 保存票帐数据SavePiaoSoldalixData()
        /// <summary>
        /// 保存票帐数据
        /// </summary>
        /// <returns></returns>
        String SavePiaoSoldalixData()
        {
            #region 基本信息

            _oPiaoInOrder.录入日期=dtp_日期.Value.Date;          //日期

            _oPiaoInOrder.备注 = cb_备注.Text;                //备注
            _oPiaoInOrder.经办人 = txt_经办人.Text;          //经办人

            // The warehouse ID is 0 when nothing is selected or the warehouse text box is empty,
            // even if a value is still selected.
            _oPiaoInOrder.仓库ID = ( cb_仓库.SelectedValue == null || txt_仓库.Text == "" ) ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);

            // The supplier follows the same rule: clearing txt_供应商 saves 0 even while _oSupplier
            // is still set.
            _oPiaoInOrder.供应商ID = ( _oSupplier == null || txt_供应商.Text == "" ) ? 0 : _oSupplier.供应商ID;
            
            _oPiaoInOrder.交货日期 = dtp_交货日期.Value.Date;
            _oPiaoInOrder.操作员 = global_Set.sNowOperatorName;
            #endregion

            _oPiaoInOrder.单据号 = txt_单据号.Text;

            // A non-empty string is an error message; it is passed straight back, and the form
            // keeps its ID and mode.
            string str错误 = Save_PiaoSoldalix_采购订单( _oPiaoInOrder ,_WindowState);

            if( str错误 != "" )
            {
                return str错误;
            }

            // Only after a successful save is the order's ID taken back, and a 新增 form becomes 修改,
            // so a later save passes 修改.
            _PiaoInOrderID = _oPiaoInOrder.订单票ID.ToString();
            if( _WindowState == "新增" )
                _WindowState = "修改";
            refresh_票显示();


            // An empty string tells the caller that the save succeeded.
            return "";
        }
        #endregion

        #endregion

        #region 事件
        /// <summary>
        /// 回收站按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_回收站_Click( object sender,EventArgs e )
        {
            if( this.lst_回收项.Count < 1 )
            {
                return;
            }

            // The menu is rebuilt on each click, so it always lists the current contents of
            // lst_回收项.
            this.contextMenuStrip_回收站.Items.Clear();

            int int_商品列 = this.dgv_Main.Columns[ "品名" ].Index;
            int int_数量列 = this.dgv_Main.Columns[ "数量" ].Index;

            ToolStripMenuItem item;
            foreach( DataGridViewRow r in this.lst_回收项 )
            {
                // Each item shows the product name and quantity, and carries its row in Tag for
                // toolStripMenuItem_Click.
                item = new ToolStripMenuItem( Convert.ToString( r.Cells[ int_商品列 ].Value ) + "       数量：" + Convert.ToString( r.Cells[ int_数量列 ].Value ) );
                item.Tag = r;
                item.Click += toolStripMenuItem_Click;
                this.contextMenuStrip_回收站.Items.Add( item );
            }

            // The menu is anchored at the button's right edge and opens upward to the left.
            this.contextMenuStrip_回收站.Show( this.btn_回收站,new System.Drawing.Point( this.btn_回收站.Width,0 ),ToolStripDropDownDirection.AboveLeft );
        }

        #region 菜单项的点击事件
        /// <summary>
        /// 菜单项的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void toolStripMenuItem_Click( object sender,EventArgs e )
        {
            ToolStripMenuItem block = (ToolStripMenuItem)sender;
            if( block.Tag == null )
            {
                MessageBox.Show( "菜单列表中没有选到任何商品！","提示",MessageBoxButtons.OK,MessageBoxIcon.Hand );
                return;
            }
            DataGridViewRow row = (DataGridViewRow)block.Tag;
            CommonFunction.PlayAction( "闪光",this.btn_回收站,this.dgv_Main,0d,0d,0d,0d );
            // The same row object that was removed earlier is added back to the grid.
            this.dgv_Main.Rows.Add( row );
            // A restored row is saved again as a new line.
            row.Cells[ "要保存吗" ].Value = "";
            this.set_刷新合计();
            // The row leaves the list only after it is back in the grid; an empty list resets the
            // button.
            this.lst_回收项.Remove( row );
            if( this.lst_回收项.Count == 0 )
            {
                this.btn_回收站.ForeColor = Color.FromName( "Black" );
                this.btn_回收站.Text = "回收站";
            }
        }
        #endregion
        #region 单元格编辑结束
        /// <summary>
        /// 单元格编辑结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_Main_CellEndEdit( object sender,DataGridViewCellEventArgs e )
        {
            // Only columns with a display format trigger a totals refresh; edits to other columns
            // are skipped.
            if( this.dgv_Main.Columns[ e.ColumnIndex ].DefaultCellStyle.Format == "" )
            {
                return;
            }

            this.set_刷新合计(); 
        }
        #endregion
        #region 单元格内容改变
        /// <summary>
        /// 单元格内容改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_Main_CellValueChanged( object sender,DataGridViewCellEventArgs e )
        {
            // A negative row index is skipped before Rows is indexed.
            if( e.RowIndex < 0 )
            {
                return;
            }

            string str列名 = this.dgv_Main.Columns[ e.ColumnIndex ].Name;

            // Edits to 要保存吗 itself do not count as changes to the line.
            if( str列名.Equals( "要保存吗" ) )
            {
                return;
            }

            // Only rows still 不变 are switched to 编辑, so new rows ("") keep theirs.
            if( getCellText( this.dgv_Main.Rows[ e.RowIndex ].Cells[ "要保存吗" ] ) == "不变" )
            {
                this.dgv_Main.Rows[ e.RowIndex ].Cells[ "要保存吗" ].Value = "编辑";
            }
        }
        #endregion

        #endregion
    }
}
