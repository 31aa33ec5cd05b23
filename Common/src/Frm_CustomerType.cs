/*
 * Edits customer types in one dialog. The grid is bound to all types, and selecting a row copies
 * its name and discount into the edit boxes. 新增 saves the box contents with ID 0, 修改 saves them
 * under the selected row's ID, and 删除 asks for confirmation first. Save and delete return a
 * string: an empty string is success and reloads the list, while any other text is shown as a
 * message.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 顾客类型管理：列出顾客类型，可新增、修改（名称与折扣）和删除。
    /// 保存与删除的规则在 biz_CustomerType (保存顾客类型 / 删除顾客类型)。
    /// </summary>
    public class Frm_CustomerType : Frame.FrmBaseDialog
    {
        private DataGridView dgv_Main;
        private Panel panel_Edit;
        private Label lb_类型名称;
        private TextBox txt_类型名称;
        private Label lb_折扣;
        private TextBox txt_折扣;
        private Button btn_新增;
        private Button btn_修改;
        private Button btn_删除;

        public Frm_CustomerType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按ID取顾客类型；没有时为 null。
        /// </summary>
        public static o_CustomerType get_oCustomerType(string str_顾客类型ID)
        {
            return biz_CustomerType.Query_oByID(str_顾客类型ID);
        }

        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            Refresh_List();
        }

        private void Refresh_List()
        {
            os_CustomerType os = biz_CustomerType.QueryAll();
            // The grid binds to the objs list directly; a null result clears it.
            dgv_Main.DataSource = (os == null) ? null : os.objs;
        }

        /// <summary>
        /// The type in the selected row, or null when no row is selected.
        /// </summary>
        private o_CustomerType get_当前类型()
        {
            if (dgv_Main.CurrentRow == null)
            {
                return null;
            }
            // Yields null as well when the bound item is not an o_CustomerType.
            return dgv_Main.CurrentRow.DataBoundItem as o_CustomerType;
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            o_CustomerType o = get_当前类型();
            if (o == null)
            {
                // With no current row the edit boxes keep their previous text.
                return;
            }
            txt_类型名称.Text = o.类型名称;
            txt_折扣.Text = o.折扣.ToString();
        }

        private void Save(int int_顾客类型ID)
        {
            o_CustomerType o = new o_CustomerType();
            o.顾客类型ID = int_顾客类型ID;
            o.类型名称 = txt_类型名称.Text.Trim();
            // The discount text is parsed by DataType.strToDecimal; this form does no range check
            // of its own.
            o.折扣 = Frame.DataType.strToDecimal(txt_折扣.Text);

            string str = biz_CustomerType.保存顾客类型(o);
            // On failure the list is not reloaded, so the typed values stay for correction.
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }
            Refresh_List();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Save(0);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_CustomerType o = get_当前类型();
            if (o == null)
            {
                return;
            }
            // Overwrites the selected type's name and discount with the current box contents.
            Save(o.顾客类型ID);
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_CustomerType o = get_当前类型();
            if (o == null)
            {
                return;
            }
            // Any answer other than OK cancels the delete.
            if (MessageBox.Show("是否删除顾客类型【" + o.类型名称 + "】？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            string str = biz_CustomerType.删除顾客类型(o.顾客类型ID);
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }
            Refresh_List();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DataGridView();
            this.panel_Edit = new Panel();
            this.lb_类型名称 = new Label();
            this.txt_类型名称 = new TextBox();
            this.lb_折扣 = new Label();
            this.txt_折扣 = new TextBox();
            this.btn_新增 = new Button();
            this.btn_修改 = new Button();
            this.btn_删除 = new Button();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_Edit);
            this.panel_Main.Controls.SetChildIndex(this.panel_Edit, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.SelectionChanged += new EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // panel_Edit
            // 
            this.panel_Edit.Controls.Add(this.lb_类型名称);
            this.panel_Edit.Controls.Add(this.txt_类型名称);
            this.panel_Edit.Controls.Add(this.lb_折扣);
            this.panel_Edit.Controls.Add(this.txt_折扣);
            this.panel_Edit.Controls.Add(this.btn_新增);
            this.panel_Edit.Controls.Add(this.btn_修改);
            this.panel_Edit.Controls.Add(this.btn_删除);
            this.panel_Edit.Dock = DockStyle.Top;
            this.panel_Edit.Height = 40;
            this.panel_Edit.Name = "panel_Edit";
            // 
            // lb_类型名称
            // 
            this.lb_类型名称.AutoSize = true;
            this.lb_类型名称.Location = new System.Drawing.Point(8, 12);
            this.lb_类型名称.Text = "类型名称:";
            // 
            // txt_类型名称
            // 
            this.txt_类型名称.Location = new System.Drawing.Point(80, 8);
            this.txt_类型名称.Size = new System.Drawing.Size(140, 23);
            this.txt_类型名称.TabIndex = 1;
            // 
            // lb_折扣
            // 
            this.lb_折扣.AutoSize = true;
            this.lb_折扣.Location = new System.Drawing.Point(232, 12);
            this.lb_折扣.Text = "折扣:";
            // 
            // txt_折扣
            // 
            this.txt_折扣.Location = new System.Drawing.Point(276, 8);
            this.txt_折扣.Size = new System.Drawing.Size(70, 23);
            this.txt_折扣.TabIndex = 2;
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(360, 7);
            this.btn_新增.Size = new System.Drawing.Size(64, 25);
            this.btn_新增.TabIndex = 3;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(430, 7);
            this.btn_修改.Size = new System.Drawing.Size(64, 25);
            this.btn_修改.TabIndex = 4;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(500, 7);
            this.btn_删除.Size = new System.Drawing.Size(64, 25);
            this.btn_删除.TabIndex = 5;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            // 
            // Frm_CustomerType
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Name = "Frm_CustomerType";
            this.Text = "顾客类型";
            this.lb_Caption.Text = "顾客类型";
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.Load += new EventHandler(this.Frm_CustomerType_Load);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Edit.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
