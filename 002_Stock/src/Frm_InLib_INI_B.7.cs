using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using DataQuery;
using Finance;
using DevComponents.DotNetBar;



namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Counts rows where either of the two checked cells reads as zero. Rows the first test
        /// accepts are skipped and never counted. An empty result means every row passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private string check_SoldalixInfo()
		{
			int num_de = 0;

			foreach (DataGridViewRow row in dgv_Main.Rows)
			{
				if (GWPb1HxYr5LpRddeUutY(row))
				{
					continue;
				}
				if (W5k1pNxw8smcgCwXfeQW(hCqqETxYcOJ0Fvsk2uqy(rB4hHAxYu2hSTMkTnURv(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(row), AP1IKfxMTkYfmV747sHU(2968)))), new decimal(0))
					|| W5k1pNxw8smcgCwXfeQW(hCqqETxYcOJ0Fvsk2uqy(rB4hHAxYu2hSTMkTnURv(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(row), AP1IKfxMTkYfmV747sHU(5260)))), new decimal(0)))
				{
					num_de++;
				}
			}
			// With no failing rows, "" is returned. Callers read "" as "no problem", so any
			// message must be non-empty.
			if (num_de < 1)
			{
				return "";
			}
			return (string)xDEuv9xYN800dC749dxA(AP1IKfxMTkYfmV747sHU(60092), num_de, AP1IKfxMTkYfmV747sHU(60100));
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		private string check_PiaoInfo()
		{
			// Messages are appended to this text, so "" here means the header passed.
			string text = "";


			if (NgYck9xY0CKpwS5l0kIZ(LOYuSox6yXbilotnKPju(txt_仓库), ""))
			{
                text += AP1IKfxMTkYfmV747sHU(33660);
			}
			return text;
		}

		private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
		{
			if (cIUUB1xY15Cp7678n4l4(dgv_Main) == null)
			{
				return;
			}
			decimal num_shu = hCqqETxYcOJ0Fvsk2uqy(rB4hHAxYu2hSTMkTnURv(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(cIUUB1xY15Cp7678n4l4(dgv_Main)), AP1IKfxMTkYfmV747sHU(2968))));
			// A zero in this cell ends the action silently. This also keeps the divisor used below
			// from being zero.
			if (W5k1pNxw8smcgCwXfeQW(num_shu, new decimal(0)))
			{
				return;
			}
			Frm_InputDialog frmInputDialog = new Frm_InputDialog();
			frmInputDialog.CaptionText = (string)AP1IKfxMTkYfmV747sHU(33670);
			if (rUQ13jxwVmUiSFvse6Jk(frmInputDialog) != DialogResult.OK)
			{
				return;
			}
			decimal num_jin = hCqqETxYcOJ0Fvsk2uqy(frmInputDialog.returnText);
			// A zero amount shows a message and leaves the row unchanged.
			if (W5k1pNxw8smcgCwXfeQW(num_jin, new decimal(0)))
			{
				QXEgcIx6NgoPQceHbui3(AP1IKfxMTkYfmV747sHU(33690));
				return;
			}
			// The unit price comes from the entered amount and the cell value read above. For
			// example, 120 over 8 gives 15.
			decimal num_dan = x4l7f7xwas8lCuIgneyQ(num_jin, num_shu);
			V2DY8dxYhr1eXc9ZQPwk(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(cIUUB1xY15Cp7678n4l4(dgv_Main)), AP1IKfxMTkYfmV747sHU(5260)), num_dan);
			V2DY8dxYhr1eXc9ZQPwk(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(cIUUB1xY15Cp7678n4l4(dgv_Main)), AP1IKfxMTkYfmV747sHU(8634)), num_jin);
			set_刷新合计();
		}

		private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
		{
			Show_图片();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Show_图片()
		{
			// The picture window is created once and reused. Later calls only update it.
			if ((object)_FrmD_商品图片 == null)
			{
				_FrmD_商品图片 = new FrmD_商品图片();
				_FrmD_商品图片._groupName = ifn4b3xwkvRAaVfBlM0N(this).GetType().FullName;
				oAt265xwsq0g0hXtbIOu(this, _FrmD_商品图片);
			}
			e7meRCxwtxORFhCX7qkh(_FrmD_商品图片, cIUUB1xY15Cp7678n4l4(dgv_Main) == null ? AP1IKfxMTkYfmV747sHU(11838) : getCellText((DataGridViewCell)v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(cIUUB1xY15Cp7678n4l4(dgv_Main)), AP1IKfxMTkYfmV747sHU(2874))));
			IBIHtLxlm1RfrniDJcZI(_FrmD_商品图片, true);
			gp9DP4xwhxZSn74uMfOm(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
		{
			// Only a picture window that already exists is refreshed. Moving between cells never
			// creates one.
			if ((object)_FrmD_商品图片 != null && gJoSlBxw5Z6HvGmkPPUU(_FrmD_商品图片))
			{
				Show_图片();
			}
		}

		private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
		{
			if (PiaoType == (string)AP1IKfxMTkYfmV747sHU(32860))
			{
				ySXBk2xwSt8ta6lFvlSp(AP1IKfxMTkYfmV747sHU(12500));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string SavePiaoSoldalixData()
		{
			// In this window state, saving is refused before any field is copied.
			if (_WindowState == (string)AP1IKfxMTkYfmV747sHU(6896))
			{
				return (string)AP1IKfxMTkYfmV747sHU(33950);
			}
			if (_WindowState == (string)AP1IKfxMTkYfmV747sHU(2692))
			{
                int num_InPiaoID = HoAJY8xYf2sKOKr1vu6E(_oPiaoIn);
				// Reloads the stored slip by its ID. If it is missing, or its field matches the
				// checked value, the save stops with a message.
				o_Piao_In piao = (o_Piao_In)TV8Qd1x6fjDHsPUQB8Ii(num_InPiaoID.ToString());
				if (piao == null)
				{
					return (string)TCO1bPxYi30KGWVcWorV(AP1IKfxMTkYfmV747sHU(60128), HoAJY8xYf2sKOKr1vu6E(_oPiaoIn).ToString(), AP1IKfxMTkYfmV747sHU(60140));
				}
				if (RNYJpnxYEomZ0L99xIFE(V1qcpZx6GEJBvtqsAkHO(piao), AP1IKfxMTkYfmV747sHU(5964)))
				{
					return (string)TCO1bPxYi30KGWVcWorV(AP1IKfxMTkYfmV747sHU(60152), V1qcpZx6GEJBvtqsAkHO(piao), AP1IKfxMTkYfmV747sHU(60164));
				}
			}
			SO0g0xx65EjXZAbv7Exj(_oPiaoIn, zrVCtpx6BQ8aR9Gb98FH(dtp_日期).Date);
			kqbgAVxwILEKQPmHbgqh(_oPiaoIn, LOYuSox6yXbilotnKPju(cb_备注));
			// The stored ID is 0 when the combo has no value or the text box is empty.
			CGdkjsxwTN9rwrVQ93dZ(_oPiaoIn, SQ56vKxwpVfebrwirqg1(cb_仓库) == null || NgYck9xY0CKpwS5l0kIZ(LOYuSox6yXbilotnKPju(txt_仓库), "") ? 0 : uBqqIExwiFuJ4063VmTd(SQ56vKxwpVfebrwirqg1(cb_仓库).ToString()));
			r3aTSvxwzfObBnFwGUC9(_oPiaoIn, qRHLQHxw2KhJMJMU8fBc());
			fD4Hr5xLhNxqiTwsQZEc(_oPiaoIn, qSeeYBxY7KkoNSXZOccR());
			// One row is left out of the count, so 6 grid rows give 5.
			UHOuuDxLe4lm8onbjaRe(_oPiaoIn, f4jDB6x6QhbpaGko79xE(GetGridRows(dgv_Main)) - 1);
			h8KRHixL05YewBg3PISS(_oPiaoIn, BlbhVaxLxOwtjIhPZrL3(dgv_Main, AP1IKfxMTkYfmV747sHU(8634), ""));
			GjV3YWxL7ibA011AB7Gl(_oPiaoIn, _PiaoType);
			C8xMZNxLDxUoOKiFbZ3K(_oPiaoIn, LOYuSox6yXbilotnKPju(txt_单据号));
			string str_se = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
			if (str_se != "")
			{
				return str_se;
			}
			// The ID and the display are updated only after the save returned "".
			_PiaoInID = HoAJY8xYf2sKOKr1vu6E(_oPiaoIn).ToString();
			refresh_票显示();
			return "";
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void set_刷新合计()
		{
			// An empty grid puts the same text into all three total boxes.
			if (NJydSWxYG9r7g9d0D0ek(dgv_Main) < 1)
			{
                string text = (string)AP1IKfxMTkYfmV747sHU(11838);
				txt_金额.Text = text;
				txt_数量.Text = text;
				txt_品种.Text = text;
				return;
			}

			txt_品种.Text = NJydSWxYG9r7g9d0D0ek(dgv_Main).ToString();
            txt_数量.Text = BlbhVaxLxOwtjIhPZrL3(dgv_Main, AP1IKfxMTkYfmV747sHU(2968), "").ToString((string)AP1IKfxMTkYfmV747sHU(4006));
            txt_金额.Text = BlbhVaxLxOwtjIhPZrL3(dgv_Main, AP1IKfxMTkYfmV747sHU(8634), "").ToString((string)AP1IKfxMTkYfmV747sHU(5834));
		}

		private void btn_打印价签_Click(object sender, EventArgs e)
		{
			jJXgYhxLHm8YUJPalHq9(dgv_Main, false);
		}

		private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (cIUUB1xY15Cp7678n4l4(dgv_Main) == null)
			{
				return;
			}
			if (GWPb1HxYr5LpRddeUutY(cIUUB1xY15Cp7678n4l4(dgv_Main)))
			{
				return;
			}
			// Pairs the row above with the current row. Moving the first row up gives -1, which
			// the swap method rejects.
			int num = K6ek7bxLgDmrfowXXA0Q(cIUUB1xY15Cp7678n4l4(dgv_Main)) - 1;
			int num2 = K6ek7bxLgDmrfowXXA0Q(cIUUB1xY15Cp7678n4l4(dgv_Main));
			do_上下行整行交换_只有序号不换(num, num2, (string)AP1IKfxMTkYfmV747sHU(9574));
		}

		private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (cIUUB1xY15Cp7678n4l4(dgv_Main) == null)
			{
				return;
			}
			if (GWPb1HxYr5LpRddeUutY(cIUUB1xY15Cp7678n4l4(dgv_Main)))
			{
				return;
			}
			int num = K6ek7bxLgDmrfowXXA0Q(cIUUB1xY15Cp7678n4l4(dgv_Main));
			// Moving the last row down gives an index past the end, which the swap method rejects.
			int num2 = K6ek7bxLgDmrfowXXA0Q(cIUUB1xY15Cp7678n4l4(dgv_Main)) + 1;
			do_上下行整行交换_只有序号不换(num, num2, (string)AP1IKfxMTkYfmV747sHU(9608));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
		{
			if (index_上 < 0 || index_下 >= f4jDB6x6QhbpaGko79xE(GetGridRows(dgv_Main)))
			{
				return;
			}
			if (GWPb1HxYr5LpRddeUutY(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_上)) || GWPb1HxYr5LpRddeUutY(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_下)))
			{
				return;
			}
			if (dKNrA3xwDwsv0RwRUwYE(dgv_Main) == null)
			{
				return;
			}
			int num_lie = fyBhN0xwm2rRHDCu5MTq(dKNrA3xwDwsv0RwRUwYE(dgv_Main));
			// Both sequence numbers are read before the rows move. They are then written back by
			// position, so numbering stays in order while the contents swap.
			int num_xu_上 = dWAZgbxYdl4MU3PUrLeN(rB4hHAxYu2hSTMkTnURv(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_上)), AP1IKfxMTkYfmV747sHU(8768))));
			int num_xu_下 = dWAZgbxYdl4MU3PUrLeN(rB4hHAxYu2hSTMkTnURv(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_下)), AP1IKfxMTkYfmV747sHU(8768))));
			DataGridViewRow row_下 = (DataGridViewRow)faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_下);
			// Removing the lower row and inserting it at the upper index pushes the former upper
			// row down one place, which completes the swap.
			iFxpSHxLfrBsWQuGkaoE(GetGridRows(dgv_Main), index_下);
			WWQcnixL3eH5D8NSWeMv(GetGridRows(dgv_Main), index_上, row_下);
			V2DY8dxYhr1eXc9ZQPwk(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_上)), AP1IKfxMTkYfmV747sHU(8768)), num_xu_上);
			V2DY8dxYhr1eXc9ZQPwk(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_下)), AP1IKfxMTkYfmV747sHU(8768)), num_xu_下);
			// Both moved rows get the same value in this cell.
			V2DY8dxYhr1eXc9ZQPwk(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_上)), AP1IKfxMTkYfmV747sHU(8828)), AP1IKfxMTkYfmV747sHU(2692));
			V2DY8dxYhr1eXc9ZQPwk(v9DhCHxM286cFVovT9LT(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_下)), AP1IKfxMTkYfmV747sHU(8828)), AP1IKfxMTkYfmV747sHU(2692));
			// The current cell follows the moved row and stays in the same column. After moving
			// up, that row sits at the upper index. After moving down, it sits at the lower index.
			if (str_上移or下移 == (string)AP1IKfxMTkYfmV747sHU(9574))
			{
                cGm99FxYOHWrdRwZowRr(dgv_Main, MoKkDrxwXMqWFZBTAmJb(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_上)), num_lie));
			}
			if (str_上移or下移 == (string)AP1IKfxMTkYfmV747sHU(9608))
			{
                cGm99FxYOHWrdRwZowRr(dgv_Main, MoKkDrxwXMqWFZBTAmJb(ObtvJ0xMiqPO2ELmlIVq(faCqvyxMp8PWswPuXLt0(GetGridRows(dgv_Main), index_下)), num_lie));
			}
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInByInPiaoID(object e, object o)
        {
            return ((db_Soldalix_In)e).SelectBy_InPiaoID((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((InternalDataCollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }
    }
}
