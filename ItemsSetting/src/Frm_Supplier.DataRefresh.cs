/*
 * Loads suppliers, filtered by the form's checkbox and text boxes and capped by the chosen count
 * option, and shows them either as a grid with totals or as an icon view grouped by supplier
 * category. setListViewAndcount is the shared refresh path: it fetches one data set and hands it
 * to whichever view the selected tab calls for. The opening-payable button edits one supplier's
 * opening amounts, saves them and then refreshes through that same path. In the icon view, the
 * groups are rebuilt before any items are added, because each item finds its group by Tag among
 * the current groups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;



namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {

        /// <summary>
        /// Fetches once, then routes the result; any tab other than the icon tab falls through to
        /// the grid refresh.
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds = getSupplierDataSet();
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                refresh_List供应商(ds);
                return;
            }
            RefreshData(ds);
        }
        /// <summary>
        /// Passes the filter fragment and a row cap to Select_供应商: 1000 or 100 for those two
        /// options, and 0 for any other choice.
        /// </summary>
        public DataSet getSupplierDataSet()
        {
            DataSet ds;
            string con = getSQL();
            db_Supplier dbSupplier = new db_Supplier();
            int i = 0;//0为全部
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                i = 1000;
            }
            else if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                i = 100;
            }
            ds = dbSupplier.Select_供应商(con, i);

            return ds;
        }

        /// <summary>
        /// Text inputs are trimmed and have single quotes doubled before being embedded, so the
        /// name "A'B" becomes " and 供应商.名称 like '%A''B%'". The result is empty only when stopped
        /// suppliers are shown and both boxes are blank.
        /// </summary>
        private string getSQL()
        {
            string strSQL = "";
            // Every condition starts with "and": it follows the query's own where clause.
            if (!chk_显示停用.Checked)
            {
                strSQL = strSQL + " and 供应商.已停用=0";
            }
            if (txt_供应商名称.Text.Trim() != "")
            {
                strSQL = strSQL + " and 供应商.名称 like '%" + txt_供应商名称.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_电话拼音码.Text.Trim() != "")
            {
                // The phone number matches as a prefix and the pinyin code matches anywhere; the
                // parentheses keep this "or" from breaking the surrounding "and" chain.
                strSQL = strSQL + " and (供应商.联系电话 like '" + txt_电话拼音码.Text.Trim().Replace("'", "''") + "%'";
                strSQL = strSQL + " or 供应商.拼音码 like '%" + txt_电话拼音码.Text.Trim().Replace("'", "''") + "%')";
            }
            return strSQL;
        }


        /// <summary>
        /// Changes the chosen supplier's opening payable amount, recomputes the dependent balances,
        /// saves only those fields and reloads the view on success.
        /// </summary>
        private void btn_修改期初应付额_Click(object sender, EventArgs e)
        {
            o_Supplier pSupplier = null;
            string str供应商编号 = "";
            // The selected tab decides where the supplier ID comes from: the grid's selected row or
            // the icon item's Name.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (this.dgv_Main.Rows.Count < 1) return;
                if (this.dgv_Main.SelectedRows.Count < 1) return;
                str供应商编号 = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_供应商.Items.Count < 1) return;
                if (this.lstv_供应商.SelectedItems.Count < 1) return;
                str供应商编号 = this.lstv_供应商.SelectedItems[0].Name;
            }
            pSupplier = biz_Supplier.Query_oByID(str供应商编号);
            if (pSupplier == null)
            {
                MessageBox.Show("没有找到对应的" + _strObjectName + "！");
                return;
            }

            Frm_InputDialog dialog = new Frm_InputDialog();
            dialog.CaptionText = "修改期初应付（预付）额";
            dialog.PromptText = "修改期初应付（预付）额为";
            dialog.returnText = pSupplier.期初应付额.ToString();

            // Any dialog result other than Cancel counts as confirmation.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                string _NewData = dialog.returnText;

                decimal _After = 0;
                decimal _Amount = 0;

                try
                {
                    // Text that is not numeric throws here and ends the edit with a message.
                    _Amount = Convert.ToDecimal(_NewData);
                }
                catch
                {
                    MessageBox.Show("请输入有效数字！");
                    return;
                }

                // An unchanged amount leaves without saving or showing a message.
                if (_Amount == pSupplier.期初应付额)
                {
                    return;
                }

                // The new opening amount may not fall below what was already paid or discounted
                // against it.
                if (_Amount < pSupplier.期初已付额 + pSupplier.期初优惠额)
                {
                    MessageBox.Show("修改后的期初应付（预付）额不能低于：" + (pSupplier.期初已付额 + pSupplier.期初优惠额).ToString() + "");
                    return;
                }

                // Compute the difference before overwriting the opening amount. Example: opening
                // 500 changed to 800 gives -300, so the payable rises by 300.
                _After = pSupplier.期初应付额 - _Amount;
                pSupplier.期初应付额 = _Amount;
                // Example: a new opening amount of 800, with 200 paid and 50 discounted, leaves
                // 550 outstanding.
                pSupplier.期初欠款额 = _Amount - pSupplier.期初已付额 - pSupplier.期初优惠额;
                // The running payable moves by the same difference; with the -300 from above, it
                // rises by 300.
                pSupplier.应付额 = pSupplier.应付额 - _After;

                // The success message appears only after the save succeeds and the view has been
                // reloaded.
                bool result = biz_Supplier.Modify(pSupplier, "期初应付额,期初欠款额,应付额");
                if (!result)
                {
                    MessageBox.Show("数据上传失败。");
                    return;
                }
                else
                {
                    this.setListViewAndcount();
                }

                MessageBox.Show("修改期初应付（预付）额成功。");

            }
        }



        #region 界面控制
        /// <summary>
        /// Binds the first table, then sums the 应付额 and 预付款 columns from the grid, so both columns
        /// must exist in the result.
        /// </summary>
        void RefreshData(DataSet ds)
        {
            if (ds == null)
                this.dgv_Main.DataSource = null;
            else
                this.dgv_Main.DataSource = ds.Tables[0];

            // A null data set clears the grid and the totals line together.
            if (ds == null)
            {
                txt_合计.Text = "";
            }
            else
            {
                txt_合计.Text = "合计：" + ds.Tables[0].Rows.Count.ToString();
                txt_合计.Text = txt_合计.Text + "  应付额合计:" + CommFun.GetSumFrom_Dgv(dgv_Main, "应付额").ToString();
                txt_合计.Text = txt_合计.Text + "  预付款合计:" + CommFun.GetSumFrom_Dgv(dgv_Main, "预付款").ToString();
            }

        }
        #endregion

        /// <summary>
        /// Keeps the two toggle buttons opposite each other, refreshes, and stores the chosen view
        /// under the given registry keys.
        /// </summary>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Value = true;
            btn_表格.Value = !btn_图形.Value;
            this.setListViewAndcount();
            CommonX.SaveReg("供应商资料界面", "默认型式", "供应商资料", btn_图形.Value ? "图形" : "表格");
        }

        /// <summary>
        /// The groups are rebuilt and the items cleared even when the data set is null, leaving an
        /// empty view.
        /// </summary>
        private void refresh_List供应商(DataSet ds)
        {
            refresh_供应商类型列表();
            this.lstv_供应商.Items.Clear();
            if (ds == null) return;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string str_供应商名称 = ds.Tables[0].Rows[i]["名称"].ToString();
                string str_供应商编号 = ds.Tables[0].Rows[i]["供应商ID"].ToString();
                string strlist供应商分类 = ds.Tables[0].Rows[i]["供应商分类"].ToString();
                string str图标;
                // Suppliers with a contact person get the second picture (keys from InitImageList).
                if (ds.Tables[0].Rows[i]["联系人"].ToString().Length == 0)
                {
                    str图标 = "ImageKey1";
                }
                else
                {
                    str图标 = "ImageKey2";
                }

                // The item's Name carries the supplier ID, which the opening-payable button reads
                // back.
                ListViewItem lsvitem供应商 = new ListViewItem(new string[] { str_供应商名称 });
                lsvitem供应商.Name = str_供应商编号;
                lsvitem供应商.ImageKey = str图标;
                // A category that matches no group yields null, so the item has no group.
                lsvitem供应商.Group = getListViewGroup(strlist供应商分类);
                lstv_供应商.Items.Add(lsvitem供应商);
            }

        }


        /// <summary>
        /// The categories arrive as one comma-separated string. Outer commas are trimmed and blank
        /// entries are skipped, so "A,,B," gives the groups 全部供应商, A and B. The first group, with
        /// an empty Tag, collects suppliers that have no category.
        /// </summary>
        private void refresh_供应商类型列表()
        {
            string[] _strlist供应商分类 = biz_Supplier.getSupplierType().Trim(',').Split(',');
            this.lstv_供应商.Groups.Clear();
            ListViewGroup lsvg供应商类型 = new ListViewGroup("", HorizontalAlignment.Left);
            lsvg供应商类型.Name = "";
            lsvg供应商类型.Header = "全部供应商";
            lsvg供应商类型.Tag = "";
            this.lstv_供应商.Groups.Add(lsvg供应商类型);
            foreach (String _ in _strlist供应商分类)
            {
                if (_ == "") continue;
                ListViewGroup grp = new ListViewGroup("", HorizontalAlignment.Left);
                grp.Name = _;
                grp.Header = "供应商分类:" + _;
                grp.Tag = _;
                this.lstv_供应商.Groups.Add(grp);
            }
        }

        /// <summary>
        /// Scans every group and keeps the last one whose Tag matches; returns null if none match.
        /// </summary>
        private ListViewGroup getListViewGroup(string 供应商分类)
        {
            ListViewGroup wnt = null;
            foreach (ListViewGroup _lvi in this.lstv_供应商.Groups)
            {
                if ((_lvi.Tag.ToString() == 供应商分类))
                {
                    wnt = _lvi;
                }
            }
            return wnt;
        }


        /// <summary>
        /// Double-click and Enter both open the edit form for the current row.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Modification();
        }

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Modification();
            }
        }



    }

}
