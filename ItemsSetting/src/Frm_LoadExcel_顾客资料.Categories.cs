/*
 * Matches each imported customer row in dgv_Main to a customer category from the list that
 * AutoSet_顾客分类 loads into _osCustomerTree, which the two lookup helpers then read. A row is
 * resolved by its category number first, then by a category name that matches exactly one
 * category, and otherwise marked with ID -1 and cleared.
 */
namespace ItemsSetting
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;

    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutoSet_顾客分类()
        {
            // With no categories at all, every row is marked invalid below.
            this._osCustomerTree = biz_CustomerTree.QueryAll() ?? new os_CustomerTree();
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (this.dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    // A number match wins outright and overwrites whatever name the row held, so a
                    // mismatched name typed beside a valid number is silently replaced.
                    o_CustomerTree tree = this.return_By分类编号(this.dgv_Main.Rows[i].Cells["分类编号"].Value.ToString());
                    if (tree != null)
                    {
                        this.dgv_Main.Rows[i].Cells["顾客分类"].Value = tree.名称;
                        this.dgv_Main.Rows[i].Cells["分类ID"].Value = tree.分类ID;
                        continue;
                    }
                }
                if (this.dgv_Main.Rows[i].Cells["顾客分类"].Value != null)
                {
                    List<o_CustomerTree> list = this.retrun_By分类名称(this.dgv_Main.Rows[i].Cells["顾客分类"].Value.ToString());
                    // The helper already returns null unless exactly one category has this name,
                    // so a name shared by two categories falls through to the invalid branch.
                    if (list != null && list.Count == 1)
                    {
                        this.dgv_Main.Rows[i].Cells["分类ID"].Value = list[0].分类ID;
                        this.dgv_Main.Rows[i].Cells["分类编号"].Value = list[0].分类编号;
                        continue;
                    }
                }
                // For example, an unknown number with a duplicated name reaches here, and the row
                // ends with no name, no number and ID -1.
                this.dgv_Main.Rows[i].Cells["顾客分类"].Value = null;
                this.dgv_Main.Rows[i].Cells["分类ID"].Value = -1;
                this.dgv_Main.Rows[i].Cells["分类编号"].Value = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private o_CustomerTree return_By分类编号(string TypeNumber)
        {
            // A null objs array ends the loop at once, so lookups return no match; the first
            // category with an exactly equal number is returned.
            for (int i = 0; this._osCustomerTree.objs != null && i < this._osCustomerTree.objs.Length; i++)
            {
                if (this._osCustomerTree.objs[i].分类编号 == TypeNumber)
                {
                    return this._osCustomerTree.objs[i];
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<o_CustomerTree> retrun_By分类名称(string TypeName)
        {
            List<o_CustomerTree> list = new List<o_CustomerTree>();
            for (int i = 0; this._osCustomerTree.objs != null && i < this._osCustomerTree.objs.Length; i++)
            {
                if (this._osCustomerTree.objs[i].名称 == TypeName)
                {
                    list.Add(this._osCustomerTree.objs[i]);
                }
            }
            // Zero and multiple matches both yield null, so callers cannot tell a missing name
            // from an ambiguous one.
            if (list.Count == 1)
            {
                return list;
            }
            return null;
        }
    }
}
