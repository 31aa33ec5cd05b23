/*
 * Reads a delimited text file into the grid, then writes its barcode and quantity pairs into the
 * current stocktake batch's detail records. 读取 splits each line with the separator and the two
 * column indexes chosen in the combo boxes, and checks each quantity. 确定 runs two passes over the
 * grid. The first marks invalid rows in the 导入提示 column. The second saves each unmarked row
 * through saveOrUpdate_盘点明细 and removes the rows that are handled from the grid. The radio buttons
 * decide whether an imported quantity replaces the stored count, is added to it, or leaves it as
 * it is.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Frame;
using System.Data;
using System.IO;
using Parameters;
using Common;


namespace Stock
{
    public partial class FrmD_盘点机导入 : FrmBaseDialog
    {
        public int _盘点单ID;
        /// <summary>
        /// The caller must set this before 确定 is clicked, because both the scope check and the save
        /// read its 盘点批ID, and the save also reads its 仓库ID.
        /// </summary>
        public o_PanJallabexPi _oCurrentPanJallabexPi;
        /// <summary>
        /// This is optional. When it is set, its product list and batch state are refreshed after
        /// an import.
        /// </summary>
        public Frm_简易盘点 _FrmD盘点;

        public string _libID;
        public FrmD_盘点机导入()
        {
            InitializeComponent();
            _libID = "";
        }

        private void FrmD_盘点机导入_Load(object sender, EventArgs e)
        {
            // The column combos start as -1. Setting 码列 to 0 and then 数量列 to 1 never makes them
            // equal, so neither change handler shows its warning.
            cb_分割方式.SelectedIndex = 0;
            cb_码列.SelectedIndex = 0;
            cb_数量列.SelectedIndex = 1;
        }

        private void btn_选择文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "txt文件(*.txt)|*.txt";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = false;
            ofd.InitialDirectory = "E:\\";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txt_文件路径.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// This maps the combo text to a one-character separator. Unknown text returns "", which
        /// btn_读数_Click rejects.
        /// </summary>
        private string Get_分隔符()
        {
            string str_ret = "";
            string strSeparator = cb_分割方式.Text;
            if (strSeparator == "逗号") { str_ret = ","; }
            else if (strSeparator == "空格") { str_ret = " "; }
            else if (strSeparator == "TAB") { str_ret = "\t"; }
            else if (strSeparator == "分号(;)") { str_ret = ";"; }
            return str_ret;
        }
        /// <summary>
        /// This turns "第一列" to "第五列" into the zero-based indexes 0 to 4. Any other text gives -1.
        /// </summary>
        private int Get_列数(string str_列数)
        {
            int i_列数 = 0;
            switch (str_列数)
            {
                case "第一列": i_列数 = 0; break;
                case "第二列": i_列数 = 1; break;
                case "第三列": i_列数 = 2; break;
                case "第四列": i_列数 = 3; break;
                case "第五列": i_列数 = 4; break;
                default:
                    i_列数 = -1;
                    break;
            }

            return i_列数;
        }

        /// <summary>
        /// This builds a query condition fragment and doubles single quotes, so A'1 becomes
        /// 条码='A''1'. In multi-code mode it is a substring match on 多条码, so one barcode can match
        /// several goods. btn_Ok_Click counts that case as a repeat.
        /// </summary>
        private string Get_条码条件(string str_条码)
        {
            string str_值 = (str_条码 ?? "").Replace("'", "''");
            if (global_Set.UseMultiCode == 1)
            {
                return " 多条码 like '%" + str_值 + "%'";
            }
            return " 条码='" + str_值 + "'";
        }

        private void btn_读数_Click(object sender, EventArgs e)
        {
            if (txt_文件路径.Text == "" || !File.Exists(txt_文件路径.Text))
            {
                MessageBox.Show("文件路径不能为空！");
                return;
            }
            //分隔符
            string strSeparator = Get_分隔符();
            if (strSeparator == "")
            {
                MessageBox.Show("请选择分隔符！");
                return;
            }
            if (cb_数量列.Text == "" || cb_码列.Text == "")
            {
                MessageBox.Show("请选择条码列和数量列！");
                return;
            }
            dgv_列表.Rows.Clear();
            //列数
            int i_条码_共几列 = Get_列数(cb_码列.Text);
            int i_数量_共几列 = Get_列数(cb_数量列.Text);

            //读取文本
            StreamReader sr = new StreamReader(txt_文件路径.Text, Encoding.GetEncoding("gb2312"));

            string str_line = "";
            while ((str_line = sr.ReadLine()) != null)
            {
                if (string.IsNullOrEmpty(str_line))
                {
                    continue;
                }
                // Every separator counts toward the column index, so two spaces in a row produce
                // an empty field between them.
                string[] strs = str_line.Split(strSeparator.ToCharArray());

                //如果文件的列数小于所指定的列数，则继续
                if (strs.Length <= i_条码_共几列)
                {
                    continue;
                }

                // The row is added once the barcode column exists, even when the quantity column
                // is missing. Such a row keeps a null quantity and is rejected later in
                // btn_Ok_Click.
                int rowindex = dgv_列表.Rows.Add();
                dgv_列表.Rows[rowindex].Cells["条码"].Value = strs[i_条码_共几列] + "";
                if (strs.Length <= i_数量_共几列)
                {
                    continue;
                }
                string str_数量 = strs[i_数量_共几列];
                // A quantity is kept only when its text equals the result of strToDecimal
                // converted back to a string. Otherwise a message names the 1-based row and
                // column, and the cell is set to empty.
                if (str_数量 == Frame.DataType.strToDecimal(str_数量).ToString())
                {
                    dgv_列表.Rows[rowindex].Cells["数量"].Value = str_数量;
                }
                else
                {
                    MessageBox.Show("第" + (rowindex + 1) + "行第" + (i_数量_共几列 + 1) + "列的数量“" + str_数量 + "”不是有效数字！");
                    dgv_列表.Rows[rowindex].Cells["数量"].Value = "";
                }
            }
            sr.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int error = 0, repeat = 0;

            DataSet ds = null;

            // This first pass only writes 导入提示. Any row that gets a hint here is skipped by the
            // save loop below.
            foreach (DataGridViewRow dr in dgv_列表.Rows)
            {
                if (dr.Cells["条码"].Value == null || dr.Cells["条码"].Value.ToString() == ""
                    || dr.Cells["数量"].Value == null || dr.Cells["数量"].Value.ToString() == "")
                {
                    error++;
                    dr.Cells[2].Value = "条码无效！";
                    continue;
                }
                ds = new db_Goods().QueryBy条码(Get_条码条件(dr.Cells[0].Value.ToString()));
                if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
                {
                    error++;
                    dr.Cells[2].Value = "条码无效！";
                    continue;
                }
                if (ds.Tables[0].Rows.Count > 1)
                {
                    repeat++;
                    dr.Cells[2].Value = "条码对应多个商品！";
                    continue;
                }
                // This check uses the same barcode condition as the lookup above.
                string str_条件 = Get_条码条件(dr.Cells[0].Value.ToString()) + " and 商品ID in (select 商品ID from 盘点批明细 where 盘点批ID=" + _oCurrentPanJallabexPi.盘点批ID + ")";
                if (biz_Goods.Query_oByCond(str_条件) == null)
                {
                    error++;
                    dr.Cells[2].Value = "该商品不在本次盘点范围内！";
                }
            }
            // This is also true for an empty grid, where 0 equals 0.
            if ((error + repeat) == dgv_列表.RowCount)
            {
                MessageBox.Show("没有可导入的数据！");
                return;
            }
            if (error != 0 || repeat != 0)
            {
                if (MessageBox.Show("有" + error.ToString() + "条无效条码，" + repeat + "条重复条码，是否继续导入？", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }

            Frm_进度条 FrmD = null;
            FrmD = new Frm_进度条();
            FrmD.Show();
            FrmD._str_标题 = "有错误提示！";
            FrmD.Refresh();
            string str_msg = "";
            int i = 0;
            int jk = 0;
            // The index only advances for skipped or failed rows. A handled row is removed, so the
            // next row moves into index i.
            while (i < dgv_列表.Rows.Count)
            {
                FrmD.AddValue(dgv_列表.Rows.Count, i);
                DataGridViewRow dr = dgv_列表.Rows[i];
                if (dr.Cells["条码"].Value == null || dr.Cells["条码"].Value.ToString() == ""
                    || dr.Cells["数量"].Value == null || dr.Cells["数量"].Value.ToString() == ""
                    || dr.Cells["导入提示"].Value != null)
                {
                    i++;
                    continue;
                }
                str_msg = saveOrUpdate_盘点明细(dr.Cells["条码"].Value.ToString(), dr.Cells["数量"].Value.ToString());
                // On a failure message the row stays in the grid and i moves past it.
                if (!string.IsNullOrEmpty(str_msg) && str_msg != "保存成功！")
                {
                    MessageBox.Show(dr.Cells[0].Value.ToString() + str_msg);
                    str_msg = "";
                    i++;
                    continue;
                }
                // An empty return (no detail record for the item) is not counted in jk, but the
                // row is still removed below.
                if (str_msg == "保存成功！")
                {
                    jk++;
                }
                dgv_列表.Rows.RemoveAt(i);
            }
            if (FrmD != null)
            {
                FrmD.Close();
                FrmD = null;
            }
            if (_FrmD盘点 != null)
            {
                _FrmD盘点.Refresh_盘点商品列表();
                _FrmD盘点.set_简易盘点批状态();
            }
            MessageBox.Show("保存成功！" + jk.ToString() + "条，剩余" + dgv_列表.RowCount.ToString() + "条未导入！");
            // The dialog closes with OK only when every row was handled. Otherwise it stays open
            // with the remaining rows.
            if (dgv_列表.RowCount == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Returns "保存成功！", "保存失败！", "条码不存在于本系统中！", or "" when the item has no detail in this
        /// batch. Example: stored count 3, imported 5, stock 6. 按数量和 gives 8 with a difference of
        /// 2. 按导入数量 gives 5 with a difference of -1. 按原数量 keeps 3 with a difference of -3.
        /// </summary>
        private string saveOrUpdate_盘点明细(string str_条码, string str_盘点数量)
        {
            o_Goods oGoods = null;
            o_PanJallabexDetail oPanJallabexDetail = null;
            oGoods = biz_Goods.Query_oByCond(Get_条码条件(str_条码));
            if (oGoods == null)
            {
                return "条码不存在于本系统中！";
            }
            oPanJallabexDetail = biz_PanJallabexDetail.Query_oByCond(" 商品ID=" + oGoods.商品ID + " and 盘点批ID=" + _oCurrentPanJallabexPi.盘点批ID);
            if (oPanJallabexDetail == null)
            {
                return "";
            }
            if (rb_按导入数量.Checked)
            {
                // The text already passed the check in btn_读数_Click, which is what decimal.Parse
                // relies on here.
                oPanJallabexDetail.盘点数量 = decimal.Parse(str_盘点数量);
            }
            if (rb_按数量和.Checked)
            {
                oPanJallabexDetail.盘点数量 += decimal.Parse(str_盘点数量);
            }
            // The difference is recomputed and saved in all three modes, including 按原数量.
            oPanJallabexDetail.差异数量 = oPanJallabexDetail.盘点数量 - oPanJallabexDetail.库存数量;
            // An empty batch number is filled from the current stock record for the same goods in
            // the batch's warehouse, if such a record exists.
            if (oPanJallabexDetail.批号 == "")
            {
                o_NowLib entity = biz_NowLib.Query_oByCond(" 商品ID=" + oGoods.商品ID + " and 仓库ID=" + _oCurrentPanJallabexPi.仓库ID);
                if (entity != null)
                {
                    oPanJallabexDetail.批号 = entity.批号;
                }
            }
            if (oPanJallabexDetail.操作员 == "")
            {
                oPanJallabexDetail.操作员 = global_Set.sNowOperatorName;
            }
            if (biz_PanJallabexDetail.Modify(oPanJallabexDetail))
            {
                return "保存成功！";
            }
            return "保存失败！";
        }

        /// <summary>
        /// This keeps the two column choices apart. If 码列 is 0 and the user picks 0 here, this
        /// combo is reset to 1. Resetting raises the event again, but the values now differ, so it
        /// does not loop.
        /// </summary>
        private void cb_数量列_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_码列.SelectedIndex == cb_数量列.SelectedIndex)
            {
                MessageBox.Show("选择的列数不能相同！");
                cb_数量列.SelectedIndex = cb_码列.SelectedIndex == 0 ? 1 : 0;
            }
        }

        private void cb_码列_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_码列.SelectedIndex == cb_数量列.SelectedIndex)
            {
                MessageBox.Show("选择的列数不能相同！");
                cb_码列.SelectedIndex = cb_数量列.SelectedIndex == 0 ? 1 : 0;
            }
        }
    }
}
