/*
 * Builds the customer search from the category tree, the sales-document filter, the name and
 * phone/pinyin/barcode boxes and the show-disabled check box, runs it with an optional row cap,
 * and shows the result in the grid with a count-and-totals line. getCustomerDataSet takes its
 * condition from getSQL, and its DataSet feeds Refresh_dgv_并计算合计. set期初应收 edits one customer's
 * opening receivable, saves it, then reruns that same pair to redraw the grid. The form's image
 * list and the list-view groups per customer type are also filled here, and getListViewGroup finds
 * those groups by their tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using Parameters;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        /// <summary>
        /// 查询顾客数据
        /// </summary>
        /// <returns></returns>
        public DataSet getCustomerDataSet()
        {
            // 0 means no limit ("全部显示").
            int i_top = 0;
            // The cap is picked by comparing the selected combo item by reference; any other item
            // leaves 0.
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                i_top = 100;
            }
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                i_top = 1000;
            }
            string str_sql = getSQL();

            // getSQL returns no "where" keyword, so it is added here; the condition is never empty
            // because getSQL always ends with " 1=1 ".
            return new Parameters.db_Customer().SelectCustomerByCond(" where " + str_sql, i_top);
        }

        /// <summary>
        /// 刷新表格并计算合计
        /// </summary>
        /// <param name="ds"></param>
        private void Refresh_dgv_并计算合计(DataSet ds)
        {
            // A null DataSet clears both the grid and the summary text.
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                return;
            }
            // The count is the row count of the first table, so it reflects the row cap.
            this.dgv_Main.DataSource = ds.Tables[0];
            int i_合计 = ds.Tables[0].Rows.Count;
            this.txt_合计.Text = "个数统计:" + i_合计.ToString();
            // The totals are read from dgv_Main, so the grid must be bound before these calls.
            this.txt_合计.Text = this.txt_合计.Text + "  应收额合计:"
                + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "应收额", "").ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  预收款合计:"
                + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "预收款", "").ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  积分合计:"
                + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "积分", "").ToString();
        }

        /// <summary>
        /// 得到sql
        /// </summary>
        /// <returns></returns>
        private string getSQL()
        {
            // Each clause ends with " and " so the next one can be appended, and the closing " 1=1
            // " ends the chain.
            string str_sql = "";
            if (chk_显示分类树.Checked == true)
            {
                // The root node (level 0) or a node without a tag adds no category filter, which
                // lists every category.
                if (custTree.SelectedNode != null
                    && custTree.SelectedNode.Level != 0
                    && custTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree oCustTree
                        = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                    // A prefix match, so the customers of the sub-categories are listed too.
                    if (oCustTree.分类ID > 0)
                    {
                        str_sql +=
                        @"(T_Customer.分类编号 like '" + oCustTree.分类编号.Replace("'", "''") + "%') and ";
                    }
                }
            }
            // The sales-document condition is wrapped in parentheses so any "or" inside it stays
            // apart from the other clauses.
            str_sql = str_sql + "(" + Query_销售单.getWhere() + ") and ";

            if (txt_顾客名称.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                string str_name = txt_顾客名称.Text.Trim().Replace("'", "''");
                str_sql += @"(顾客名称 like '%" + str_name + "%') and ";
            }
            if (txt_电话拼音码条码.Text.Trim() != "")
            {
                string str_code = txt_电话拼音码条码.Text.Trim().Replace("'", "''");
                // Phone and barcode must start with the text, while the pinyin code only has to
                // contain it; for example "138" matches phone 13800001111 or any pinyin code
                // containing 138.
                str_sql += @"(联系电话 like '" + str_code + "%' or ";
                str_sql += @"拼音码 like '%" + str_code + "%' or ";
                str_sql += @"条码 like '" + str_code + @"%') and ";
            }
            str_sql += " 1=1 ";
            // Unless the box is checked, only customers with 已停用=0 are listed.
            if (chk_显示停用.Checked == false)
            {
                str_sql += " and T_Customer.已停用=0 ";
            }
            return str_sql;
        }

        /// <summary>
        /// 双击修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellDoubleClick(object sender
            , DataGridViewCellEventArgs e)
        {
            // A double-click runs whatever the edit button's click handler does.
            this.btn_修改.PerformClick();
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh_列表和头像_并合计();
        }

        /// <summary>
        /// 修改期初应收
        /// </summary>
        private void set期初应收()
        {
            Parameters.o_Customer obj_Cust = null;

            // An empty string means no row is selected.
            string str_num = getSelectedCustomerID();
            if (str_num == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("未选择顾客");
                return;
            }

            obj_Cust = Parameters.biz_Customer.Query_oByID(str_num);
            if (obj_Cust == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("未找到该顾客");
                return;
            }

            Frame.Frm_InputDialog frmInput = new Frame.Frm_InputDialog();
            frmInput.CaptionText = "期初应收金额";
            frmInput.PromptText = "请输入期初应收金额";
            // The dialog opens with the current opening receivable already filled in.
            frmInput.returnText = obj_Cust.期初应收额.ToString();
            if (frmInput.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string str_input = frmInput.returnText;

            decimal de = 0;
            try
            {
                // Text that is not a number, an empty box included, throws here and is reported
                // instead of saved.
                de = Convert.ToDecimal(str_input);
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("输入数字错误");
                return;
            }

            // An unchanged value skips the save and the grid reload.
            if (de == obj_Cust.期初应收额)
            {
                return;
            }
            // What was already received or discounted against the opening amount bounds it from
            // below.
            if (de < obj_Cust.期初已收额 + obj_Cust.期初优惠额)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("期初应收不能小于"
                    + (obj_Cust.期初已收额 + obj_Cust.期初优惠额).ToString() + "");
                return;
            }

            // The receivable moves by the same amount as the opening figure: opening 500 changed
            // to 800 adds 300 to it.
            decimal de_差额 = obj_Cust.期初应收额 - de;
            // de_差额 is taken before this line overwrites the old opening amount.
            obj_Cust.期初应收额 = de;
            // The opening debt is what is left after receipts and discounts; 800 with 200 received
            // and 50 discounted gives 550, and the check above keeps it from going below zero.
            obj_Cust.期初欠款额 = de - obj_Cust.期初已收额 - obj_Cust.期初优惠额;
            obj_Cust.应收额 = obj_Cust.应收额 - de_差额;

            // Only the three named fields are written back.
            if (!Parameters.biz_Customer.Modify(obj_Cust, "期初应收额,期初欠款额,应收额"))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("保存失败");
                return;
            }
            // The grid is reloaded with the current filters so the changed receivable and the
            // totals line show the new figures.
            DataSet ds = getCustomerDataSet();
            Refresh_dgv_并计算合计(ds);
            DevComponents.DotNetBar.MessageBoxEx.Show("修改成功");
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        private void InitImageList()
        {
            Image image;

            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            image = CommonBiz.GetImageResource("Wechat_32");
            this.imageListMain.Images.Add("Wechat32", image);

            image = CommonBiz.GetImageResource("Wechat_24");
            this.imageListMain.Images.Add("Wechat24", image);

            image = CommonBiz.GetImageResource("Chart_32");
            this.tabItem_图形.Image = image;

            image = CommonBiz.GetImageResource("Management_32");
            this.tabItem_表格.Image = image;
        }

        /// <summary>
        /// 刷新顾客类型分组
        /// </summary>
        private void refresh_顾客类型列表()
        {
            os_CustomerType os_cusType = Parameters.biz_CustomerType.QueryAll();

            // Groups are cleared before the null check, so a failed query leaves the list with no
            // groups.
            this.lstv_顾客.Groups.Clear();
            if (os_cusType == null || os_cusType.objs == null)
            {
                return;
            }

            ListViewGroup lv_noneGroup = new ListViewGroup("全部分类列表", HorizontalAlignment.Left);
            lv_noneGroup.Name = "未分类";
            lv_noneGroup.Header = "未分类";
            // The 未分类 group is tagged 0, so getListViewGroup returns it for "0".
            lv_noneGroup.Tag = 0;
            this.lstv_顾客.Groups.Add(lv_noneGroup);

            o_CustomerType[] objs = os_cusType.objs;
            for (int zz = 0; zz < objs.Length; zz++)
            {
                o_CustomerType os_cus = objs[zz];

                ListViewGroup lv_group = new ListViewGroup("全部分类列表", HorizontalAlignment.Left);
                lv_group.Name = os_cus.类型名称;
                lv_group.Header = "  " + os_cus.类型名称;
                // The type ID in Tag is what getListViewGroup compares, as a string.
                lv_group.Tag = os_cus.顾客类型ID;
                this.lstv_顾客.Groups.Add(lv_group);
            }
        }

        /// <summary>  
        /// 根据顾客类型获取ListViewGroup对象  
        /// </summary>  
        /// <param name="ID_顾客类型">顾客类型ID</param>  
        /// <returns>ListViewGroup对象，不存在时为null</returns>  
        private ListViewGroup getListViewGroup(string ID_顾客类型)
        {
            foreach (ListViewGroup lvi in this.lstv_顾客.Groups)
            {
                // The tag is compared as text, so ID 5 matches "5"; the first matching group is
                // returned, and null when none matches.
                if (lvi.Tag.ToString() == ID_顾客类型)
                {
                    return lvi;
                }
            }

            return null;
        }

    }
}
