/*
 * Validates imported product rows before loading. It checks text field lengths against fixed
 * limits and resolves each grid row's category by code or by name against the full category list.
 * CheckGoodType drives the category pass: AutoSet_商品分类 reloads the categories, then writes 分类ID
 * (the matched ID or -1) and the cell colours, and Get_未设置分类提示信息 counts the required rows that are
 * still unset. The grid cells 分类编号, 商品分类 and 分类ID are the state shared by these methods and by
 * Set_设置分类, which assigns one chosen category to the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        #region 字段长度判断
        /// <summary>
        /// 验证字段长度是否符合要求
        /// </summary>
        /// <param name="oGoods"></param>
        /// <returns></returns>
        private bool Check_字段长度(o_Goods oGoods)
        {
            // Fields are checked in a fixed order, and the first one over its limit ends the
            // check, so at most one message is shown per product. Null or whitespace values are
            // never length-checked; for example, a 13-character 商家编码 fails here.
            if (!string.IsNullOrWhiteSpace(oGoods.品牌) && oGoods.品牌.Length > 60)
            {
                return check_字段长度_提示("品牌", oGoods.品牌, 60);
            }
            if (!string.IsNullOrWhiteSpace(oGoods.品名) && oGoods.品名.Length > 100)
            {
                return check_字段长度_提示("品名", oGoods.品名, 100);
            }
            if (!string.IsNullOrWhiteSpace(oGoods.商家编码) && oGoods.商家编码.Length > 12)
            {
                return check_字段长度_提示("商家编码", oGoods.商家编码, 12);
            }
            if (!string.IsNullOrWhiteSpace(oGoods.条码) && oGoods.条码.Length > 60)
            {
                return check_字段长度_提示("条码", oGoods.条码, 60);
            }
            if (!string.IsNullOrWhiteSpace(oGoods.拼音码) && oGoods.拼音码.Length > 30)
            {
                return check_字段长度_提示("拼音码", oGoods.拼音码, 30);
            }
            if (!string.IsNullOrWhiteSpace(oGoods.规格) && oGoods.规格.Length > 50)
            {
                return check_字段长度_提示("规格", oGoods.规格, 50);
            }
            if (!string.IsNullOrWhiteSpace(oGoods.商品备注) && oGoods.商品备注.Length > 200)
            {
                return check_字段长度_提示("商品备注", oGoods.商品备注, 200);
            }
            return true;
        }
        /// <summary>
        /// 验证字段长度是否符合要求 并提示
        /// </summary>
        /// <param name="str_字段名"></param>
        /// <param name="str_字段值"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool check_字段长度_提示(string str_字段名, string str_字段值, int max)
        {
            // Always shows the message and returns false, so callers can return its result
            // directly.
            MessageBox.Show(str_字段名 + "[" + str_字段值 + "] 长度超出" + max.ToString() + 
                "，请修改后再重新载入 或 通过数据资料->商品资料菜单进行导入！");
            return false;
        }
        #endregion

        #region 商品分类检测
        private bool CheckGoodType()
        {
            // Must run first, because the count below reads the 分类ID values that AutoSet_商品分类
            // writes.
            AutoSet_商品分类();
            string str_已设置分类错误提示 = Get_未设置分类提示信息();
            // An empty string means no required row lacks a category; otherwise the count is shown
            // and loading stops.
            if (!string.IsNullOrWhiteSpace(str_已设置分类错误提示))
            {
                MessageBox.Show(str_已设置分类错误提示);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 调用该方法前 dgv中必须有商品分类栏位信息
        /// 检测是否有已设置分类中，有未设置的
        /// </summary>
        /// <returns></returns>
        private string Get_未设置分类提示信息()
        {
            int intWZDCount = 0;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (is必填分类(i))
                {
                    // Int32.Parse relies on AutoSet_商品分类 having already written a category ID or
                    // -1 into 分类ID for every row that is counted here.
                    int v = Int32.Parse(dgv_Main.Rows[i].Cells["分类ID"].Value.ToString());
                    // Rows holding -1 count as unset; three such required rows give a message with
                    // 3.
                    if (v <= 0)
                    {
                        intWZDCount++;
                    }
                }
            }
            if (intWZDCount > 0)
            {
                return "存在" + intWZDCount + "条未设置分类中的商品";
            }
            return "";
        }
        private void AutoSet_商品分类()
        {
            // Categories are re-queried on every pass, so the lookups below use the current list.
            _osGoodsType = biz_GoodsType.QueryAll();
            o_GoodsType oGoodsType = null;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Clears a red mark left by an earlier pass before the row is re-evaluated.
                dgv_Main.Rows[i].Cells["分类编号"].Style.BackColor = Color.Empty;
                if (dgv_Main.Rows[i].Cells["分类编号"].Value != null)
                {
                    // A lookup by code takes priority over a lookup by name. On a match, 商品分类
                    // is overwritten with that category's 名称.
                    oGoodsType = get_oGoodsType_分类编号(dgv_Main.Rows[i].Cells["分类编号"].Value.ToString());
                    if (oGoodsType != null)
                    {
                        dgv_Main.Rows[i].Cells["商品分类"].Value = oGoodsType.名称;
                        dgv_Main.Rows[i].Cells["分类ID"].Value = oGoodsType.分类ID;
                        continue;
                    }
                }
                if (dgv_Main.Rows[i].Cells["商品分类"].Value != null)
                {
                    List<o_GoodsType> lst_oGoodsTpye = get_oGoodsType_分类名称(dgv_Main.Rows[i].Cells["商品分类"].Value.ToString());
                    // A name lookup is used only when exactly one category has that name. No
                    // match, or a name shared by two categories, falls through unresolved. On a
                    // unique match, 分类编号 is replaced with that category's code.
                    if (lst_oGoodsTpye != null && lst_oGoodsTpye.Count == 1)
                    {
                        dgv_Main.Rows[i].Cells["分类ID"].Value = lst_oGoodsTpye[0].分类ID;
                        dgv_Main.Rows[i].Cells["分类编号"].Value = lst_oGoodsTpye[0].分类编号;
                        continue;
                    }
                }
                // Convert.ToString yields an empty string for null, so a row with both cells null
                // or blank gets DBNull in 分类编号.
                if (Convert.ToString(dgv_Main.Rows[i].Cells["分类编号"].Value).Trim() == ""
                    && Convert.ToString(dgv_Main.Rows[i].Cells["商品分类"].Value).Trim() == "")
                {
                    dgv_Main.Rows[i].Cells["分类编号"].Value = System.DBNull.Value;
                }
                if (is必填分类(i))
                {
                    dgv_Main.Rows[i].Cells["分类编号"].Style.BackColor = Color.Red;
                }
                // Reached only when neither lookup matched; -1 is the value Get_未设置分类提示信息 counts
                // as unset.
                dgv_Main.Rows[i].Cells["分类ID"].Value = -1;
            }
            // Refreshes the on-form hint with the same count message, or clears it when nothing is
            // unset.
            lb_商品分类提示.Text = Get_未设置分类提示信息();
        }
        /// <summary>
        /// 必填属性的商品分类列
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <returns></returns>
        private bool is必填分类(int RowIndex)
        {
            // A blank 分类编号 makes the row required. A filled 分类编号 with a filled 商品分类 makes it not
            // required, and a filled code with a blank name makes it required. A negative index
            // gives false. So a row with both cells filled is never marked red or counted, even
            // when its 分类ID is -1.
            if (RowIndex >= 0)
            {
                if (Convert.ToString(dgv_Main.Rows[RowIndex].Cells["分类编号"].Value).Trim() == "")
                {
                    return true;
                }
                if (Convert.ToString(dgv_Main.Rows[RowIndex].Cells["商品分类"].Value).Trim() != "")
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        private o_GoodsType get_oGoodsType_分类编号(string TypeNumber)
        {
            if (_osGoodsType == null || _osGoodsType.objs == null || _osGoodsType.objs.Length == 0)
            {
                return null;
            }
            for (int i = 0; i < _osGoodsType.objs.Length; i++)
            {
                // Exact, case-sensitive comparison; if codes repeat, the first one in the list
                // wins.
                if (_osGoodsType.objs[i].分类编号 == TypeNumber)
                {
                    return _osGoodsType.objs[i];
                }
            }
            return null;
        }
        private List<o_GoodsType> get_oGoodsType_分类名称(string TypeName)
        {
            // Returns null when no categories are loaded, but an empty list when none match; the
            // caller treats both alike by requiring Count == 1.
            if (_osGoodsType == null || _osGoodsType.objs == null || _osGoodsType.objs.Length == 0)
            {
                return null;
            }
            List<o_GoodsType> lst = new List<o_GoodsType>();
            for (int i = 0; i < _osGoodsType.objs.Length; i++)
            {
                if (_osGoodsType.objs[i].名称 == TypeName)
                {
                    lst.Add(_osGoodsType.objs[i]);
                }
            }
            return lst;
        }
        #endregion

        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }
        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        private void setDgv_全选或全不选(bool selectAll)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Selection is set on the 品名 cell of each row.
                dgv_Main.Rows[i].Cells["品名"].Selected = selectAll;
            }
        }
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            if (oGoodsType == null)
            {
                MessageBox.Show("请选择要设置的记录");
                return;
            }
            // An empty selection returns silently, unlike the null case above.
            if (dgv_Main.SelectedRows.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                // Writes all three category cells together and clears the red mark, so with a
                // non-empty code and name the row is no longer treated as required.
                DataGridViewRow item = dgv_Main.Rows[dgv_Main.SelectedRows[i].Index];
                item.Cells["商品分类"].Value = oGoodsType.名称;
                item.Cells["分类ID"].Value = oGoodsType.分类ID;
                item.Cells["分类编号"].Value = oGoodsType.分类编号;
                item.Cells["分类编号"].Style.BackColor = Color.Empty;
            }
        }
    }
}
