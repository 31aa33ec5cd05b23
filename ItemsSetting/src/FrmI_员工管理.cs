/*
 * Shows employees in two synchronized views, a picture list grouped by sex and a grid, filtered by
 * the checked role button. Load restores the view stored through CommonX and sets _IsInitOk last,
 * so the refresh methods do nothing until then and the first data arrives in Shown.
 * setListViewAndcount runs one query and feeds both views. Edit, add, copy-add and delete each end
 * by reloading through it, unless the dialog is cancelled or the delete is refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        public FrmI_员工管理()
        {
            InitializeComponent();   
        }

        /// <summary>
        /// Grid columns must already exist, because AutoGenerateColumns is off. Any stored value
        /// other than "图形" opens the table tab.
        /// </summary>
        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            InitImageList();
            btn_图形.Checked = true;
            string type = CommonX.LoadReg("员工管理界面", "默认型式", "员工资料", "图形");
            if (type == "图形")
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
            _IsInitOk = true;
        }

        /// <summary>
        /// Shown fires after Load, so _IsInitOk is already true and the views fill here.
        /// </summary>
        private void FrmI_员工管理_Shown(object sender, EventArgs e)
        {
          setListViewAndcount();
        }

        /// <summary>
        /// Both views come from one DataSet, so their contents match. Each successful edit, add and
        /// delete calls this.
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds= getEmployeeDataSet();
            refresh_List员工(ds);
            RefreshData(ds);
        }

        /// <summary>
        /// The text from cond_条件 goes to db_Employee.SelectByCond unchanged, including the empty
        /// text for 全部.
        /// </summary>
        public DataSet getEmployeeDataSet()
        {
            string cond = "";
            cond = cond_条件();
            db_Employee db = new db_Employee();
            return db.SelectByCond(cond);
        }

        /// <summary>
        /// The condition of the checked role button: storekeepers, salesmen or buyers hold the
        /// stock, sales or purchase right; 全部 lists every employee.
        /// </summary>
        private string cond_条件()
        {
            if (rb_库管员.Checked) return "库存管理权=1";
            if (rb_业务员.Checked) return "销售管理权=1";
            if (rb_采购员.Checked) return "采购管理权=1";
            return "";
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons of a change raise this; only the one turned on reloads.
            if (((RadioButton)sender).Checked) setListViewAndcount();
        }
        /// <summary>
        /// Only the first table is bound. For example, 12 rows show "总数量:12". A null set clears the
        /// grid and the total.
        /// </summary>
        private void RefreshData(DataSet ds)
        {
            if (!_IsInitOk) return;
            if (ds == null) dgv_Main.DataSource = null;
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                txt_合计.Text = "总数量:" + ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                txt_合计.Text = "";
            }
        }

        /// <summary>
        /// Takes the 员工ID of the first selected row and reloads the employee through biz_Employee
        /// before editing. Any dialog result other than Cancel reloads both views.
        /// </summary>
        private void Modification_表格()
        {
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.SelectedRows.Count < 1) return;
            string prono = dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString();

            o_Employee o = null;
            o = biz_Employee.Query_oByID(prono);
            if (o == null)
            {
                MessageBox.Show("未找到该员工资料!");
                return;
            }
            FrmD_InputEmployee f = new FrmD_InputEmployee();
            f._oEmployee = o;
            f._strOperatorType = "编辑";
            f.Text = "员工资料";
            
            if (f.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
        }
        /// <summary>
        /// Any answer other than Cancel deletes. The shown name comes from the 姓名 cell, and the
        /// 员工ID cell is converted to int.
        /// </summary>
        private void delete_表格()
        {
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.SelectedRows.Count < 1) return;
            if (MessageBox.Show("确定要删除员工" + dgv_Main.SelectedRows[0].Cells["姓名"].Value.ToString() + "吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                // Non-empty text is a refusal, which is shown and leaves the list unrefreshed.
                int a = Convert.ToInt32(dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString());
                string content = biz_Employee.删除员工信息(a);
                if (content != "")
                {
                    MessageBox.Show(content);
                    return;
                }
                setListViewAndcount();           
            }
        }

        /// <summary>
        /// Edits the selected row through Modification_表格, not the row index carried in e.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification_表格();
        }

        /// <summary>
        /// The second button is set to the opposite of the first, so exactly one stays checked. The
        /// saved value is what Load reads on the next open.
        /// </summary>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("员工管理界面", "默认型式", "员工资料", btn_图形.Checked ? "图形" : "表格");
        }

        /// <summary>
        /// Mirror of btn_图形_Click for the table view. It stores "表格".
        /// </summary>
        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            btn_表格.Checked = !btn_图形.Checked;
            CommonX.SaveReg("员工管理界面", "默认型式", "员工资料", btn_图形.Checked ? "图形" : "表格");
        }

        /// <summary>
        /// The colour depth is set before any image is added. The keys "icon2" and "icon3" are the
        /// ones refresh_List员工 assigns.
        /// </summary>
        private void InitImageList()
        {
            Image image = null;
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            image = CommonBiz.GetImageResource("HelpPic2");
            imageListMain.Images.Add("icon2", image);
            image = CommonBiz.GetImageResource("HelpPic3");
            imageListMain.Images.Add("icon3", image);
            image = CommonBiz.GetImageResource("Redo13");
            btn_图形.Image = image;
            image = CommonBiz.GetImageResource("表格");
            btn_表格.Image = image;
        }

        /// <summary>
        /// Rebuilds the list from scratch on each call. Items go into Groups[0] or Groups[1], so
        /// the list view needs at least two groups.
        /// </summary>
        private void refresh_List员工(DataSet ds)
        {
            int ix = 0;
            string empId;
            string path;
            string strEmpName;
            string strNote;
            ListViewItem lvi;
            string[] eitem;
            if (!_IsInitOk) return;
            lstv_员工.Items.Clear();
            if (ds == null) return;
            for (ix = 0; ix < ds.Tables[0].Rows.Count; ix++)
            {
                strEmpName = ds.Tables[0].Rows[ix]["姓名"].ToString();
                strNote = ds.Tables[0].Rows[ix]["职务"].ToString();
                empId = ds.Tables[0].Rows[ix]["员工ID"].ToString();
                // Women get the second picture and group, everyone else the first.
                path = ds.Tables[0].Rows[ix]["性别"].ToString() == "女" ? "icon3" : "icon2";
                // A non-blank post is appended, e.g. name "X" with post "业务员" shows as "X(业务员)".
                if (strNote.Trim() != "")
                {
                    strEmpName = strEmpName + "(" + strNote + ")";
                }
                // Each item has a single text column.
                eitem = new string[1];
                eitem[0] = strEmpName;
                lvi = new ListViewItem(eitem);
                // Modification_图形 reads this 员工ID back from Tag to load the employee.
                lvi.Tag = empId;
                lvi.ImageKey = path;
                // "icon2" and "icon3" are the images added in InitImageList.
                if (path == "icon2") lvi.Group = lstv_员工.Groups[0];
                if (path == "icon3") lvi.Group = lstv_员工.Groups[1];
                lstv_员工.Items.Add(lvi);
            }
        }


        /// <summary>
        /// Same flow as Modification_表格, but the ID comes from the selected item's Tag.
        /// </summary>
        private void Modification_图形()
        {
            if (lstv_员工.Items.Count < 1) return;
            if (lstv_员工.SelectedItems.Count < 1) return;
            string prono = lstv_员工.SelectedItems[0].Tag.ToString();
            o_Employee o = null;
            o = biz_Employee.Query_oByID(prono);
            if (o == null)
            {
                MessageBox.Show("未找到该员工资料!");
                return;
            }
            FrmD_InputEmployee f = new FrmD_InputEmployee();
            f._oEmployee = o;
            f._strOperatorType = "编辑";
            f.Text = "员工资料";

            if (f.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
        }

        /// <summary>
        /// Double-clicking an item opens it through Modification_图形.
        /// </summary>
        private void lstv_员工_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Modification_图形();
        }

        /// <summary>
        /// Always edits the picture-list selection, whichever tab is showing.
        /// </summary>
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Modification_图形();
        }

        private void bt_修改_Click(object sender, EventArgs e)
        {
            // Edits the employee selected in the view that is showing.
            if (tabControl1.SelectedTab == tabItem_表格)
                Modification_表格();
            else
                Modification_图形();
        }

        private void bt_新增_Click(object sender, EventArgs e)
        {
            Add(null);
        }

        /// <summary>
        /// An empty selection in the visible view returns silently. An ID that is no longer found
        /// shows a message instead.
        /// </summary>
        private void bt_复制新增_Click(object sender, EventArgs e)
        {
            // The selected employee's fields prefill the new one.
            string prono = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.SelectedRows.Count < 1) return;
                prono = dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString();
            }
            else
            {
                if (lstv_员工.SelectedItems.Count < 1) return;
                prono = lstv_员工.SelectedItems[0].Tag.ToString();
            }
            o_Employee o = biz_Employee.Query_oByID(prono);
            if (o == null)
            {
                MessageBox.Show("未找到该员工资料!");
                return;
            }
            // Clears the copied 员工ID so the prefilled object carries none of the source's ID into
            // the 新增 dialog.
            o.员工ID = 0;
            Add(o);
        }

        /// <summary>
        /// A null o opens an empty 新增 form, and a copied o opens a prefilled one. A result other
        /// than Cancel reloads both views.
        /// </summary>
        private void Add(o_Employee o)
        {
            FrmD_InputEmployee f = new FrmD_InputEmployee();
            f._oEmployee = o;
            f._strOperatorType = "新增";
            f.Text = "员工资料";
            if (f.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
        }
    }
}
