/*
 * Dialog that lets the user tick which fields an Excel import uses and whether pinyin codes are
 * generated automatically. On load it fills the checked list from the values biz_Enum.QueryAll
 * returns for Type_导入字段 and pre-ticks entries by position. On OK it joins the ticked items'
 * display text into a comma-separated string in _str_字段列表 and copies the checkbox into
 * _Is_自动生成拼音码, and callers read these public fields once the dialog closes. Selecting the 商家编码
 * entry ticks index 7 if 商家编码 is not already ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 选择Excel导入时使用的字段
    /// </summary>
    public class FrmD_LoadExcel_防重复字段 : FrmBaseDialog
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_LoadExcel_防重复字段()
        {
            InitializeComponent();
            _str_字段列表 = "";
            _height_缩放值 = 160;
            _Is_自动生成拼音码 = true;
        }
        #endregion

        #region 变量定义

        /// <summary>
        /// 字段串
        /// </summary>
        public string _str_字段列表;

        /// <summary>
        /// 是否自动生成拼音码
        /// </summary>
        public bool _Is_自动生成拼音码;

        /// <summary>
        /// 高度缩放值
        /// </summary>
        private int _height_缩放值;
        private System.ComponentModel.IContainer components;
        private CheckedListBox list_字段列表;
        private Label lb_说明;
        private CheckBox chk_自动生成拼音码;
        private Label label32;
        #endregion

        #region 加载设置

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmD_LoadExcel_防重复字段_Load(object sender, EventArgs e)
        {
            // The result is cast to os_Enum, and its objs items supply display text through
            // DisplayMember and a value through SelectedValue.
            os_Enum o = (os_Enum)biz_Enum.QueryAll(typeof(Type_导入字段));

            if (o != null)
            {
                list_字段列表.DataSource = o.objs;
                list_字段列表.DisplayMember = "DisplayMember";
                list_字段列表.ValueMember = "SelectedValue";

                list_字段列表.SelectedIndex = 0;
            }

            // Defaults are set by position (0, 1, 2, 3, 6, 7), so the list must hold at least
            // eight entries in this order.
            list_字段列表.SetItemChecked(0, true);
            list_字段列表.SetItemChecked(1, true);
            list_字段列表.SetItemChecked(3, true);
            list_字段列表.SetItemChecked(2, true);
            list_字段列表.SetItemChecked(6, true);
            list_字段列表.SetItemChecked(7, true);
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 确定
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Reset first so a repeated OK click does not append to the previous result.
            _str_字段列表 = "";

            foreach (object o in list_字段列表.CheckedItems)
            {
                // Each item adds a leading comma: ticking A and B gives ",A,B", which the Trim
                // below turns into "A,B".
                _str_字段列表 = _str_字段列表 + "," + list_字段列表.GetItemText(o);
            }

            if (_str_字段列表 == "")
            {
                MessageBox.Show("请选择导入字段");
                list_字段列表.Focus();
                // Setting DialogResult to None after the click keeps the dialog open.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Only read once at least one field is ticked.
            _Is_自动生成拼音码 = chk_自动生成拼音码.Checked;

            _str_字段列表 = _str_字段列表.Trim(',');
        }
        #endregion

        #region 单击选中

        /// <summary>
        /// list选择
        /// </summary>
        private void list_字段列表_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckedListBox list = (CheckedListBox)sender;

            if (((o_Enum)list_字段列表.SelectedItem).SelectedValue == (int)Type_导入字段.商家编码)
            {
                bool Is_选择商家编码 = false;

                foreach (object o in list_字段列表.CheckedItems)
                {
                    // This match works only when an item's display text equals the enum member
                    // name.
                    if (list_字段列表.GetItemText(o) == Type_导入字段.商家编码.ToString())
                    {
                        Is_选择商家编码 = true;
                        break;
                    }
                }

                if (Is_选择商家编码 == false)
                {
                    // Ticks the entry at index 7, one of the load-time defaults, then explains why
                    // in a message.
                    list_字段列表.SetItemChecked(7, true);
                    MessageBox.Show("由于该类目显示未根据商品的商家编码，商品名称，类目名称，规格代码匹配(赠品 除外)，请选择品名显示在表格");
                }
            }
        }

        #endregion

        #region 释放资源

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 代码由插件自动生成，请勿修改

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.list_字段列表 = new System.Windows.Forms.CheckedListBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.chk_自动生成拼音码 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(415, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(174, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(415, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(325, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(415, 40);
            this.lb_Caption.Text = "商品对应字段";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label32);
            this.panel_Main.Controls.Add(this.chk_自动生成拼音码);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.list_字段列表);
            this.panel_Main.Size = new System.Drawing.Size(415, 271);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.list_字段列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动生成拼音码, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label32, 0);
            // 
            // list_字段列表
            // 
            this.list_字段列表.CheckOnClick = true;
            this.list_字段列表.FormattingEnabled = true;
            this.list_字段列表.Location = new System.Drawing.Point(70, 55);
            this.list_字段列表.Name = "list_字段列表";
            this.list_字段列表.Size = new System.Drawing.Size(284, 148);
            this.list_字段列表.TabIndex = 6;
            this.list_字段列表.SelectedValueChanged += new System.EventHandler(this.list_字段列表_SelectedValueChanged);
            // 
            // lb_说明
            // 
            this.lb_说明.Location = new System.Drawing.Point(67, 33);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(353, 22);
            this.lb_说明.TabIndex = 7;
            this.lb_说明.Text = "请选择需要导入的字段";
            this.lb_说明.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_自动生成拼音码
            // 
            this.chk_自动生成拼音码.AutoSize = true;
            this.chk_自动生成拼音码.Checked = true;
            this.chk_自动生成拼音码.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_自动生成拼音码.Location = new System.Drawing.Point(51, 12);
            this.chk_自动生成拼音码.Name = "chk_自动生成拼音码";
            this.chk_自动生成拼音码.Size = new System.Drawing.Size(124, 18);
            this.chk_自动生成拼音码.TabIndex = 8;
            this.chk_自动生成拼音码.Text = "自动生成拼音码";
            this.chk_自动生成拼音码.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.Gray;
            this.label32.Location = new System.Drawing.Point(68, 207);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(329, 12);
            this.label32.TabIndex = 101;
            this.label32.Text = "‘商家编码’即为本公司的ERP编号";
            // 
            // FrmD_LoadExcel_防重复字段
            // 
            this.ClientSize = new System.Drawing.Size(415, 311);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_LoadExcel_防重复字段";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_LoadExcel_防重复字段_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
