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
            string str_tab = "";
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                str_tab = "top 100";
            }
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                str_tab = " top 1000 ";
            }
            string str_sql = getSQL();

            DataSet ds = (DataSet)new Parameters.db_Customer().DsSelect(str_sql, str_tab);
            return ds;
        }

        /// <summary>
        /// 刷新表格并计算合计
        /// </summary>
        /// <param name="ds"></param>
        private void Refresh_dgv_并计算合计(DataSet ds)
        {
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                return;
            }
            this.dgv_Main.DataSource = ds.Tables[0];
            int i_合计 = ds.Tables[0].Rows.Count;
            this.txt_合计.Text = "个数统计:" + i_合计.ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  列1合计:"
                + Frame.DgvTool.GetColumnSum(dgv_Main, "列1", "").ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  列2合计:"
                + Frame.DgvTool.GetColumnSum(dgv_Main, "列2", "").ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  列3合计:"
                + Frame.DgvTool.GetColumnSum(dgv_Main, "列3", "").ToString();
            this.txt_合计.Text = this.txt_合计.Text + "  列4合计:"
                + Frame.DgvTool.GetColumnSum(dgv_Main, "列4", "").ToString();
        }

        /// <summary>
        /// 得到sql
        /// </summary>
        /// <returns></returns>
        private string getSQL()
        {
            string str_sql = "";
            if (chk_显示分类树.Checked == true)
            {
                if (custTree.SelectedNode != null
                    && custTree.SelectedNode.Level != 0
                    && custTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree oCustTree
                        = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                    if (oCustTree.Column0 > 0)
                    {
                        str_sql +=
                        @"(顾客类型 in (" + oCustTree.ShortIDS + ")) and ";
                    }
                }
            }
            str_sql = str_sql + " " + Query_销售单.WhereSQL;

            if (txt_顾客名称.Text.Trim() != "")
            {
                string str_name = txt_顾客名称.Text.Trim().Replace("'", "''");
                str_sql += @"(名称 like '%" + str_name + "%') and ";
            }
            if (txt_电话拼音码条码.Text.Trim() != "")
            {
                string str_code = txt_电话拼音码条码.Text.Trim().Replace("'", "''");
                str_sql +=
                @"(ID_顾客 in (select ID_顾客 from Customer where  
                    ID_顾客 like '" + str_code + "%' or ";
                str_sql += @"学名 like '%" + str_code + "%' or ";
                str_sql += @"名称 like '%" + str_code + "%' or ";
                str_sql += @"电话拼音码条码 like '" + str_code + @"%')) and ";
            }
            if (str_sql.Length != 0)
            {
                str_sql += " 1=1 ";
            }
            else
            {
                str_sql = " 1=1 ";
            }
            if (chk_显示停用.Checked == false)
            {
                str_sql += " and 停用=0 ";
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

            string str_num = "";
            if (tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("未选择顾客");
                    return;
                }
                str_num
                    = this.dgv_Main.SelectedRows[0].Cells[_strObjectName + "期初应收"].Value.ToString();
            }
            if (tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("未选择顾客");
                    return;
                }
                str_num = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            obj_Cust = (Parameters.o_Customer)Parameters.db_Customer.GetObject(str_num);
            if (obj_Cust == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("未找到该顾客");
                return;
            }

            Frame.Frm_InputDialog frmInput = new Frame.Frm_InputDialog();
            frmInput.CaptionText = "期初应收金额";
            frmInput.PromptText = "请输入期初应收金额";
            frmInput.returnText = obj_Cust.期初应收.ToString();
            if (frmInput.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string str_input = frmInput.returnText;

            decimal de = 0;
            try
            {
                de = Convert.ToDecimal(str_input);
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("输入数字错误");
                return;
            }

            if (de == obj_Cust.期初应收)
            {
                return;
            }
            if (de < obj_Cust.已收金额 + obj_Cust.平账金额)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("期初应收不能小于"
                    + (obj_Cust.已收金额 + obj_Cust.平账金额).ToString() + "");
                return;
            }

            decimal de_差额 = obj_Cust.期初应收 - de;
            obj_Cust.期初应收 = de;
            obj_Cust.应收余额 = obj_Cust.应收余额 - de_差额;
            obj_Cust.结余 = obj_Cust.结余 - de_差额;

            if (!obj_Cust.Update("期初应收"))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("保存失败");
                return;
            }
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

            image = Frame.BaseCode.GetImage("Wechat_32");
            this.imageListMain.Images.Add("Wechat32", image);

            image = Frame.BaseCode.GetImage("Wechat_24");
            this.imageListMain.Images.Add("Wechat24", image);

            image = Frame.BaseCode.GetImage("Chart_32");
            this.tabItem_图形.Image = image;

            image = Frame.BaseCode.GetImage("Management_32");
            this.tabItem_表格.Image = image;
        }

        /// <summary>
        /// 刷新顾客类型分组
        /// </summary>
        private void refresh_顾客类型列表()
        {
            os_CustomerType os_cusType = Parameters.db_CustomerType.GetObjectSource();

            this.lstv_顾客.Groups.Clear();
            if (os_cusType == null)
            {
                return;
            }

            ListViewGroup lv_noneGroup = new ListViewGroup("全部分类列表", HorizontalAlignment.Left);
            lv_noneGroup.Name = "未分类";
            lv_noneGroup.Header = "未分类";
            lv_noneGroup.Tag = 0;
            this.lstv_顾客.Groups.Add(lv_noneGroup);

            o_CustomerType[] objs = os_cusType.objs;
            for (int zz = 0; zz < objs.Length; zz++)
            {
                o_CustomerType os_cus = objs[zz];

                ListViewGroup lv_group = new ListViewGroup("全部分类列表", HorizontalAlignment.Left);
                lv_group.Name = os_cus.名称;
                lv_group.Header = "  " + os_cus.名称;
                lv_group.Tag = os_cus.ID;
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
                if (lvi.Tag.ToString() == ID_顾客类型)
                {
                    return lvi;
                }
            }

            return null;
        }

    }
}
