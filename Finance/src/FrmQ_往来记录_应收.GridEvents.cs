/*
 * Handles the grid events and actions of a receivables ledger form. It voids a selected receipt
 * record after status, permission, type and linked-document checks. It opens a detail dialog for a
 * row, annotates rows with voucher text and greys out empty cell ranges, and moves the selection
 * to the payment record that settled a sales ticket. Each row has a ticket side keyed by PayID and
 * a payment side keyed by 付款记录ID, and the handlers choose between them by which cell is filled.
 * The locate button and its chooser dialog both end in set_定位, which sets the grid's current cell.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
namespace Finance
{
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool InvalidateRecord()
        {
// id first holds the row's status text, and i holds the payment record ID used for the database
// lookup.
string id="",i="";Parameters.o_YingSF_rec rec;string _单号="";

                // Only the first selected row is acted on. With no selection the method returns
                // false without a message.
                if(dgv_往来.SelectedRows.Count<1){
            		return false;
            	}

            	// The status cell is checked before any lookup, so voided or audited rows are
            	// turned away early.
            	id=dgv_往来.SelectedRows[0].Cells["状态"].Value.ToString();
            	if(id=="作废"||id=="已审核")
            	{
            		MessageBox.Show("该记录状态为"+id+"，不能作废");
            		return false;
            	}

            	i=dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value.ToString();
            	if(i==""){return false;}

                	// The record is reloaded by ID, so the later checks use its stored fields. A
                	// missing record returns false silently.
                	rec = Parameters.biz_YingSF_rec.Query_oByID(i);
                	if(rec==null) return false;

            	if(!Parameters.biz_Right.os_NowOperatorRights.HaveRight("应收往来","作废"))
            	{
            		MessageBox.Show("没有作废权限");
            		return false;
            	}

            	if(rec.收款或付款=="付款")
            	{
            		MessageBox.Show("付款记录不能在应收往来中作废");
            		return false;
            	}

            	// A record whose 已红冲 value is 1 is rejected with the same "already audited" text
            	// used for the status check.
            	if(rec.已红冲==1)
            	{
            		MessageBox.Show("该记录已审核，不能作废");
            		return false;
            	}

				// Cancel aborts with false, and OK continues to the void.
				if
				(
					System.Windows.Forms.MessageBox.Show("确定要作废该记录吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel
				)
				return false;

            	// Only 收款 and 核销 records read their document number, and any non-blank number
            	// blocks the void. Other kinds leave _单号 empty.
            	_单号="";
            	if(rec.收款或付款=="收款")
            	{
            		_单号=Convert.ToString(rec.单据号);
            	}
            	else if(rec.收款或付款=="核销")
            	{
            		_单号=Convert.ToString(rec.单据号);
            	}

            	if(_单号.Trim()!="")
            	{
            		MessageBox.Show("该记录已关联单据，不能作废："+_单号);
            		return false;
            	}

            	// An opening-balance receipt is voided as such; any other one as one on tickets.
            	string errInfo=rec.来源=="期初"?Parameters.CaiWu.付款记录.KillRecord_收款_期初(rec):Parameters.CaiWu.付款记录.KillRecord_收款_应收应付(rec);
            	// The void call reports failure as a non-blank error string, and a blank string
            	// means success.
            	if(errInfo.Trim()!="")
            	{
            		MessageBox.Show("作废原单据失败："+errInfo);
            		return false;
            	}

            	MessageBox.Show("记录已作废");
            	// Subscribers are notified only after every check above has passed, the user
            	// has confirmed and the void is saved.
            	if(Boiled!=null){Boiled(this);}
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_往来_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
        // The header row (index -1) and out-of-range indices are ignored.
        if((e.RowIndex>=dgv_往来.Rows.Count)) return;
            if(e.RowIndex<0) return;
            ShowWangLaiDetail(e.RowIndex);
            
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowWangLaiDetail(int rowIndex)
        {
            string _种类;
            string id;

            // The ID prefers a non-blank PayID and otherwise falls back to 付款记录ID. For example,
            // PayID "" and 付款记录ID "57" give id "57".
            _种类=dgv_往来.Rows[rowIndex].Cells["收款或付款"].Value.ToString();
            id="";
            if(dgv_往来.Rows[rowIndex].Cells["PayID"].Value!=null && dgv_往来.Rows[rowIndex].Cells["PayID"].Value.ToString().Trim()!="")
            {
                id=dgv_往来.Rows[rowIndex].Cells["PayID"].Value.ToString();
            }
            else
            {
                id=dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }

            // 冲账 and 核销 rows have no detail dialog, so the user only gets a message.
            if(_种类.Trim()=="冲账"||_种类.Trim()=="核销")
            {
                MessageBox.Show(_种类+"记录没有明细");
                return;
            }

            // Receipts and payments open the payment-detail dialog marked as 应收款. Every other kind
            // is treated as a sales ticket and passes the same id as the ticket ID.
            if(_种类.Trim()=="收款"||_种类.Trim()=="付款")
            {
                    FrmD_YingSF_PiaoDetail form=new FrmD_YingSF_PiaoDetail();
                        form._收款或付款="应收款";
                        form._付款记录ID =id ;
                    form.ShowDialog();
            }
            else
            {
                    FrmD_PiaoDetail form=new FrmD_PiaoDetail();
                    form._票类型=FrmD_PiaoDetail.PiaoType.销售票;
                    form._票ID=id;
                    form.ShowDialog();
            }

            
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_往来_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        // Only clicks on data cells in the gridD票ID column open the detail, and header or
        // row-header clicks return.
        if(e.RowIndex<0) return;
            int rowIndex=e.RowIndex;
        if(e.ColumnIndex<0) return;
        if(Convert.ToString(dgv_往来.Columns[e.ColumnIndex].Name)!="gridD票ID") return; 
            
					ShowWangLaiDetail(rowIndex);

            
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_往来_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
        // Cells are addressed by position. A row with an empty PayID greys cells 3 to 8, and a row
        // with an empty 付款记录ID greys cells 10 to 18 and gets no voucher text. Moving columns
        // changes which cells are greyed.
        int i=0;string id="";int j=0;int count=0;
					Parameters.db_YingSF_rec rec = new Parameters.db_YingSF_rec();
        	for(i=0;i<dgv_往来.Rows.Count;i++)
            {
            		if(dgv_往来.Rows[i].Cells["PayID"].Value==null || dgv_往来.Rows[i].Cells["PayID"].Value.ToString().Trim()=="")
            		{
            			for(j=3;j<9;j++)
            			{
            				dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
            			}
            		}

            		if(dgv_往来.Rows[i].Cells["付款记录ID"].Value==null || dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim()=="")
            		{
            			for(j=10;j<19;j++)
            			{
            				dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
            			}
            			continue;
            		}

            		id=dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();
            		// 核销 rows get the fixed label without a detail query.
            		if(dgv_往来.Rows[i].Cells["收款或付款"].Value.ToString()=="核销")
            		{
            			dgv_往来.Rows[i].Cells["gridD凭证"].Value="核销";
            			continue;
            		}

					// A count of 1 shows "凭证:" plus the ticket number, and a count of 3 shows
					// "3张凭证". A count of 0 leaves the cell unchanged.
					count=rec.Select_Detail数目(id);
            		if(count==1)
            		{
            			dgv_往来.Rows[i].Cells["gridD凭证"].Value="凭证:"+rec.Select_Out票号By付款记录ID(id);
            		}
            		else if(count>1)
            		{
            			dgv_往来.Rows[i].Cells["gridD凭证"].Value=count.ToString()+"张凭证";
            		}
            }
               
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_定位销售票付款单_Click(object sender, System.EventArgs e)
        {
            string id;
            string cmdText;
            string msg;
            // With no current row, or a null or empty PayID, the button does nothing.
            if(dgv_往来.CurrentRow==null) return;
            if(dgv_往来.CurrentRow.Cells["PayID"].Value==null) return;
            if(dgv_往来.CurrentRow.Cells["PayID"].Value.ToString()=="") return;
             id=dgv_往来.CurrentRow.Cells["PayID"].Value.ToString();
					// The OnlyOneSchma text becomes the caption prefix of the chooser dialog.
					msg=dgv_往来.CurrentRow.Cells["OnlyOneSchma"].Value.ToString();
             // The payment records that settled this sales ticket.
             cmdText=" and 付款记录ID in (select 付款记录ID from v_Detail_Out where 销售票ID="+Frame.DataType.int_from_obj(id)+")";
            
            // The ticket ID passes through int_from_obj before it is concatenated into the
            // condition text.
            Parameters.os_YingSF_rec yingSFArray= Parameters.biz_YingSF_rec.Query_osByCond(cmdText);
            
            // A null result, a null array and an empty array all show the same read error.
            if(yingSFArray==null)
            {
            	 MessageBox.Show("\r读取往来账错误");return ;
            }
            
            if(yingSFArray.objs==null)
            {
            	 MessageBox.Show("\r读取往来账错误");return ;
            }
            if(yingSFArray.objs.Length==0)
            {
            	 MessageBox.Show("\r读取往来账错误");return ;
            }
            // A single match is located directly, and several matches open the chooser. Only an OK
            // result moves the selection, using the chosen ID converted to int.
            if(yingSFArray.objs.Length==1)
            {
                this.set_定位(yingSFArray.objs[0].付款记录ID);
            }
            else
            {
            	FrmD_往来记录_定位 frmq=new FrmD_往来记录_定位();
					frmq.lb_Caption.Text=msg+"--往来账对账";
					frmq.yingSFArray=yingSFArray;
					if(frmq.ShowDialog()==DialogResult.OK){
				this.set_定位((Convert.ToInt32(frmq.付款记录ID)));}
            }

        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void set_定位(int 付款记录ID)
        {
            int i=0;
			
				// Every row is scanned without stopping, and rows with a null or empty payment ID
				// are skipped. If several rows match, the last one becomes the current cell.
				foreach(DataGridViewRow dr in dgv_往来.Rows)
            	{
            		if(dr.Cells["付款记录ID"].Value==null) continue;
            		if(dr.Cells["付款记录ID"].Value.ToString()=="") continue;
            		i=Convert.ToInt32(dr.Cells["付款记录ID"].Value);
            		if(付款记录ID==i)
            		{
            			dgv_往来.CurrentCell=dr.Cells["gridD票ID"];
            		}
            	}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chk_仅显示应收收款记录_CheckedChanged(object sender, System.EventArgs e)
        {
            // Toggling the filter reloads the whole grid through Refresh_WangLai.
            Refresh_WangLai();
            
        }
    }
}
