/*
 * Sets up a transfer-query screen and keeps its range inputs consistent. On load it applies
 * permission buttons, DPI scaling and a fixed client size, then binds the query helper to the grid
 * in horizontal layout. The two parameter text boxes are read through getParameter_decimal, and
 * their handlers keep the right value from falling below the left one. Changes to the left or end
 * list box go through refreshCanShuKu to reposition the right list box. Every handler returns at
 * once while notStartChange is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        #region 初始化

        //构造函数
        public FrmQ_调库查询()
        {
            InitializeComponent();
        }

        //初始化 - 加载时
        private void FrmQ_调库查询_Load(object sender, EventArgs e)
        {
            rightSet();//初始权限按钮
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1006, 592);

            // With auto-generation off, the grid shows only columns already defined on it, not one
            // per bound property.
            this.dataGridView1.AutoGenerateColumns = false;
            this.myDateInterval1.IsHorizontal = true;
            myMagicQuery1.enumDgvType = EnumDgvType.调库查询;
            myMagicQuery1.refresh_Dgv所有列();
            //控件信息
            myMagicQuery1.dgv_Using = dataGridView1;
            myMagicQuery1.is横向 = true;
        }

        #endregion

        #region 联动控件调整

        //使用的库房不能等于转入使用的库房
        private void dgridbox_left_decanshu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (notStartChange) { return; }
            if (dgridbox_left_decanshu.Items.Count == 0) { return; }
            refreshCanShuKu();
        }
        private void dgridbox_end_decanshu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (notStartChange) { return; }
            if (dgridbox_end_decanshu.Items.Count == 0) { return; }
            refreshCanShuKu();
        }
        //参数--左边tb-文本改变事件
        private void tb_Left_End_TextChanged(object sender, EventArgs e)
        {
            if (notStartChange) { return; }
            //左始参数
            decimal dec_left_parameter = getParameter_decimal(tb_left_parameter.Text.Trim());
            //右始参数
            decimal dec_right_parameter;
            // A right box showing "~" is treated as equal to the left value, so it stays "~" after
            // the comparison below.
            if (tb_right_parameter.Text == "~") { dec_right_parameter = dec_left_parameter; }
            else { dec_right_parameter = getParameter_decimal(tb_right_parameter.Text.Trim()); }

            // For example, left "5" and right "3" sets right to "5", left "5" and right "5" sets
            // it to "~", and left "2" and right "9" keeps "9".
            tb_right_parameter.Text = ((dec_left_parameter > dec_right_parameter) ?
                   tb_left_parameter.Text.Trim() : (dec_right_parameter == dec_left_parameter ? "~" : tb_right_parameter.Text.Trim()));
        }
        //参数--右边tb-文本改变事件
        private void tb_right_parameter_TextChanged(object sender, EventArgs e)
        {
            if (notStartChange) { return; }
            decimal right_param = getParameter_decimal(tb_right_parameter.Text.Trim());
            // Because "~" reads as 0, any positive left value replaces a "~" here with the left
            // text.
            if (getParameter_decimal(tb_left_parameter.Text.Trim()) > right_param) 
            {  tb_right_parameter.Text = tb_left_parameter.Text.Trim();}
        }
        //参数库存
        private decimal getParameter_decimal(string parameter_txt)
        {
            // "~" reads as 0, and so does any other text, including empty, that does not parse
            // as a decimal.
            decimal value;
            return (parameter_txt == "~" || !decimal.TryParse(parameter_txt, out value)) ? 0 : value;
        }
        //使用的库房 被改变，参数联动
        private void refreshCanShuKu()
        {
            // For example, with left and end both at index 2 and five right entries, the right
            // index becomes 1. With left at 3 and end at 2, it becomes 3.
            this.dgridbox_right_decanshu.SelectedIndex = (this.dgridbox_right_decanshu.Items.Count <= dgridbox_left_decanshu.SelectedIndex) ? 0
                :(dgridbox_left_decanshu.SelectedIndex == dgridbox_end_decanshu.SelectedIndex ? (dgridbox_end_decanshu.SelectedIndex - 1) : dgridbox_left_decanshu.SelectedIndex);
            // A left index at or beyond the right list's count falls back to its first entry.
            if (dgridbox_right_decanshu.Items.Count <= dgridbox_left_decanshu.SelectedIndex)
            { dgridbox_right_decanshu.SelectedIndex = 0; return; }
            // The index is worked out again after the count check, using the same rule as the
            // assignment above.
            dgridbox_right_decanshu.SelectedIndex = 
                (dgridbox_left_decanshu.SelectedIndex == dgridbox_end_decanshu.SelectedIndex ? (dgridbox_end_decanshu.SelectedIndex - 1) : dgridbox_left_decanshu.SelectedIndex);
        }

        #endregion
    }
}
