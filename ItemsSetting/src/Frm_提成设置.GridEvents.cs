/*
 * Handles the grid and button events of the commission settings form. The main goods grid reloads
 * when the query runs, the tree selection changes or the filter checkbox changes. A second grid
 * lists salespeople and lets their commission ratio be edited and saved. Both grids track edits
 * the same way: a change to any cell writes "*" into that row's marker column and raises a
 * form-level flag. Saving salespeople walks the marked rows, writes each one back through
 * biz_Employee, clears the markers and resets the flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace ItemsSetting
{
public partial class Frm_提成设置 : FrmBaseFrame
{
    private void btn_查询_MagicQuery查询事件()
    {
        refresh_Dgv();
    }

    /// <summary>
    /// Runs when a typed value cannot be converted to the column's type: after the message it
    /// clears the current cell's error text and ends the edit.
    /// </summary>
    private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        MessageBox.Show("输入的数据格式不正确");
        if (this.dgv_Main.CurrentCell != null)
        {
            this.dgv_Main.CurrentCell.ErrorText = "";
        }
        this.dgv_Main.EndEdit();
    }
    private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        // Header events carry row index -1 and have no marker cell to set.
        if (e.RowIndex < 0)
        {
            return;
        }
        string cell_type = this.dgv_Main.Columns[e.ColumnIndex].Name;
        // Writing the marker below raises this event again for the marker column, and returning
        // here stops that from looping.
        if (cell_type == "修改标记")
        {
            return;
        }
        // Only the first change in a row sets the marker, so later edits to an already marked row
        // change nothing.
        if (getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["修改标记"]) == "")
        {
            this.dgv_Main.Rows[e.RowIndex].Cells["修改标记"].Value = "*";
            if (bl_是否修改 == false)
            {
                bl_是否修改 = true;
            }
        }
    }
    /// <summary>
    /// Returns "" for a missing cell or a null value, so callers can compare marker text without
    /// null checks.
    /// </summary>
    string getCellText(DataGridViewCell cell)
    {
        if (cell == null)
        {
            return "";
        }
        else if (cell.Value == null)
        {
            return "";
        }
        else
        {
            return cell.Value.ToString();
        }
    }
    private void chk_仅显示设置商品_CheckedChanged(object sender, EventArgs e)
    {
        refresh_Dgv();
        // Sorting of the two commission columns is allowed only while the checkbox is checked.
        setDgv_是否允许排序(chk_仅显示设置商品.Checked);
    }
    /// 树形框选择后触发的事件
    private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
        refresh_Dgv();
    }
    #region 业务员提成设置
    private void btn_查询业务员_Click(object sender, EventArgs e)
    {
        if (bl_修改业务员提成 == true)
        {
            // OK saves the pending edits through the save button before reloading. Cancel keeps
            // the edits and the rows as they are, with no reload.
            if (MessageBox.Show("您已经修改的业务员提成,现在点击刷新数据将会丢失两个数据" + "\r\n" + "确认继续刷新?", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            else
            {
                this.btn_保存业务员提成.PerformClick();
            }
        }
        // Detached during the fill so that adding rows and setting their values does not mark
        // every row as edited. It is reattached at the end of the method.
        this.dgv_业务员.CellValueChanged -= dgv_业务员_CellValueChanged;

        string where_string = "";
        if (this.txt_姓名.Text != "")
        {
            // Single quotes are doubled so the name can sit inside the SQL string literal. The
            // filter is a substring match: "张" matches any name that contains it.
            where_string += " and (姓名 like '%" + this.txt_姓名.Text.Replace("'", "''") + "%')";
        }

        db_Employee db = new db_Employee();
        System.Data.DataSet ds员工 = db.SelectByCond(where_string);
        dgv_业务员.Rows.Clear();
        if (ds员工 != null)
        {
            DataTable dt = ds员工.Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.dgv_业务员.Rows.Add();
                DataGridViewRow row = dgv_业务员.Rows[dgv_业务员.RowCount - 1];
                row.Cells["员工ID"].Value = dt.Rows[i]["员工ID"];
                row.Cells["姓名"].Value = dt.Rows[i]["姓名"];
                row.Cells["性别"].Value = dt.Rows[i]["性别"];
                row.Cells["职务"].Value = dt.Rows[i]["职务"];
                row.Cells["提成比例"].Value = dt.Rows[i]["提成比例"];
                // The 修改标记_业务员 column is the edit marker: "" means unchanged and "*" means
                // edited.
                row.Cells["修改标记_业务员"].Value = "";
            }
            // For example, 12 rows shows "共12条".
            this.txt_业务员合计.Text = "共" + dt.Rows.Count.ToString() + "条";
        }
        else
        {
            this.txt_业务员合计.Text = "";
        }

        this.dgv_业务员.CellValueChanged += dgv_业务员_CellValueChanged;
    }

    private void dgv_业务员_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }
        string cell_type = this.dgv_业务员.Columns[e.ColumnIndex].Name;
        if (cell_type == "修改标记_业务员")
        {
            return;
        }
        if (getCellText(this.dgv_业务员.Rows[e.RowIndex].Cells["修改标记_业务员"]) == "")
        {
            this.dgv_业务员.Rows[e.RowIndex].Cells["修改标记_业务员"].Value = "*";
            if (bl_修改业务员提成 == false)
            {
                bl_修改业务员提成 = true;
            }
        }
    }

    private void dgv_业务员_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        MessageBox.Show("输入的数据格式不正确");
        if (this.dgv_业务员.CurrentCell != null)
        {
            this.dgv_业务员.CurrentCell.ErrorText = "";
        }
        this.dgv_业务员.EndEdit();
    }

    private void btn_保存业务员提成_Click(object sender, EventArgs e)
    {
        // With no rows, the flag is left unchanged and no message is shown.
        if (this.dgv_业务员.Rows.Count < 1)
        {
            return;
        }
        string msg = "";
        o_Employee o_员工 = null;
        foreach (DataGridViewRow dr in this.dgv_业务员.Rows)
        {
            if (getCellText(dr.Cells["修改标记_业务员"]) == "")
            {
                continue;
            }
            // Each marked row is looked up again by its 员工ID. A missing employee or a failed
            // Modify adds a line to msg.
            o_员工 = biz_Employee.Query_oByID(dr.Cells["员工ID"].Value.ToString());
            if (o_员工 == null)
            {
                msg += dr.Cells["姓名"].Value.ToString() + "不存在\r\n";
            }
            else
            {
                o_员工.提成比例 = DataType.decimal_from_obj(dr.Cells["提成比例"].Value);
                if (!biz_Employee.Modify(o_员工, "提成比例"))
                {
                    msg += "*" + dr.Cells["姓名"].Value.ToString() + "保存失败\r\n";
                }
            }
            // The marker is cleared even when the lookup or the save failed, so the next save does
            // not retry that row.
            dr.Cells["修改标记_业务员"].Value = "";
        }
        // The flag is checked after the loop, so "no data changed" appears only when no edit was
        // ever recorded. Otherwise, any collected error lines take precedence over the success
        // message.
        if (bl_修改业务员提成 == false)
        {
            MessageBox.Show("没有数据被修改");
        }
        else if (msg != "")
        {
            MessageBox.Show(msg);
        }
        else
        {
            MessageBox.Show("保存成功");
        }
        bl_修改业务员提成 = false;
    }
    #endregion
    /// <summary>
    /// Automatic lets a header click sort by the column, and NotSortable turns that off.
    /// </summary>
    private void setDgv_是否允许排序(bool is_允许排列用户录入值)
    {
        if (is_允许排列用户录入值)
        {
            this.dgv_Main.Columns["百分比提成"].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgv_Main.Columns["单品提成"].SortMode = DataGridViewColumnSortMode.Automatic;
        }
        else
        {
            this.dgv_Main.Columns["百分比提成"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgv_Main.Columns["单品提成"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
}
