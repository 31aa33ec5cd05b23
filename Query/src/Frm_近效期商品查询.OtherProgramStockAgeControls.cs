/*
 * Declares the option-panel controls of the form and provides helpers that build or toggle them.
 * Several methods create pairs of NumericUpDown spinners at runtime, set their range, value, size
 * and position, and add them to an existing panel, so that panel must already exist when they run.
 * Other methods set matched radio-button pairs and show or hide the table tied to them, enable or
 * disable the spinners, format dateTimeInput1 and lay out dataGridViewX1's columns. Each spinner
 * builder assigns a new instance to its field, so calling it twice adds a second pair while the
 * field keeps only the newest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Finance;
using System.Reflection.Emit;


namespace Query
{
    partial class Frm_近效期商品查询
    {

        #region 设计器生成的代码

        #region 未知控件定义

        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label59;
        private Common.MyComboBox comboBoxEx2;
        private System.Windows.Forms.Label label68;
        private Common.MyComboBox comboBoxEx3;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button btn_search2;
        private System.Windows.Forms.Label label72;
        private Common.MyComboBox comboBoxEx4;
        private System.Windows.Forms.CheckBox ck_isshow;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Common.MyComboBox myComboBox5;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;


        #endregion
        #region tablecontrol1

        private TableLayoutPanel tableLayoutPanel10;
        private Panel panel14;
        private Panel panel15;
        private Label label62;
        private Label label65;
        private TableLayoutPanel tableLayoutPanel11;
        /// <summary>
        /// NumericScrollBar assigns a new instance to each of these two fields.
        /// </summary>
        private NumericUpDown numericSeconds_jyq;
        private NumericUpDown numericMinutes_jyq;
        private Label label74;
        private CheckBox checkBoxstkshow_jyqj;
        private Panel panel16;
        private Label label64;
        private Label label67;
        private CheckBox checkBox_hsd;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private Panel panel17;
        private RadioButton radioButton11;
        private RadioButton radioButton10;
        private Label label66;

        #endregion
        #region tablecontrol2

        private TableLayoutPanel tableLayoutPanel12;
        private Panel panel18;
        private Panel panel19;
        private Label label69;
        private Label label70;
        private TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// numeric_kcsks and numericMinutes_kcsks are assigned by CN1kcjy.
        /// </summary>
        private NumericUpDown numeric_kcsks;
        private NumericUpDown numericMinutes_kcsks;
        private Label label76;
        private CheckBox checkBox_kcshow_kcjy;
        private Panel panel20;
        private Label label77;

        #endregion
        #region tablecontrol3

        private TableLayoutPanel tableLayoutPanel14;
        /// <summary>
        /// Assigned by NumericScrollBarglq1, with a range of 1–365.
        /// </summary>
        private NumericUpDown numeric_glqks;
        private Panel panel21;
        private Panel panel22;
        private Label label81;
        private CheckBox checkBox_glq;
        private Panel panel23;
        /// <summary>
        /// numericMinutes_gxhks and numeric_gxhks are assigned by NumericScrollBarglq2.
        /// </summary>
        private NumericUpDown numericMinutes_gxhks;
        private NumericUpDown numeric_gxhks;
        private Label label55;
        private CheckBox checkBox_gxh;
        private Panel panel24;
        private Panel panel25;
        private Label lablel_sj;
        private Panel panel26;
        /// <summary>
        /// numericMinutes_fifo and numeric_fifo are assigned by BTFIFO.
        /// </summary>
        private NumericUpDown numericMinutes_fifo;
        private NumericUpDown numeric_fifo;
        private Label label10;
        private CheckBox checkBox_FIFO;
        private TableLayoutPanel t_table_FIFO;
        private Panel panel27;
        private Panel panel28;
        private Label label11;
        private Label label14;
        private TableLayoutPanel t_table_FIFO1;
        private RadioButton radioButton_FIFO1;
        private RadioButton radioButton_FIFO2;
        private TableLayoutPanel t_table_sj;
        private Panel panel_sj1;
        private Panel panel_sj2;
        private Label label15;
        private Label label16;
        private TableLayoutPanel t_table_sj1;
        private RadioButton radioButton_sj1;
        private RadioButton radioButton_sj2;
        private Label label17;
        private CheckBox checkBox_isshow_GXH1;
        private TableLayoutPanel tableLayoutPanel15;
        /// <summary>
        /// Assigned by NumericScrollBarglq4.
        /// </summary>
        private NumericUpDown numeric_gxhsj2;
        private TableLayoutPanel tableLayoutPanel16;
        /// <summary>
        /// numericMinutes_gxh1 and numeric_gxh1 are assigned by NumericScrollBarglq3.
        /// </summary>
        private NumericUpDown numericMinutes_gxh1;
        private NumericUpDown numeric_gxh1;
        private Label label13;

        #endregion

        #region DataGridViewX1 设置

        /// <summary>
        /// Fixes the layout of the first result grid: users cannot resize rows or columns, the
        /// first five columns get headers, names and read-only state, and UBarCode is hidden.
        /// cd_inprice gets no settings here.
        /// </summary>
        private void dataGridViewX1_InitializeLayout()
        {
            this.dataGridViewX1.AllowUserToResizeColumns = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            // cDate
            #region cDate
            this.cDate.FillWeight = 127.2086F;
            // FillWeight matters only when the grid sizes its columns to fill the width. The
            // weights are relative, so cDate at 127.2086 gets about 1.4 times the width of cd_lsj
            // at 90.68019.
            this.cDate.HeaderText = "过期日期";
            this.cDate.Name = "cDate";
            this.cDate.ReadOnly = true;
            #endregion
            // cd_code
            #region cd_code
            this.cd_code.FillWeight = 108.1873F;
            this.cd_code.HeaderText = "编码";
            this.cd_code.Name = "cd_code";
            this.cd_code.ReadOnly = true;
            #endregion
            // cd_name
            #region cd_name
            this.cd_name.FillWeight = 116.3708F;
            this.cd_name.HeaderText = "商品名称";
            this.cd_name.Name = "cd_name";
            this.cd_name.ReadOnly = true;
            #endregion
            // cd_bar
            #region cd_bar
            this.cd_bar.FillWeight = 106.0992F;
            this.cd_bar.HeaderText = "条码";
            this.cd_bar.Name = "cd_bar";
            this.cd_bar.ReadOnly = true;
            #endregion
            // cd_lsj
            #region cd_lsj
            this.cd_lsj.FillWeight = 90.68019F;
            this.cd_lsj.HeaderText = "销售价";
            this.cd_lsj.Name = "cd_lsj";
            this.cd_lsj.ReadOnly = true;
            #endregion
            #endregion
            // UBarCode
            this.UBarCode.Visible = false;
        }
        #endregion

        #region  近效期设置 窗体元素初始化-----------------------------------
        /// <summary>
        /// Builds the two jyq spinners and adds them to panel15. The four-int decimal constructor
        /// takes the low, middle and high 32-bit words plus a flags word, so {59, 0, 0, 0} is 59
        /// with no scale or sign, giving a 0–59 range.
        /// </summary>
        private void NumericScrollBar()
        {
            this.numericMinutes_jyq = new System.Windows.Forms.NumericUpDown();
            this.numericMinutes_jyq.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericMinutes_jyq.Size = new System.Drawing.Size(22, 21);
            this.numericMinutes_jyq.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_jyq.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_jyq.TabIndex = 23;
            // Both spinners sit at y 0 and x 200 and 260, which leaves 38 pixels between the two
            // 22-pixel-wide boxes.
            this.numericMinutes_jyq.Location = new System.Drawing.Point(200, 0);

            this.numericSeconds_jyq = new System.Windows.Forms.NumericUpDown();
            this.numericSeconds_jyq.Size = new System.Drawing.Size(22, 21);
            this.numericSeconds_jyq.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.numericSeconds_jyq.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericSeconds_jyq.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericSeconds_jyq.TabIndex = 24;
            this.numericSeconds_jyq.Location = new System.Drawing.Point(260, 0);

            panel15.Controls.Add(numericMinutes_jyq);
            panel15.Controls.Add(numericSeconds_jyq);
        }
        #endregion

        #region  积压商品设置 窗体元素初始化-----------------------------------
        /// <summary>
        /// Same pattern as NumericScrollBar: two 0–59 spinners at x 200 and 260, added to panel19.
        /// </summary>
        private void CN1kcjy()
        {
            this.numericMinutes_kcsks = new System.Windows.Forms.NumericUpDown();
            this.numericMinutes_kcsks.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numericMinutes_kcsks.Size = new System.Drawing.Size(22, 21);
            this.numericMinutes_kcsks.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_kcsks.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_kcsks.TabIndex = 23;
            this.numericMinutes_kcsks.Location = new System.Drawing.Point(200, 0);

            this.numeric_kcsks = new System.Windows.Forms.NumericUpDown();
            this.numeric_kcsks.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numeric_kcsks.Size = new System.Drawing.Size(22, 21);
            this.numeric_kcsks.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_kcsks.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_kcsks.TabIndex = 24;
            this.numeric_kcsks.Location = new System.Drawing.Point(260, 0);

            panel19.Controls.Add(numericMinutes_kcsks);
            panel19.Controls.Add(numeric_kcsks);
        }
        /// <summary>
        /// Restores the section's default state. checkBox_kcshow_kcjy is checked, radioButton10 and
        /// radioButton12 are turned on, and their partners radioButton11 and radioButton13 are
        /// turned off explicitly, so the result does not depend on automatic radio grouping. dissp2
        /// is called last, once these states are in place.
        /// </summary>
        private void CN2kcjy()
        {
            this.checkBox_kcshow_kcjy.Checked = true;

            radioButton10.Checked = true;
            radioButton12.Checked = true;

            this.radioButton11.Checked = false;
            this.radioButton13.Checked = false;

            dissp2();
        }
        /// <summary>
        /// Subscribes the three change handlers. Each call adds another subscription, so calling
        /// this twice makes every handler run twice per change.
        /// </summary>
        private void AN2kcjy()
        {
            this.checkBox_kcshow_kcjy.CheckedChanged += new System.EventHandler(checkkcjzts);

            this.radioButton10.CheckedChanged += new System.EventHandler(CheckkcjySJ);
            this.radioButton12.CheckedChanged += new System.EventHandler(Checkkcjydate2);
        }
        #endregion

        #region  过量商品设置 窗体元素初始化-----------------------------------
        /// <summary>
        /// Maximum is raised to 365 before Value is set to 240. NumericUpDown rejects a value
        /// outside its current range and its default maximum is 100, so swapping these steps would
        /// throw. Minimum 1 excludes zero.
        /// </summary>
        private void NumericScrollBarglq1()
        {
            this.numeric_glqks = new System.Windows.Forms.NumericUpDown();
            this.numeric_glqks.Maximum = new decimal(new int[] { 365, 0, 0, 0 })
;
            this.numeric_glqks.Size = new System.Drawing.Size(44, 21);
            this.numeric_glqks.Minimum = new decimal(new int[] { 1, 0, 0, 0 })
;
            this.numeric_glqks.Value = new decimal(new int[] { 240, 0, 0, 0 })
;
            this.numeric_glqks.TabIndex = 26;
            this.numeric_glqks.Location = new System.Drawing.Point(80, 5);

            panel22.Controls.Add(numeric_glqks);
        }
        /// <summary>
        /// Two 0–59 spinners placed like the jyq pair, at x 200 and 260, and added to panel25.
        /// </summary>
        private void NumericScrollBarglq2()
        {
            this.numericMinutes_gxhks = new System.Windows.Forms.NumericUpDown();
            this.numericMinutes_gxhks.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numericMinutes_gxhks.Size = new System.Drawing.Size(22, 21);
            this.numericMinutes_gxhks.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_gxhks.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_gxhks.TabIndex = 25;
            this.numericMinutes_gxhks.Location = new System.Drawing.Point(200, 0);

            this.numeric_gxhks = new System.Windows.Forms.NumericUpDown();
            this.numeric_gxhks.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numeric_gxhks.Size = new System.Drawing.Size(22, 21);
            this.numeric_gxhks.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_gxhks.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_gxhks.TabIndex = 26;
            this.numeric_gxhks.Location = new System.Drawing.Point(260, 0);

            panel25.Controls.Add(numericMinutes_gxhks);
            panel25.Controls.Add(numeric_gxhks);
        }
        /// <summary>
        /// Like NumericScrollBarglq2, but numeric_gxh1 allows 0–5000 and no TabIndex is set.
        /// Because both spinners are added to tableLayoutPanel16, the table's cells rather than the
        /// Location values decide where they appear.
        /// </summary>
        private void NumericScrollBarglq3()
        {
            this.numericMinutes_gxh1 = new System.Windows.Forms.NumericUpDown();
            this.numericMinutes_gxh1.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numericMinutes_gxh1.Size = new System.Drawing.Size(22, 21);
            this.numericMinutes_gxh1.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_gxh1.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_gxh1.Location = new System.Drawing.Point(200, 0);

            this.numeric_gxh1 = new System.Windows.Forms.NumericUpDown();
            this.numeric_gxh1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 })
;
            this.numeric_gxh1.Size = new System.Drawing.Size(22, 21);
            this.numeric_gxh1.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_gxh1.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_gxh1.Location = new System.Drawing.Point(260, 0);

            tableLayoutPanel16.Controls.Add(numericMinutes_gxh1);
            tableLayoutPanel16.Controls.Add(numeric_gxh1);
        }
        /// <summary>
        /// Range 1–365 with a starting value of 7; as in NumericScrollBarglq1, Maximum is set
        /// before Value and Minimum 1 excludes zero.
        /// </summary>
        private void NumericScrollBarglq4()
        {
            this.numeric_gxhsj2 = new System.Windows.Forms.NumericUpDown();
            this.numeric_gxhsj2.Maximum = new decimal(new int[] { 365, 0, 0, 0 })
;
            this.numeric_gxhsj2.Size = new System.Drawing.Size(44, 21);
            this.numeric_gxhsj2.Minimum = new decimal(new int[] { 1, 0, 0, 0 })
;
            this.numeric_gxhsj2.Value = new decimal(new int[] { 7, 0, 0, 0 })
;
            this.numeric_gxhsj2.Location = new System.Drawing.Point(75, 5);

        }
        #endregion

        #region  过量商品设置1 窗体元素初始化-----------------------------------
        /// <summary>
        /// SJdown and SJup set the radioButton_sj pair to opposite states and tie t_table_sj's
        /// visibility to radioButton_sj1: the table is shown when that button is checked and hidden
        /// otherwise.
        /// </summary>
        private void SJdown()
        {
            radioButton_sj2.Checked = true;
            radioButton_sj1.Checked = false;
            t_table_sj.Visible = false;
        }
        private void SJup()
        {
            radioButton_sj1.Checked = true;
            radioButton_sj2.Checked = false;
            t_table_sj.Visible = true;
        }
        #endregion

        #region  FIFO商品设置1 窗体元素初始化-----------------------------------
        /// <summary>
        /// Same pairing for the FIFO radios: t_table_FIFO is visible only while radioButton_FIFO1
        /// is checked.
        /// </summary>
        private void clickFIFO1Time()
        {
            radioButton_FIFO1.Checked = true;
            radioButton_FIFO2.Checked = false;
            t_table_FIFO.Visible = true;
        }
        private void clickFIFO2Time()
        {
            radioButton_FIFO1.Checked = false;
            radioButton_FIFO2.Checked = true;
            t_table_FIFO.Visible = false;
        }
        #endregion

        #region  近效期设置 窗体元素初始化-----------------------------------
        /// <summary>
        /// ND_time and ND_noTime tie the jyq spinners to the radioButton12/13 pair: checking
        /// radioButton13 enables both spinners and checking radioButton12 disables them. Both
        /// methods dereference the spinners, so NumericScrollBar must have created them first.
        /// </summary>
        private void ND_time()
        {
            this.radioButton13.Checked = true;
            this.radioButton12.Checked = false;

            this.numericMinutes_jyq.Enabled = true;
            this.numericSeconds_jyq.Enabled = true;
        }
        private void ND_noTime()
        {
            this.radioButton12.Checked = true;
            this.radioButton13.Checked = false;

            this.numericSeconds_jyq.Enabled = false;
            this.numericMinutes_jyq.Enabled = false;
        }
        #endregion

        #region 积压查询 窗体元素初始化-----------------------------------
        /// <summary>
        /// 积压查询 窗体元素初始化
        /// </summary>
        private void dateTimeInput1OPinit()
        {
            // With AllowEmptyState false the input cannot be put into an empty state.
            this.dateTimeInput1.AllowEmptyState = false;
            this.dateTimeInput1.TabIndex = 136;
            this.dateTimeInput1.CustomFormat = "yyyy年-MM月-dd日";
            // CustomFormat takes effect only when Format is Custom; the pattern shows year, month
            // and day, each followed by 年, 月 or 日.
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
        }

        #endregion

        /// <summary>
        /// Aligns three boxes left and then focuses them in turn. Each Focus call moves the focus
        /// on, so textNumBox6, focused last, keeps it if it can take focus.
        /// </summary>
        private void TextFocu1()
        {
            this.textNumBox1.TextAlign = HorizontalAlignment.Left;
            this.textNumBox5.TextAlign = HorizontalAlignment.Left;
            this.textNumBox6.TextAlign = HorizontalAlignment.Left;

            this.textNumBox1.Focus();
            this.textNumBox5.Focus();
            this.textNumBox6.Focus();
        }

        #region
        /// <summary>
        /// Builds the FIFO spinners, both with a 0–59 range, at x 215 and 275 and y 5, and adds
        /// them to panel27. That places them 15 pixels further right and 5 pixels lower than the
        /// other pairs.
        /// </summary>
        private void BTFIFO()
        {
            #region
            this.numericMinutes_fifo = new System.Windows.Forms.NumericUpDown();
            this.numericMinutes_fifo.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numericMinutes_fifo.Size = new System.Drawing.Size(22, 21);
            this.numericMinutes_fifo.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_fifo.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numericMinutes_fifo.TabIndex = 26;
            this.numericMinutes_fifo.Location = new System.Drawing.Point(215, 5);

            this.numeric_fifo = new System.Windows.Forms.NumericUpDown();
            this.numeric_fifo.Maximum = new decimal(new int[] { 59, 0, 0, 0 })
;
            this.numeric_fifo.Size = new System.Drawing.Size(22, 21);
            this.numeric_fifo.Minimum = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_fifo.Value = new decimal(new int[] { 0, 0, 0, 0 })
;
            this.numeric_fifo.TabIndex = 27;
            this.numeric_fifo.Location = new System.Drawing.Point(275, 5);

            panel27.Controls.Add(numericMinutes_fifo);
            panel27.Controls.Add(numeric_fifo);

            #endregion
        }
        #endregion
    } 
}
