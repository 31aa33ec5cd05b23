/*
 * Drives the processing dialog's product grid and remark box. It validates edited grid cells and
 * limits price and quantity keystrokes to numeric input. It recomputes the product total whenever
 * a quantity changes, and it can derive a single product's quantity from the raw-material amount.
 * A remark combo box appears over the remark text box on hover and copies its text back into it. A
 * separate check looks up each raw-material list and product row by goods ID and gathers a message
 * for every item that is missing or uses serial-number management.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Parameters;

using Frame;

namespace Stock
{
    public partial class FrmD_加工 : FrmBaseDialog
    {
        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container may be null when the form has no components; base disposal
            // runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region 界面事件
        #region Grid事件
        private void dgv_产品_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            #region(处理)
            // Columns whose value type name is empty, and read-only columns, need no validation.
            if (dgv_产品.Columns[e.ColumnIndex].ValueType.Name == "")
            {
                return;
            }
            if (dgv_产品.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            if (dgv_产品.Columns[e.ColumnIndex].ValueType.Name == "Decimal")
            {
                // A blank decimal cell is accepted; any other text that Convert.ToDecimal rejects
                // shows the conversion error and cancels, which keeps the user in the cell.
                if (e.FormattedValue.ToString() == "")
                {
                    return;
                }

                try
                {
                    decimal d = Convert.ToDecimal(e.FormattedValue.ToString());
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "[必须填写数字]");
                    e.Cancel = true;
                }
                return;
            }
            // For other column types, non-blank input must still parse as a decimal from the live
            // editor text. On failure the edit is cancelled and the editor is cleared before the
            // message appears.
            if (e.FormattedValue.ToString() == "")
            {
                return;
            }
            try
            {
                if (dgv_产品.EditingControl != null)
                {
                    decimal.Parse(dgv_产品.EditingControl.Text);
                }
            }

            catch
            {

                e.Cancel = true;
                if (dgv_产品.EditingControl != null)
                {
                    dgv_产品.EditingControl.Text = "";
                }
                MessageBox.Show("这类商品 无法【计算成本相关价格】必须手工输入!");

            }
            #endregion

        }
        #endregion
        #region 备注
        //当鼠标在txt_备注时，cb_备注出列表
        private void txt_备注_MouseEnter(object sender, EventArgs e)
        {
            cb_备注.Visible = true;
        } 
        //Leave时不显示备注comboBox的列表
        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Visible = false;

        }
        //当MouseLeave时，cb_备注列表消失
        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            #region 处理


                // While the list is open the mouse can leave the box, so hiding it here would
                // interrupt the selection.
                if (cb_备注.DroppedDown)
                {
                    return;
                }
                txt_备注.Text = cb_备注.Text;
                cb_备注.Visible = false;


            #endregion
        }
        //当更改时，txt_备注加载
        private void cb_备注_TextChanged(object sender, EventArgs e)
        {
            // Keeps the remark text box in step with every change, whether typed or picked from
            // the list.
            txt_备注.Text = cb_备注.Text;
        }
        #endregion
        #endregion
        #region 交给客户端
        /// <summary>
        /// 验证是否商品的属性
        /// </summary>
        /// <param name="list_原料">材料原料的相关信息</param>
        /// <param name="dt_产品">产品的相关信息</param>
        private string check_是否包含启用序列号管理的商品(List<o_NowLib>[] list_原料, DataTable dt_产品)
        {
            #region 处理
            //用来返回信息字符串初始化为空
            string msg = "";
            
            //先判断原料
            for (int i = 0; i < list_原料.Length; i++)
            {
                // Only the first entry of each list supplies the goods ID, so every list must be
                // non-empty or the index throws.
                int k = list_原料[i][0].商品ID;
                o_Goods goods = biz_Goods.Query_oByID(k.ToString());
                if (goods == null)
                {
                    // The not-found message has no trailing line break, unlike the serial-number
                    // message below.
                    msg = msg + "找不到商品:" + k.ToString();
                    continue;
                }
                //未启用序列号管理的商品 跳过
                if (goods.启用序列号 != 1)
                {
                    continue;
                }
                string str = goods.商品ID.ToString();
                // The name and spec are added when either is non-empty, e.g. ID 12 with name "A"
                // and empty spec yields "12商品[A ]".
                if (goods.品名 != "" || goods.规格 != "")
                {
                    string[] strs = { str, "商品[", goods.品名, " ", goods.规格, "]" };
                    str = String.Concat(strs);
                }
                str = str + "启用了序列号管理,则不可用【加工】用【DIY加工】";
                msg = msg + str + "\r\n";
            }

            //再判断产品 
            foreach (DataRow r in dt_产品.Rows)
            {
                int k = Convert.ToInt32(r["商品ID"]);
                o_Goods goods = biz_Goods.Query_oByID(k.ToString());
                if (goods == null)
                {
                    msg = msg + "找不到商品:" + k.ToString();
                    continue;
                }
                if (goods.启用序列号 != 1)
                {
                    continue;
                }
                string str = goods.商品ID.ToString();
                if (goods.品名 != "" || goods.规格 != "")
                {
                    string[] strs = { str, "商品[", goods.品名, " ", goods.规格, "]" };
                    str = String.Concat(strs);
                }
                str = str + "启用了序列号管理,则不可用【加工】用【DIY加工】";
                msg = msg + str + "\r\n";
            }

            // An empty string means no item was missing and none uses serial numbers.
            return msg;
            #endregion


        }
        #endregion

        #region 客户端
        /// <summary>
        /// 当产品数量有变化时 重新计算产品金额
        /// </summary>
        private void dgv_产品_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {



            #region 处理(1)
            // Only edits to the quantity column change the total.
            if (dgv_产品.Columns[e.ColumnIndex].Name != 数量_产品.Name)
            {
                return;
            }

            decimal sum = 0;
            // Sums price × quantity over every row, e.g. rows 2.5×4 and 1×3 give 13.00 after F2
            // formatting.
            for (int i = 0; i < dgv_产品.Rows.Count; i++)
            {
                decimal price;
                decimal number;
                price = Frame.DataType.decimal_from_obj(dgv_产品.Rows[i].Cells[进价.Name].Value);
                number = Frame.DataType.decimal_from_obj(dgv_产品.Rows[i].Cells[数量_产品.Name].Value);
                sum = sum + price * number;
            }
            this.txt_产品金额.Text = sum.ToString("F2");


            #endregion
        }

        private void dgv_产品_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            #region
            // Only text editors get the keystroke filter; other editor types are left alone.
            if (e.Control.GetType() != typeof(DataGridViewTextBoxEditingControl))
            {
                return;

            }
            DataGridViewTextBoxEditingControl control = e.Control as DataGridViewTextBoxEditingControl;
            if (control != null)
            {
                control.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
            #endregion
        }

        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region  处理
            if (dgv_产品.CurrentCell == null)
            {
                return;
            }
            string str = dgv_产品.Columns[dgv_产品.CurrentCell.ColumnIndex].Name;
            int index = 0;

            // Only the price and quantity columns are filtered; keys in other columns pass through
            // unchanged.
            if (str == 进价.Name || str == 数量_产品.Name)
            {
                index = 4;
                Frame.CommFun.KeyPress_只允许数字录入(dgv_产品, e, index);
            }
            #endregion
        }
        #endregion

        private void btn_计算成本进价_Click(object sender, EventArgs e)
        {
            #region
            decimal sum;
            decimal price;
            decimal num;
            // The quantity can only be back-solved when there is exactly one product; otherwise
            // the hint label explains why nothing happened.
            if (dgv_产品.Rows.Count != 1)//产品只有一行时才执行计算
            {
                lb_提示.Visible = true;
                return;
            }
           
            // The raw-material amount is negated, then divided by the product price and rounded to
            // 4 places. For example, an amount of -100 and a price of 3 give a quantity of 33.3333
            // and a product amount of 100.00. A zero price makes the decimal division throw.
            sum = Frame.DataType.strToDecimal(this.txt_原料金额.Text) * new decimal(-1);
            price = Frame.DataType.decimal_from_obj(dgv_产品.Rows[0].Cells[进价.Name].Value);
            num = Math.Round(sum / price, 4);
            dgv_产品.Rows[0].Cells[数量_产品.Name].Value = num;

            this.txt_产品金额.Text = Math.Round(num * price, 2).ToString("F2");
            #endregion
        }
    }
}
