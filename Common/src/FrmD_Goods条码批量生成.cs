/*
 * Assigns newly generated barcodes to a batch of goods, either every stored good or the caller's
 * list_goods, and can overwrite barcodes that already exist. On OK, it collects the goods, picks a
 * starting sequence number and checks that the last number still fits the goods rule's digit
 * count. It then formats one barcode per good and saves them all in a single call. The caller sets
 * list_goods before showing the dialog; it is read only when the 当前显示 range is chosen.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public class FrmD_Goods条码批量生成 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品范围;
        private DevComponents.Editors.ComboItem cbi_所有商品;
        private DevComponents.Editors.ComboItem cbi_当前显示;
        private System.Windows.Forms.CheckBox chk_条码;

        /// <summary>
        /// Goods currently shown by the caller; used only for the 当前显示 range.
        /// </summary>
        public List<o_Goods> list_goods;
        public FrmD_Goods条码批量生成()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.cb_商品范围 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_所有商品 = new DevComponents.Editors.ComboItem();
            this.cbi_当前显示 = new DevComponents.Editors.ComboItem();
            this.chk_条码 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 95);
            this.panel_Bottom.Size = new System.Drawing.Size(431, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(190, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(431, 40);
            this.lb_Caption.Text = "商品条码批量生成";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(334, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(431, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_条码);
            this.panel_Main.Controls.Add(this.cb_商品范围);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(431, 139);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_商品范围, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_条码, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "商品范围:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_商品范围
            // 
            this.cb_商品范围.DisplayMember = "Text";
            this.cb_商品范围.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_商品范围.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品范围.FormattingEnabled = true;
            this.cb_商品范围.ItemHeight = 17;
            this.cb_商品范围.Items.AddRange(new object[] {
            this.cbi_所有商品,
            this.cbi_当前显示});
            this.cb_商品范围.Location = new System.Drawing.Point(115, 25);
            this.cb_商品范围.Name = "cb_商品范围";
            this.cb_商品范围.Size = new System.Drawing.Size(209, 23);
            this.cb_商品范围.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_商品范围.TabIndex = 31;
            // 
            // cbi_所有商品
            // 
            this.cbi_所有商品.Text = "所有商品";
            // 
            // cbi_当前显示
            // 
            this.cbi_当前显示.Text = "当前显示";
            // 
            // chk_条码
            // 
            this.chk_条码.AutoSize = true;
            this.chk_条码.BackColor = System.Drawing.Color.Transparent;
            this.chk_条码.Location = new System.Drawing.Point(115, 54);
            this.chk_条码.Name = "chk_条码";
            this.chk_条码.Size = new System.Drawing.Size(222, 18);
            this.chk_条码.TabIndex = 45;
            this.chk_条码.Text = "重新生成全部条码(覆盖原有条码)";
            this.chk_条码.UseVisualStyleBackColor = false;
            // 
            // FrmD_Goods条码批量生成
            // 
            this.ClientSize = new System.Drawing.Size(431, 179);
            this.Name = "FrmD_Goods条码批量生成";
            this.Text = "商品条码批量生成";
            this.Load += new System.EventHandler(this.FrmD_Goods条码批量生成_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Index 0 is cbi_所有商品, so the dialog starts on the all-goods range.
            this.cb_商品范围.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Goods[] dataList = get要生成条码商品();
            if (dataList == null || dataList.Length == 0)
            {
                MessageBox.Show("无记录可生成");
                return;
            }
            int start = getStartNumber();
            // The last number used is start - 1 + count; for example, start 5 with 3 goods gives
            // 7, which is checked against the rule's digit count.
            if (!Biz_Goods条码规则.is验证数字位数(start - 1 + dataList.Length, Biz_Goods条码规则.get_商品规则()))
            {
                MessageBox.Show("条码数字位数超出规则范围!");
                return;
            }
            for (int i = 0; i < dataList.Length; i++)
            {
                o_Goods _Goods = dataList[i];
                // With UseMultiCode set to 1, the barcode is wrapped in commas, e.g. ",code,".
                if (global_Set.UseMultiCode == 1)
                {
                    _Goods.条码 = "," + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), start + i) + ",";
                }
                else
                {
                    _Goods.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), start + i);
                }
            }
            if (biz_Goods.modify条码ById(dataList))
            {
                MessageBox.Show(dataList.Length + "  生成条码保存并处理完成!");
                this.DialogResult = DialogResult.OK;
                return;
            }
            // Keeps the dialog open after a failed save so the user can retry.
            DialogResult = DialogResult.None;
            MessageBox.Show("生成条码保存失败!");
        }



        /// <summary>
        /// Restarts at 1 only when all goods are regenerated. Otherwise it reads the barcode of the
        /// first row matching the rule's today condition, extracts its number and continues after
        /// it; an extracted 41 gives 42. A null DataSet falls back to 1.
        /// </summary>
        int getStartNumber()
        {
            int startNu = -1;
            string strWhere = "";
            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                if (chk_条码.Checked)
                {
                    startNu = 1;
                }
            }
            if (startNu != -1)
            {
                return startNu;
            }
            startNu = 1;
            strWhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
            db_Goods db = new db_Goods();
            DataSet ds = db.SelectByCond(strWhere);
            if (ds != null)
            {
                int i = DataType.strToInt(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));
                i++;
                startNu = i;
            }
            return startNu;
        }

        o_Goods[] get要生成条码商品()
        {
            o_Goods[] dataList = null;
            if (cb_商品范围.SelectedItem.ToString() == "当前显示")//当前显示
            {
                if (chk_条码.Checked)
                {
                    dataList = list_goods.ToArray();
                }
                else
                {
                    List<o_Goods> list = new List<o_Goods>();
                    // Without overwrite, only goods whose trimmed barcode is empty or "商品已删除" are
                    // kept.
                    foreach (  o_Goods item in list_goods )
                    {
                        if (item.条码.Trim() =="")
                        {
                            list.Add(item);
                            continue;
                        }
                        if (item.条码.Trim() == "商品已删除")
                        {
                            //允许赋新条码
                            list.Add(item);
                            continue;
                        }
                    }
                    dataList = list.ToArray();
                }
            }
            if (cb_商品范围.SelectedItem.ToString() == "所有商品") //所有商品
            {
                // An empty filter queries goods for overwriting, while "无条码" asks for goods
                // without a barcode; a null result leaves dataList null, which btn_Ok_Click
                // reports as nothing to generate.
                string str条码 = chk_条码.Checked ? "" : "无条码";
                os_Goods arr = biz_Goods.QueryBy条码(str条码);
                if (arr != null)
                {
                    dataList = arr.objs;
                }
            }
            return dataList;
        }
    }
}
