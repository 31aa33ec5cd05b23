using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Common;
using Frame;
using Parameters;
using RightManage;
using Frame.MyControls;
using DevComponents.Editors.DateTimeAdv;

namespace Stock
{
	/// <summary>
	/// 仓库出库单
	/// </summary>
	public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
	{
		/// <summary> 刷新票面的品种、数量、金额合计 </summary>
		void set_刷新合计() {
			// The grid keeps one placeholder row for new input, so a count of 1 or less means no
			// goods are listed and the totals are cleared.
			if (dgv_Main.Rows.Count <= 1) {
				txt_数量.Text = "";
				txt_调库金额.Text = "";
				txt_品种.Text = "";
				return;
			}
			// Leaves out the placeholder row: 4 grid rows give 3 varieties.
			txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
			txt_数量.Text = Frame.P_Class.Method.GetCellValue(dgv_Main, "数量", "").ToString("F2");
			txt_调库金额.Text = Frame.P_Class.Method.GetCellValue(dgv_Main, "库存", "").ToString("F2");
		}

		/// <summary> 检测票面商品信息是否完整 </summary>
		string check_SoldalixInfo() {
			int tmp = 0;	//记录未填完整的Grid行数
			int full = 0;	//记录已经填完整的Grid行数
			foreach (DataGridViewRow Tmp in dgv_Main.Rows) {
				if (Tmp.IsNewRow)
					continue;
				if (getCellText(Tmp.Cells["商品ID"]) == "" || getCellText(Tmp.Cells["数量"]) == "" || getCellText(Tmp.Cells["进价"]) == "" || getCellText(Tmp.Cells["金额"]) == "")
					tmp += 1;
				else
					full += 1;
			}
			// If no row is complete, this reports that no goods were entered, even when
			// half-filled rows exist; an empty string means the slip passes.
			if (full == 0)
				return "没有录入商品";
			if (tmp != 0)
				return "商品信息填写不完整";
			return "";
		}
		/// <summary> 获取进货品种数量 </summary>
		int get_帐品种数() {
			int re = 0;
			for (int i = 0; i < dgv_Main.RowCount; i++) {
				if (dgv_Main.Rows[i].IsNewRow)
					continue;
				re += 1;
			}
			return re;
		}
		#region 库存操作方法
		/// <summary> 保存票据 </summary>
		private String SaveNowPiao() {
			String re;
			//拼凑数据
			_oPiaoTo.DataTime = dtp_日期.Value.Date;
			_oPiaoTo.Number = txt_票号.Text;
			_oPiaoTo.Memo = cb_备注.Text;
			_oPiaoTo.FromLibID = _oLibFrom.LibID;
			_oPiaoTo.ToLibID = _oLibTo.LibID;
			_oPiaoTo.UserID = Frame.P_Class.Method.GetUserID();
			_oPiaoTo.EditTime = DateTime.Now;
			_oPiaoTo.ID = get_帐品种数();
			_oPiaoTo.TotalAmounts = Frame.P_Class.Method.GetCellValue(dgv_Main, "库存", "");
			// A non-empty result is an error message, returned before any state change, so the
			// form keeps its current mode.
			re = Save_PiaoSoldalix_调库(_oPiaoTo, _WindowState);
			if (re != "")
				return re;
			//操作成功后的UI变化
			_PiaoToID = _oPiaoTo.ToLibPiaoID.ToString();//获取这张票ID
			//保存成功后设置窗体
			if (_WindowState == "Insert")
				_WindowState = "Edit";
			InitPiaoState(_WindowState, _PiaoToID);//初始化界面
			return "";
		}

		#endregion
		#region 界面方法及属性
		/// <summary> 统一设置票据为只读状态 回收项清空 </summary>
		void setPiaoReadOnly() {
			this.btn_选择商品.Visible = this.btn_小资料.Visible = dgv_Main.Columns["商品图片"].Visible = false;
			//切换按钮
			btn_删除单据.Enabled = false;
			btn_审核.Enabled = false;
			dgv_Main.ReadOnly = true;
			dgv_Main.AllowUserToDeleteRows = false;
			// The read-only label and text box take over the values from the editors that are
			// hidden.
			txt_备注.Text = cb_备注.Text;
			cb_备注.Visible = false;
			lb_日期.Text = dtp_日期.Text;
			dtp_日期.Visible = false;
			splitC_Main.Panel2Collapsed = true;
			// A read-only slip has nothing to restore, so its recycle items are dropped.
			lst_回收项.Clear();						//操作一次 就回收项清一次
			btn_回收站.Enabled = false;
			btn_回收站.Text = "只读单据无回收站";
		}


		#endregion

		private void btn_商品菜单_Click(object sender, EventArgs e) {
			if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
				return;
			if (_WindowState == "View")
				return;
			if (_oPiaoTo.State != "Check") {
				// Opens the menu above the button with right edges aligned: a menu 150 wide over a
				// button 50 wide opens at x = -100.
				contextMenuStrip_商品菜单.Show(btn_商品菜单, -(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height);
			}
		}

		/// <summary> 菜单序列号 打开事件 </summary>
		private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e) {
			if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow || Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1) {
				e.Cancel = true;
				return;
			}

		}

		/// <summary> 设置 菜单 序列号 事件 </summary>
		private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e) {
			if (dgv_Main.CurrentRow == null)
				return;
			int GoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);
			decimal GoodsNumber = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
			decimal GoodsJinJia = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["进价"].Value);
			string SerialAllString = Convert.ToString(dgv_Main.CurrentRow.Cells["序列号"].Value);
			if (GoodsID < 1)
				return;
			o_Goods oGoods = (o_Goods)Frame.P_Class.Method.GetGoods(GoodsID.ToString());
			if (oGoods == null) {
				MessageBox.Show("ID为 " + GoodsID + " 的商品不存在！\r\n请先添加此商品。");
				return;
			}
			if (oGoods.IsSerial == 0) {
				MessageBox.Show("该商品品名不允许设置序列号。");
				return;
			}
			FrmD_SelectSerial _FrmD_SelectSerial = new FrmD_SelectSerial();
			_FrmD_SelectSerial._int_商品ID = GoodsID;
			_FrmD_SelectSerial._deci_商品数量 = GoodsNumber;
			_FrmD_SelectSerial._str_序列号s = SerialAllString;
			// Serials are chosen from the source warehouse, since the goods leave it.
			_FrmD_SelectSerial._int_仓库ID = _oLibFrom.LibID;
			_FrmD_SelectSerial._deci_进价 = GoodsJinJia;
			if (_FrmD_SelectSerial.ShowDialog() != DialogResult.OK)
				return;
			dgv_Main.CurrentRow.Cells["序列号"].Value = _FrmD_SelectSerial._str_序列号s;
		}

		/// <summary> 右键按下单元格时 将其设为当前单元格 </summary>
		private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
			// Header clicks have row index -1 and are ignored.
			if (e.Button != MouseButtons.Right || e.RowIndex < 0)
				return;
			try {
				if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
					dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
			} catch (Exception) {
			}
		}

		#region 属性值事件

		/// <summary> 显示 商品图片 菜单 事件 </summary>
		private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
		{
			Show_图片();
		}

		/// <summary>显示 商品图片 窗体 </summary>
		void Show_图片()
		{
			if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
				return;
			// One picture form is created and reused; as an owned form it stays above this form
			// and closes with it.
			if (_FrmD_商品图片 == null)
			{
				_FrmD_商品图片 = new FrmD_商品图片();
				_FrmD_商品图片._groupName = this.GetType().FullName;//设置图片管理组
				this.AddOwnedForm(_FrmD_商品图片);
			}
			_FrmD_商品图片.LinkID = dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();//设置图片管理商品ID
			_FrmD_商品图片.Visible = true;//显示窗体
			// Focus returns to the slip after the picture form is shown.
			this.Activate();
		}
		#endregion
	}
}
