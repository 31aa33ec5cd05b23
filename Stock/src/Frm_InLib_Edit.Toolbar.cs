/*
 * Toolbar handlers of the stock-in slip editor: start a new slip, load a held slip chosen in a
 * dialog, save, print price tags, and import goods lines from Excel. The new and load handlers
 * first deal with work already on the grid. They either hold it through Do_挂单 or confirm that the
 * current slip still exists in the database. Busy marks from 忙状态控制 keyed by slip ID keep two
 * computers from editing one slip. After that, the form fields _WindowState, _PiaoInID, _oPiaoIn
 * and _oSupplier are set, and ReLoad rebuilds the screen from them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters.My_System;
using Parameters;
using Common;
using Frame;
namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {

        #region 事件方法
        /// <summary>
        /// Starts a blank slip. The title label text s is built from resource strings step by step,
        /// so it reflects which path was taken.
        /// </summary>
        private void btn_新单_Click(object sender, EventArgs e)
        {
            string str_temp, s, str_检查结果;
            int i_票编号;

            s = "";
            // The grid counts as holding work when its first row is not the new-row placeholder,
            // or when deleted_帐 still has entries.
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                //底下都是挂单处理
                dgv_Main.EndEdit();
                s = GetString(33970);
                // A check_SoldalixInfo result equal to GetString(13274) means there is nothing to
                // hold. A result equal to GetString(13204) makes the error rows get removed before
                // holding. Any other result holds the grid as it is.
                str_temp = check_SoldalixInfo();
                if (str_temp != GetString(13274))
                {
                    s = GetString(34012);
                    if (str_temp == GetString(13204))
                    {
                        DeleteDgvErrorRows();
                        s = GetString(34036);
                    }
                    // If holding fails, the handler stops before the busy mark or any field is
                    // touched.
                    if (Do_挂单() == false)
                    {
                        ShowMessage(GetString(34082));
                        return;
                    }
                }
                else if (_oPiaoIn != null && _oPiaoIn.入库票ID != 0)
                {
                    // Nothing needs holding, but a slip with a real ID must still exist in the
                    // database; otherwise CheckPiaoState's reason is shown and the screen stays as
                    // it is.
                    i_票编号 = _oPiaoIn.入库票ID;
                    str_检查结果 = CheckPiaoState(i_票编号.ToString());
                    if (str_检查结果 != "")
                    {
                        ShowMessage(str_检查结果);
                        return;
                    }
                }
                s = s + GetString(34100);
            }

            lb_PiaoTitle.Text = s + GetString(34112);

            // The current slip's busy mark is released before any field is reset, so a refusal
            // leaves the current slip untouched on screen.
            if (Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState) == false)
            {
                ShowMessage(GetString(4822));
                return;
            }

            // The ID and both objects are cleared before ReLoad because ReLoad rebuilds the screen
            // from these fields. _WindowState takes the same value that btn_保存_Click later
            // switches away from after the first save.
            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            _WindowState = GetString(2762);
            _PiaoInID = "";
            _oPiaoIn = null;
            _oSupplier = null;
            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            // Row 0 is selected and the current cell is placed on the named column so typing can
            // start there.
            dgv_Main.Rows[0].Selected = true;
            dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells[GetString(8496)];
        }


        /// <summary>
        /// Loads another slip. The chooser dialog comes first, so Cancel leaves the current slip,
        /// its busy mark and the title unchanged.
        /// </summary>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoIn f;
            string s, 挂单结果, str_检查结果;
            Parameters.o_Piao_In o=null;
            int i_原本正在使用的票的编号, i_占用者编号;

            //挂入子窗口=============================
            f = new FrmD_ChoosePiaoIn();
            f._sPiaoType = _PiaoType;
            f._sPiaoState = GetString(5964);
            f._bl_含新商品入库 = false;
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            s = "";
            // Same holding logic as btn_新单_Click.
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                s = GetString(33970);
                挂单结果 = check_SoldalixInfo();
                if (挂单结果 != GetString(13274))
                {
                    s = GetString(34012);
                    if (挂单结果 == GetString(13204))
                    {
                        DeleteDgvErrorRows();
                        s = GetString(34036);
                    }
                    if (Do_挂单() == false)
                    {
                        ShowMessage(GetString(34082));
                        return;
                    }
                    // When the held slip was a new one, it is marked busy and moved to the loaded
                    // state. Convert.ToInt32 needs _PiaoInID to hold a number here; an empty
                    // string would throw FormatException.
                    if (_WindowState == GetString(2762))
                    {
                        i_占用者编号 = 0;
                        // If another computer's number owns the mark, the handler returns without
                        // a message. If this computer already owns it, SetBusy_票 is still called.
                        if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, Convert.ToInt32(_PiaoInID), ref i_占用者编号))
                        {
                            if (i_占用者编号 != global_Set.ComputerNum)
                            {
                                return;
                            }
                        }
                        if (Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, Convert.ToInt32(_PiaoInID)) == false)
                        {
                            ShowMessage(GetString(4798));
                            return;
                        }
                        _WindowState = GetString(2692);
                    }
                }
                else
                {
                    // A form with no slip object checks ID 0.
                    i_原本正在使用的票的编号 = _oPiaoIn == null ? 0 : _oPiaoIn.入库票ID;
                    str_检查结果 = CheckPiaoState(i_原本正在使用的票的编号.ToString());
                    if (str_检查结果 != "")
                    {
                        ShowMessage(str_检查结果);
                        return;
                    }
                }
                s = s + GetString(34100);
            }

            lb_PiaoTitle.Text = s + GetString(34134);

            // The title has already changed by now. A null choice therefore stops the handler
            // after any holding was done.
            o = f._oPiaoIn;

            if (o==null)
            {
                MessageBox.Show(GetString(34164), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }

            // The chosen slip gets the same occupancy test and busy mark before any field is
            // replaced.
            i_占用者编号 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, o.入库票ID, ref i_占用者编号))
            {
                if (i_占用者编号 != global_Set.ComputerNum)
                {
                    return;
                }
            }
            if (Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, o.入库票ID) == false)
            {
                ShowMessage(GetString(4798));
                return;
            }

            // Detached so that ReLoad setting the warehouse does not run the change handler, and only
            // here, past every early return, so that it is always attached again below.
            cb_仓库.SelectedIndexChanged -= new System.EventHandler(cb_仓库_SelectedIndexChanged);
            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            _WindowState = GetString(2692);
            _PiaoInID = o.入库票ID.ToString();
            _oPiaoIn = o;
            // The supplier is looked up by the chosen slip's 供应商ID so ReLoad can show it.
            _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            cb_仓库.SelectedIndexChanged += new System.EventHandler(cb_仓库_SelectedIndexChanged);
        }



        
        #endregion

        /// <summary>
        /// 当前票能否离开：票已从数据库中删除时返回原因，否则返回 ""。
        /// </summary>
        private string CheckPiaoState(string str_入库票ID)
        {
            // Returns "" when the slip is found, otherwise a reason that includes the ID.
            if (biz_Piao_In.Query_oByID(str_入库票ID) == null)
                return "单据(" + str_入库票ID + ")已不存在";
            return "";
        }

        #region 直接方法
        private void btn_保存_Click(object sender, EventArgs e)
        {
            string str_saveResult;
            Parameters.o_Piao_In piaoIn=null;

            // In the state GetString(6896), and on a grid with no rows, saving does nothing.
            if (_WindowState == GetString(6896))
            {
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            // SavePiaoSoldalixData returns "" on success; any other text is shown and the slip
            // object is not refreshed.
            str_saveResult = SavePiaoSoldalixData();
            if (str_saveResult != "")
            {
                ShowMessage(str_saveResult);
                return;
            }


            // The saved slip is read back by a condition string ending in its ID. This reads
            // _oPiaoIn.入库票ID, so _oPiaoIn must be non-null by this point.
            piaoIn = biz_Piao_In.Query_oByCond(GetString(33180) + _oPiaoIn.入库票ID.ToString());
            
            if (piaoIn==null)
            {
                MessageBox.Show(GetString(12864),
                    GetString(4608),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return ;
            }
            // The first successful save of a new slip moves it to the same state the load handler
            // sets.
            if (_WindowState == GetString(2762))
            {
                _WindowState = GetString(2692);
            }
            _oPiaoIn = piaoIn;
            
        }

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            PrintPriceTags(dgv_Main, false);
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_采购入库商品导入 f;
            Frame.Frm_进度条 frm进度条 = null;
            int i;
            Parameters.o_Soldalix_In one;
            Parameters.o_Soldalix_In[] oZhangs;
            int j;

            // A warehouse must be chosen before any lines are imported.
            if (cb_仓库.SelectedItem == null)
            {
                ShowMessage(GetString(34202));
                return;
            }

            f = new Frm_LoadExcel_采购入库商品导入();
            f._PiaoType = _PiaoType;
            f.ShowDialog();

            // A closed dialog with no lines, or with an empty array, leaves the grid unchanged.
            if (f._oSoldalixIns == null)
            {
                return;
            }

            if (f._oSoldalixIns.Length <= 0)
            {
                return;
            }
            frm进度条 = new Frame.Frm_进度条();
            frm进度条.Show();
            frm进度条.Refresh();

            // i counts imported lines and always equals j after the increment.
            i = 0;

            oZhangs=f._oSoldalixIns;
            for(j=0;j<oZhangs.Length;j++)
            {
                one=oZhangs[j];
                Add_一行商品(one);

                if (i != f._oSoldalixIns.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 2].Cells[GetString(8496)];
                }
                i++;

                if (frm进度条 != null)
                {
                    // The progress form receives the total and the done count; with 4 lines it
                    // gets 1, 2, 3, then 4.
                    frm进度条.AddValue(f._oSoldalixIns.Length, i);
                }
            }

            if (frm进度条 != null)
            {
                frm进度条.Close();
                frm进度条 = null;
            }

            // Totals are refreshed once, after all lines are added.
            set_刷新合计();
        }
        #endregion
    }
}
