/*
 * Menu and query handlers for the goods form. One handler rebuilds each product's pinyin code from
 * its name, showing a progress window as it goes. Two handlers set or clear the stopped flag on
 * the grid's selected products, using the comma-separated ID list from 界面商品ID; an empty string
 * there means nothing is selected. The query event, the Enter key in the name box and successful
 * changes all reload the grid through RefreshData.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using System.Data.SqlClient;

namespace ItemsSetting
{
    public partial class Frm_Goods : Frame.FrmBaseFrame 
    {

        #region 菜单

        private void 重新生成所有商品拼音码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            Frame.Frm_进度条 fm = null;

            if (MessageBox.Show("此操作可能会因为拼音效验码重复而错误，且操作后将不可撤销，是否继续?", "[请确认],是否要继续此操作?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }

            // A null result or an empty first table ends the handler before the progress window is
            // created, so there is nothing to close.
            ds = new Parameters.db_Goods().SelectAll();

            if (ds==null || ds.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("[没有找到任何商品]no.code:20160820001");
                return;
            }

            fm = new  Frame.Frm_进度条();

            fm.Show();

            try
            {
                    // i_max is read once and passed with i to AddValue, so the progress bar shows
                    // the current row's position in the whole set.
                    for (int i=0,i_max=ds.Tables[0].Rows.Count; i<i_max; i++)
                    {
                        String id = ds.Tables[0].Rows[i]["商品ID"].ToString();
                        String v = My_数据转换.ShuRuMa(ds.Tables[0].Rows[i]["品名"].ToString(), 8);
                        fm.AddValue(i_max, i);

                        Parameters.o_Goods o = new o_Goods();

                        o.商品ID = Convert.ToInt32(id);
                        o.拼音码 = v;
                        // Codes longer than 60 characters are cut to their first 60; for example,
                        // a 75-character code keeps characters 0 to 59.
                        o.拼音码 = o.拼音码.Length > 60 ? o.拼音码.Substring(0, 60) : o.拼音码;

                        // Modify is given the column name 拼音码. A false return throws, and the
                        // catch below handles it: rows already written stay changed, later rows
                        // are not processed, and RefreshData is skipped.
                        if (biz_Goods.Modify(o, "拼音码") == false)
                        {
                            throw new Exception("[failed." + ds.Tables[0].Rows[i]["品名"].ToString() + ".no.code:20160820002");
                        }
                    }

                    RefreshData();
            }
            catch (Exception ex)
            {
                SaveLog.Write_App(this.Text + ":" + ex.Message);
                MessageBox.Show(ex.Message);
               
            }

            // The catch does not rethrow, so the progress window closes whether the loop finished
            // or failed.
            if(fm!=null)fm.Close();
        }

       

        #endregion
        #region mq

        /// <summary>
        /// A magic query simply reloads the grid.
        /// </summary>
        private void Query_商品_MagicQuery查询事件()
        {
            RefreshData();
        }

        #endregion

        #region 属性


        /// <summary>
        /// 界面商品ID
        /// </summary>
        private String 界面商品ID
        {
            get
            {
                if (this.dgv_Main.SelectedRows.Count <= 0)
                {
                    // Callers treat this empty string as "no row selected".
                    return "";
                }

                String ID = "";
                int key;

                // IDs are joined in SelectedRows order; rows with IDs 5 and 12 build "5,12,",
                // which the trim turns into "5,12".
                for (int i = 0; i < this.dgv_Main.SelectedRows.Count; i++)
                {
                    // The 商品ID cell must convert to an int. A non-numeric value throws here.
                    key = Convert.ToInt32(this.dgv_Main.SelectedRows[i].Cells["商品ID"].Value);
                    ID = ID + key + ",";
                }

                ID = ID.TrimEnd(',');

                return ID;
            }
        }

        #endregion

        #region 启用

        private void 启用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                String ID = 界面商品ID;
                if (ID.Equals("")==true)
                {
                    MessageBox.Show("请选择至少一条数据");
                    return;

                }
                if (MessageBox.Show("确定启用选中的商品吗?", "[请确认],是否要继续此操作?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;
                }

                // Passing false clears the stopped flag for every listed ID, while the stop
                // handler passes true.
                if (!new db_Goods().Update_已停用(ID, false))
                {
                    MessageBox.Show("启用失败");
                    return;
                }
                RefreshData();
        }

        #endregion

        #region 禁用

        private void 停用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
                String ID = 界面商品ID;
                if (ID.Equals("")==true)
                {
                    MessageBox.Show("请选择至少一条数据");
                    return;
                }
                if (MessageBox.Show("确定停用选中的商品吗?", "[请确认],是否要继续此操作?", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;

                }

                if (!new db_Goods().Update_已停用(ID, true))
                {
                    MessageBox.Show("停用失败");
                    return;
                }
                RefreshData();
        }

        #endregion

        private void btn_编辑分类_Click(object sender, EventArgs e)
        {
            // Shows the category tree's popup menu for the button.
            GoodsTypeTree.do_弹出右键菜单(btn_编辑分类);
        }

        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter refreshes, and Shift+Enter
            // does not.
            if (e.KeyData == Keys.Enter)
            {
                RefreshData();
            }
        } 
    }
}
