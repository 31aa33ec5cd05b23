/*
 * Implements a query window for operator records that shows the same result set both in a grid tab
 * and in a list-view tab. Every refresh goes through setListViewAndcount, which builds a filter
 * from the name and input-code boxes, loads a DataSet and passes it to both views. The add,
 * copy-add, edit and delete buttons take the selected record's ID from whichever tab is active,
 * look the record up, and refresh only after the dialog or delete succeeds. The choice between the
 * grid and the list view is read from and written back to a registry setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Frame;
using RightManage.Properties;

namespace RightManage
{
	/// <summary>
	/// FrmQ_Operator 的摘要说明。
	/// </summary>
	public partial class FrmQ_Operator : FrmBaseFrame
	{
		public FrmQ_Operator()
		{
            // _strObjectName feeds the grid's ID column name, the message texts and the total
            // label, so every lookup and message in this form depends on it.
            _strObjectName = "操作员";
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
        }

        private void FrmQ_Operator_Load(object sender, EventArgs e)
        {
            // Columns are defined in the designer, so the bound table's extra fields do not create
            // new columns.
            this.dgv_Main.AutoGenerateColumns = false;
            InitImageList();
            // The stored value decides which tab and which toggle button appear first; anything
            // other than "True" falls to the else branch.
            string strStyle = CommonX.LoadReg("LiQueryStyle", "图表切换", "是否使用表格查询", "True");
            if (strStyle == "True")
            {
                this.btn_图形.Visible = true;
                this.btn_表格.Visible = false;
                this.tabControl1.SelectedTab = this.tabItem_图形;
            }
            else
            {
                this.btn_图形.Visible = false;
                this.btn_表格.Visible = true;
                this.tabControl1.SelectedTab = this.tabItem_表格;
            }
            // This is set only after the tab choice is applied.
            _IsInitOk = true;
            // With the delete button hidden, the password-reset button moves into its place.
            if (this.btn_删除.Visible == false)
            {
                this.btn_密码置空.Location = new Point(this.btn_删除.Location.X, this.btn_删除.Location.Y);
            }
        }
        private void FrmQ_Operator_Shown(object sender, EventArgs e)
        {
            // The first query runs here rather than in Load, so the form is already on screen when
            // data loads.
            setListViewAndcount();
        }
		private void btn_查询_Click(object sender, EventArgs e)
		{
			setListViewAndcount();
		}

		private void btn_新增_Click(object sender, EventArgs e)
		{
			Add(false);
		}

		private void btn_复制新增_Click(object sender, System.EventArgs e)
		{
			Add(true);
		}

		/// <summary>
		/// When IsCopyNew is false, oResult stays null and the dialog opens empty in "录入" mode.
		/// When it is true, the selected record is loaded first so the dialog starts from a copy of
		/// its values.
		/// </summary>
		private void Add(bool IsCopyNew)
		{
			Parameters.o_Operator oResult = null;
            string ID = "";
            FrmD_InputOperator frm;
            if (IsCopyNew)
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (dgv_Main.Rows.Count < 1) return;
                    if (dgv_Main.SelectedRows.Count < 1) return;
                    // The grid column must be named _strObjectName + "ID", or this lookup fails.
                    ID = dgv_Main.SelectedRows[0].Cells[_strObjectName+"ID"].Value.ToString();
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    // In the list view, each item's Tag holds the record ID, so Tag.ToString()
                    // gives the key passed to Query_oByID.
                    if (lstv_顾客.Items.Count < 1) return;
                    if (lstv_顾客.SelectedItems.Count < 1) return;
                    ID = lstv_顾客.SelectedItems[0].Tag.ToString();
                }
                oResult = Parameters.biz_Operator.Query_oByID(ID);
                if (oResult == null)
                {
                    MessageBox.Show("未找到所选" + _strObjectName + "的信息！");
                    return;
                }
            }
            frm = new FrmD_InputOperator();
            frm._oOperator = oResult;
            frm._strOperatorType = "录入";
            // A cancelled dialog returns without refreshing, so the views are reloaded only after
            // a save.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            setListViewAndcount();
		}

		/// <summary>
		/// Editing reads the ID the same way as copy-add. The dialog then opens in "修改" mode on the
		/// fetched record, and the views reload unless it is cancelled.
		/// </summary>
		private void btn_修改_Click(object sender, EventArgs e)
		{
            string ID = "";
            Parameters.o_Operator oResult = null;
            FrmD_InputOperator frm;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                ID = dgv_Main.SelectedRows[0].Cells[_strObjectName+"ID"].Value.ToString();
                oResult = Parameters.biz_Operator.Query_oByID(ID);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1) return;
                if (lstv_顾客.SelectedItems.Count < 1) return;
                ListViewItem lsvItem = lstv_顾客.SelectedItems[0];
                ID = lsvItem.Tag.ToString();
                oResult = Parameters.biz_Operator.Query_oByID(ID);
            }
            if (oResult == null)
            {
                MessageBox.Show("未找到所选" + _strObjectName + "的信息！");
                return;
            }
			frm = new FrmD_InputOperator();
            frm._oOperator = oResult;
            frm._strOperatorType = "修改";
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            setListViewAndcount();
		}
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            string Id = "";
            Parameters.o_Operator oResult = null;
            if(tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                Id = dgv_Main.SelectedRows[0].Cells[_strObjectName+"ID"].Value.ToString();
                oResult = Parameters.biz_Operator.Query_oByID(Id);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1) return;
                if (lstv_顾客.SelectedItems.Count < 1) return;
                Id = lstv_顾客.SelectedItems[0].Tag.ToString();
                oResult = Parameters.biz_Operator.Query_oByID(Id);
            }
            // Unlike editing, a missing record here just returns without any message.
            if (oResult == null) { return; }
            if (MessageBox.Show("你确定要删除这个" + _strObjectName + oResult.姓名 + "吗？", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Id is the value read from the grid cell or list item above, not a field of oResult.
            if (Parameters.biz_Operator.Delete(Id) == false)
			{
				MessageBox.Show("删除出错!");
				return;
			}
            setListViewAndcount();
        }
        public void setListViewAndcount()
        {
            // Both views get the same DataSet object, so grid and list view show one query result.
            DataSet ds = null;
            ds = getOperatorDataSet();
            refresh_List操作员(ds);
            RefreshData(ds);
        }

        /// <summary>
        /// 查询并返回查询结果
        /// </summary>
        /// <returns></returns>
        public DataSet getOperatorDataSet()
        {
            string sql = getSQL();
            Parameters.db_Operator db = new Parameters.db_Operator();
            return db.SelectAllByCond(sql);
        }

        /// <summary>
        /// The filter is returned without a WHERE keyword. "1=1 " lets each condition start with "
        /// and ". The name matches anywhere in the text, and the input code matches only as a
        /// prefix. Single quotes are doubled, so the name O'Neil gives " and 姓名 like '%O''Neil%' ".
        /// </summary>
        private string getSQL()
        {
            string sql = "1=1 ";
            if (txt_姓名.Text.Trim() != "")
            {
                sql += " and 姓名 like '%" + txt_姓名.Text.Trim().Replace("'", "''") + "%' ";
            }

            if (txt_输入码.Text.Trim() != "")
            {
                sql += " and 输入码 like '" + txt_输入码.Text.Trim().Replace("'", "''") + "%' ";
            }
            return sql;
        }

        private void RefreshData(DataSet ds)
        {
            // A null DataSet clears the grid and the total instead of throwing on Tables[0].
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                return;
            }
            
            this.dgv_Main.DataSource = ds.Tables[0];
            // The total is counted from the grid's rows after binding, for example "操作员数：5" for
            // five rows.
            this.txt_合计.Text = _strObjectName + "数：" + this.dgv_Main.Rows.Count.ToString();
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit button's handler runs, so a double-click follows the same lookup and dialog
            // path as the button.
            btn_修改.PerformClick();
        }

        private void InitImageList()
        {
            Image img;

            // Color depth is set before any image is added. Each image is then stored under a
            // string key, so items can refer to it by name.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            img = (Image)Resources.ResourceManager.GetObject("Pic_21_Small");
            imageListMain.Images.Add("Normal", img);

            img = (Image)Resources.ResourceManager.GetObject("Pic_01_Small");
            imageListMain.Images.Add("HalfPass", img);

            img = (Image)Resources.ResourceManager.GetObject("Pic_66_Small");
            imageListMain.Images.Add("Pass", img);

            img = (Image)Resources.ResourceManager.GetObject("Pic_40_Small");
            imageListMain.Images.Add("Icon1", img);
        }

        /// <summary>
        /// After the switch, "False" is saved, so the next Load takes the else branch and opens on
        /// the grid tab again.
        /// </summary>
        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem_表格;
            this.btn_图形.Visible = false;
            btn_表格.Visible = !btn_图形.Visible;
            CommonX.SaveReg("LiQueryStyle", "图表切换", "是否使用表格查询", btn_图形.Visible ? "True" : "False");
        }

	}
}
