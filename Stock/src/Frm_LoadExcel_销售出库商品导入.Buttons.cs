/*
 * Handles the buttons of an Excel import form for sales-outbound goods. btn_开始匹配 checks the match
 * mode and warehouse, resets the four counters, validates the Excel fields, then calls AddData to
 * fill dgv_Main and shows the counts. btn_导入数据 needs a positive _int_匹配数, so matching must run
 * first; it turns the successfully matched rows into o_Soldalix_Out lines, stores them in
 * _oSoldalixOuts and closes the form. The other two buttons open the template workbook and pick
 * the goods match mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Parameters;


namespace Stock
{
    /// <summary>
    /// 商品导入
    /// </summary>
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            string str;
            List<o_Soldalix_Out> lis_soldalix;

            // Zero or below means the last matching run found nothing usable, so nothing is
            // imported.
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("无匹配内容!");
                return;
            }

            str = string.Format("已经导入到匹配信息列表,共匹配{0}!请在列表中查看"
                                , _int_匹配数);
            if (MessageBox.Show(str, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();
            lis_soldalix = new List<o_Soldalix_Out>();

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Only rows whose 状态 cell reads 匹配成功 are imported; every other row is skipped.
                if (dgv_Main.Rows[i].Cells["状态"].Value.ToString() != "匹配成功")
                    continue;

                // An empty cell converts to 0, which the check below skips.
                int int_商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                if (int_商品ID < 1)
                    continue;

                // The goods record is fetched again by ID, and a row whose goods are not found is
                // dropped without a message.
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null)
                    continue;

                o_Soldalix_Out oSoldalix_Out = new o_Soldalix_Out();
                oSoldalix_Out.商品ID = oGoods.商品ID;
                oSoldalix_Out.仓库ID = Convert.ToInt32(_仓库ID);
                if (dgv_Main.Rows[i].Cells["数量"].Value != null)
                {
                    // Quantity and price keep 4 decimals and the amount 2; for example, 3 ×
                    // 12.34567 gives 卖价 12.3457 and 销售金额 37.0371, rounded to 37.04.
                    oSoldalix_Out.数量 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value), 4);
                }
                oSoldalix_Out.卖价 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["单价"].Value), 4);
                oSoldalix_Out.销售金额 = Math.Round(oSoldalix_Out.数量 * oSoldalix_Out.卖价, 2);
                oSoldalix_Out.帐备注 = Convert.ToString(dgv_Main.Rows[i].Cells["备注"].Value);

                if (_frm_进度条 != null)
                {
                    // The progress bar moves only for kept rows, so skipped rows leave it
                    // unchanged.
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
                lis_soldalix.Add(oSoldalix_Out);
            }

            // When no line was built, _oSoldalixOuts keeps its earlier value, yet the form still
            // closes.
            if (lis_soldalix.Count > 0)
            {
                _oSoldalixOuts = lis_soldalix.ToArray();
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            this.Close();
        }


        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string FilePath = Application.StartupPath + @"\进出库默认模板.xls";
                if (System.IO.File.Exists(FilePath))
                {
                    // Opens the workbook with whatever program the system associates with .xls;
                    // any exception, such as no such program, shows the catch message.
                    System.Diagnostics.Process.Start(FilePath);
                }
                else
                {
                    MessageBox.Show("模板丢失,请联系相关人员获取相关的excel模板!");
                    return;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("请安装一套excel软件和修改object flow为启动状态。");
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frmD_选择商品匹配方式 = new FrmD_选择商品匹配方式();
            if (frmD_选择商品匹配方式.ShowDialog() != DialogResult.Cancel)
            {
                // The mode is read back from the saved AppSetup setting, so the text box shows
                // what the dialog stored.
                txt_匹配方式.Text = Frame.CommonX.LoadReg("AppSetup", "商品匹配方式", "商品匹配方式", "");
            }
        }


        /// <summary>
        /// 1.检测Excel内容的字段的合法性。
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is cleared first so results from an earlier run do not mix with this one.
            dgv_Main.Rows.Clear();
            #region if 检测是否选择匹配方式
            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "")
            {
                MessageBox.Show("请先设置工地信息匹配方式。");
                return;
            }

            // _仓库ID changes only when the combo has text; otherwise an earlier value is kept and
            // still passes the check below.
            if (cb_仓库.Text != "")
            {
                _仓库ID = cb_仓库.SelectedValue.ToString();
            }
            if (string.IsNullOrEmpty(_仓库ID))
            {
                MessageBox.Show("请选择入库的仓库，(本软件中出的所有仓库都是该仓库的入库单。相当于错误仓库。)");
                return;
            }
            #endregion
            string message;
            _int_多匹配数 = _int_匹配数 = _int_无库存数 = _int_无匹配数 = 0;
            // An empty string means every required field was found.
            message = Check_Excel文件中的字段();
            if (message != "")
            { //如果Excel文件字段检测不通过，那么就弹出提示窗体
                MessageBox.Show(message + "，请检查Excel文件。");
                return;
            }

            AddData();

            lb_提示1.Text = string.Format("找到可用内容{0}个!请在列表中查看。", _int_匹配数);
            lb_提示2.Text = string.Format("多匹配了{0}条内容! 没找到{1}个内容!无库存{2}个,请在列表中查看。"
                                , _int_多匹配数 , _int_无匹配数 , _int_无库存数 );

        }

    }


}
