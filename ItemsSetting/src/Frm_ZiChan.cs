/*
 * Manages asset records in a read-only grid, with add, copy-add, modify and delete actions. On
 * load, and after every successful change, RefreshData builds a filter from the global payment
 * settings, queries the records and fills the grid one row at a time. Add and Modification open
 * FrmD_InputZiChan with an operator type string and reload the grid unless the dialog is
 * cancelled. Delete asks for confirmation and then calls biz_FinanceRecord.is_删除某一资产. Every action
 * identifies the selected record by the hidden ID column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    /// <summary>
    /// 资产主界面
    /// </summary>
    public class Frm_ZiChan : Frame.FrmBaseFrame
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private DataGridViewTextBoxColumn 资产分类ID;
        private DataGridViewImageColumn 资产分类图片;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 停用;
        private DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Used in user messages and to build the ID cell key, so _strObjectName + "ID" gives
        /// "资产分类ID". Changing this value breaks the cell lookups in Add and Modification.
        /// </summary>
        private string _strObjectName = "资产分类";

        //构造函数
        public Frm_ZiChan()
        {
            InitializeComponent();
        }

        #region Form操作
        /// <summary>
        /// 释放原始资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created container is disposed only on an explicit dispose; the base
            // class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.资产分类ID = new DataGridViewTextBoxColumn();
            this.资产分类图片 = new DataGridViewImageColumn();
            this.名称 = new DataGridViewTextBoxColumn();
            this.金额 = new DataGridViewTextBoxColumn();
            this.停用 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            this.panel_Close.Size = new System.Drawing.Size(134, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(126, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "资产管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(530, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(530, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(530, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.资产分类ID,
            this.资产分类图片,
            this.名称,
            this.金额,
            this.停用,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 50;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(508, 265);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            //
            // 资产分类ID
            //
            this.资产分类ID.DataPropertyName = "资产分类ID";
            this.资产分类ID.HeaderText = "资产分类ID";
            this.资产分类ID.Name = "资产分类ID";
            this.资产分类ID.ReadOnly = true;
            this.资产分类ID.Visible = false;
            //
            // 资产分类图片
            //
            this.资产分类图片.HeaderText = "图片";
            this.资产分类图片.Name = "资产分类图片";
            this.资产分类图片.ReadOnly = true;
            this.资产分类图片.Width = 70;
            //
            // 名称
            //
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 150;
            //
            // 金额
            //
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.Width = 80;
            //
            // 停用
            //
            this.停用.DataPropertyName = "停用";
            this.停用.HeaderText = "停用";
            this.停用.Name = "停用";
            this.停用.ReadOnly = true;
            //
            // 备注
            //
            this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            //
            // Frm_ZiChan
            //
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_ZiChan";
            this.Text = "资产管理";
            this.Load += new System.EventHandler(this.Frm_ZiChan_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

        private void Frm_ZiChan_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation keeps only the designer columns, which RefreshData fills
            // by column name.
            this.dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            dgv_Main.Select();
        }

        #region 主界面操作
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
            dgv_Main.Select();
        }
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
            dgv_Main.Select();
        }
        /// <summary>
        /// When IsCopyNew is false, Temp stays null and the dialog opens empty. When it is true,
        /// the selected record is reloaded and passed in as a template. Both paths use operator
        /// type "增加", so the dialog creates a new record either way.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Finance_ZiChan Temp = null;
            if (IsCopyNew)
            {
                // With no rows or no selected row, the method returns silently without opening the
                // dialog.
                if (this.dgv_Main.Rows.Count < 1)
                    return;
                if (this.dgv_Main.SelectedRows.Count < 1)
                    return;
                string strId = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                Temp = Parameters.biz_Finance_ZiChan.Query_oByID(strId);
                if (Temp == null)
                {
                    MessageBox.Show("未找到所选" + _strObjectName + "，请刷新后重试！");
                    return;
                }
            }
            Common.FrmD_InputZiChan oFrmD_Register = new Common.FrmD_InputZiChan();
            oFrmD_Register._oFinance_ZiChan = Temp;
            oFrmD_Register._strOperatorType = "增加";
            // Any result other than Cancel is treated as a saved change and triggers a reload.
            if (oFrmD_Register.ShowDialog() == DialogResult.Cancel)
                return;
            RefreshData();
        }
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
            dgv_Main.Select();
        }
        private void Modification()
        {
            if (this.dgv_Main.Rows.Count < 1)
                return;
            if (this.dgv_Main.SelectedRows.Count < 1)
                return;
            string strId = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            // The record is re-read by ID rather than taken from the grid, so a row deleted since
            // the last refresh produces the "not found" message.
            Parameters.o_Finance_ZiChan oTemp = Parameters.biz_Finance_ZiChan.Query_oByID(strId);
            if (oTemp == null)
            {
                MessageBox.Show("未找到所选" + _strObjectName + "，请刷新后重试！");
                return;
            }
            // Records whose category is 微信支付 or 固定资产 are refused before the edit dialog opens.
            if (oTemp.资产类别 == "微信支付" || oTemp.资产类别 == "固定资产")
            {
                MessageBox.Show("固定资产信息，不允许修改！");
                return;
            }

            FrmD_InputZiChan oFrmD_Register = new FrmD_InputZiChan();
            oFrmD_Register._oFinance_ZiChan = oTemp;
            oFrmD_Register._strOperatorType = "修改";
            if (oFrmD_Register.ShowDialog() == DialogResult.Cancel)
                return;
            RefreshData();
        }
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // Focus moves to the grid before the checks, so focus returns there even when nothing
            // is deleted.
            dgv_Main.Select();
            if (this.dgv_Main.Rows.Count < 1)
                return;
            if (this.dgv_Main.SelectedRows.Count < 1)
                return;

            if (MessageBox.Show("确定删除" + _strObjectName + this.dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString() + "吗？", "删除", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The hidden ID cell is converted through DataType helpers into the int the delete
            // call expects.
            int n删除对象ID = DataType.strToInt(DataType.string_from_obj(this.dgv_Main.SelectedRows[0].Cells["资产分类ID"].Value));

            string strMessage = Parameters.biz_FinanceRecord.is_删除某一资产(n删除对象ID);
            // An empty string means the delete succeeded; any other text is the reason it failed,
            // and the grid is not refreshed.
            if (strMessage != "")
            {
                MessageBox.Show(strMessage);
                return;
            }

            RefreshData();
        }
        private void RefreshData()
        {
            //刷新数据，重新获取集合。
            string strCond = "资产类别 <> '微信支付' and 资产类别 <> '支付宝支付'";
            // With WeChat enabled and Alipay disabled, the condition reads "... <> '微信支付' and ...
            // <> '支付宝支付' or 资产类别 = '微信支付'". Because "and" binds before "or", this keeps all other
            // categories plus the WeChat records.
            if (Frame.global_Set.payment.wx_启用微信支付)
                strCond += " or 资产类别 = '微信支付'";
            if (Frame.global_Set.payment.ali_启用支付宝支付)
                strCond += " or 资产类别 = '支付宝支付'";
            // The grid is cleared before querying, so a null or empty result leaves it empty.
            this.dgv_Main.Rows.Clear();
            Parameters.os_Finance_ZiChan oSets = (Parameters.os_Finance_ZiChan)Parameters.biz_Finance_ZiChan.Query_osByCond(strCond);
            if (oSets == null)
            {
                this.dgv_Main.Rows.Clear();
                return;
            }

            if (oSets.objs != null)
            {
                if (oSets.objs.Length > 0)
                {
                    //设置数据。
                    Parameters.o_Finance_ZiChan[] oTemps = oSets.objs;
                    for (int i = 0; i < oTemps.Length; i++)
                    {
                        Parameters.o_Finance_ZiChan oTemp = oTemps[i];
                        int nIndex = this.dgv_Main.Rows.Add();
                        this.dgv_Main.Rows[nIndex].Cells["名称"].Value = oTemp.名称;
                        this.dgv_Main.Rows[nIndex].Cells["备注"].Value = oTemp.备注;
                        this.dgv_Main.Rows[nIndex].Cells["金额"].Value = oTemp.金额;
                        // A 停用 value of 1 displays as 是; any other value displays as 否.
                        this.dgv_Main.Rows[nIndex].Cells["停用"].Value = oTemp.停用 == 1 ? "是" : "否";
                        this.dgv_Main.Rows[nIndex].Cells["资产分类ID"].Value = oTemp.资产分类ID;
                        // The image cell gets the resource looked up from the record's 图片编号.
                        this.dgv_Main.Rows[nIndex].Cells["资产分类图片"].Value = Common.CommonBiz.GetImageResource(oTemp.图片编号);
                    }
                    return;
                }
            }
            // Reached when objs is null or has no elements.
            this.dgv_Main.Rows.Clear();
            return;
        }

        #endregion

        #region 选择changed
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region 事件函数
        /// <summary>
        /// A double-click on a cell runs the same path as the modify button, so the same category
        /// restriction applies.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
        #endregion
    }
}
