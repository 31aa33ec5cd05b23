using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using RightManage;
namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region Function
        /// <summary>
        /// 删除附加信息
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int int_Row;
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (Is新增())
            {
                if (DialogResult.OK != MessageBox.Show("请保存供应商信息！", "提示", MessageBoxButtons.OKCancel))
                {
                    return;
                }

                int_Row = this.dgv_Main.CurrentRow.Index;
                this.ListSupplierAppend.RemoveAt(int_Row);
                this.dgv_Main.DataSource = null;
                this.dgv_Main.DataSource = ListSupplierAppend;
                return;
            }

            if (DialogResult.OK != MessageBox.Show("请保存供应商信息！", "提示", MessageBoxButtons.OKCancel))
            {
                return;
            }

            biz_SupplierAppend.Delete(this.dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
            refresh_Dgv详细信息();
        }

        private void FrmD_InputSupplier_Shown(object sender, EventArgs e)
        {
            this.txt_名称.Focus();
            this.txt_名称.SelectAll();
        }

        /// <summary>
        /// 自动生成拼音码
        /// </summary>
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string str_Temp;
            string str_InputValue;
            str_InputValue = this.txt_名称.Text;
            str_Temp = My_数据转换.str_转换全角为半角(str_InputValue);
            
            //中文转拼音码 
            this.txt_拼音码.Text = My_数据转换.ShuRuMa(str_Temp);
        }

        /// <summary>
        /// 供应商附加信息 是否重复
        /// </summary>
        private bool is_附加信息重复()
        {
            int int_Row0;
            int int_Row1;
            int int_Count;

            string[] s = new string[5];
            s[0] = "第";

            int_Count = ListSupplierAppend.Count;
            for (int_Row0 = 0; int_Row0 < int_Count; int_Row0++)
            {
                for (int_Row1 = (int_Row0 + 1); int_Row1 < int_Count; int_Row1++)
                {
                    if (ListSupplierAppend[int_Row0] == ListSupplierAppend[int_Row1])
                    {
                        s[1] = (int_Row0 + 1).ToString();
                        s[2] = "行和第";
                        s[3] = (int_Row1 + 1).ToString();
                        s[4] = "行重复";
                        MessageBox.Show(string.Concat(s), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    } //if

                } //for

            }  //for

            return false;
        }

        #endregion

        #region Event
        /// <summary>
        /// 输入预付额，预付款同时改变
        /// </summary>
        private void txt_期初预付额_TextChanged(object sender, EventArgs e)
        {
            if (Is新增())
            {
                this.txt_预付款.Text = this.txt_期初预付额.Text;
            }
        }
        #endregion
    }
}
