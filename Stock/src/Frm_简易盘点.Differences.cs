/*
 * Backs a stocktaking form by keeping the count grid in step with the user's input. Choosing a
 * goods node saves the current list, clears the search text and reloads the list. When a row's
 * 盘点数量 is edited, update_差异数量 checks it with IsNumber. A valid count sets 差异数量 to the counted
 * quantity minus 库存数量. An invalid one clears both cells and refreshes the progress bar.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using RightManage;
using Frame;
using Finance;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {

        #region  -------------温馨提示：商品信息下拉菜单部分-------------

        /// <summary>
        /// 选择商品后
        /// </summary>
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Saving comes first because Refresh_盘点商品列表 then reloads the grid for the new
            // selection.
            Save_盘点商品列表(null);
            this.txt_查找条件.Text = "";
            Refresh_盘点商品列表();
        }
        #endregion

        /// <summary>
        /// 修改待盘点列表
        /// </summary>
        private void update_差异数量(int rowIndex)
        {
            // A negative index, such as a header row, is ignored before any cell is read.
            if (rowIndex < 0)
            {
                return;
            }

            DataGridViewRow r = this.dgv_Main.Rows[rowIndex];
            // The form is marked as changed even when the count ends up cleared.
            IsNeedSave = true;

            // An empty or non-numeric count clears the cell, so the row counts as not yet counted.
            string str_盘点数量 = Convert.ToString(r.Cells["盘点数量"].Value).Trim();
            if (str_盘点数量 == "" || !IsNumber(str_盘点数量))
            {
                r.Cells["盘点数量"].Value = null;
                r.Cells["差异数量"].Value = null;
                Refresh_进度条();
                return;
            }

            // Positive results mean a surplus: stock 10 and count 12 give 2, while stock 10 and
            // count 8 give -2.
            decimal dec_库存数量 = DataType.decimal_from_obj(r.Cells["库存数量"].Value);
            decimal dec_盘点数量 = DataType.decimal_from_obj(r.Cells["盘点数量"].Value);
            r.Cells["差异数量"].Value = dec_盘点数量 - dec_库存数量;
        }
        #region -------IsNumber(***)错验字符串，输入是整数，小数，中间有空格确认不是整数, 确认是数字----
        /// <summary>
        /// 错验字符串，输入是整数，小数，中间有空格确认不是整数, 确认是数字
        /// </summary>
        /// <param name="strNumber">输入的字符串</param>
        public static bool IsNumber(string strNumber)
        {
            // The checks run in order and the first one that matches rejects the input.
            Regex notNumberRegex = new Regex("[^0-9.-]");
            Regex twoDotRegex = new Regex(@"^(-?)\d+(\.\d+){2,}$");
            // Only an optional minus, digits and at most one fraction are accepted: "-12.5"
            // passes, ".5", "5." and "1-2" fail, and so does any space.
            Regex numberRegex = new Regex(@"^(-?)\d+(\.\d+)?$");
            string[] negativeStrs = { "1.0E", "2.0E", "3.0E", "4.0E", "5.0E", "6.0E", "7.0E", "8.0E", "9.0E" };

            if (notNumberRegex.IsMatch(strNumber))
            {
                return false;
            }
            else if (twoDotRegex.IsMatch(strNumber))
            {
                return false;
            }
            else if (!numberRegex.IsMatch(strNumber))
            {
                return false;
            }
            else if (strNumber.Contains(negativeStrs[0]) ||
                strNumber.Contains(negativeStrs[1]) ||
                strNumber.Contains(negativeStrs[2]) ||
                strNumber.Contains(negativeStrs[3]) ||
                strNumber.Contains(negativeStrs[4]) ||
                strNumber.Contains(negativeStrs[5]) ||
                strNumber.Contains(negativeStrs[6]) ||
                strNumber.Contains(negativeStrs[7]) ||
                strNumber.Contains(negativeStrs[8]))
            {
                return false;
            }

            return true;
        }
        #endregion  -------IsNumber(***)错验字符串，输入是整数，小数，中间有空格确认不是整数, 确认是数字----

        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
    }
}
