/*
 * Fills a goods grid from a db_NowLib query built from attribute filters and the quantity-display
 * option, then fills a stock grid for the current goods row and selects a stock row in it,
 * preferring one with quantity above zero. Confirming the dialog goes one of two ways: batch
 * adding, or a price and permission check for 销售出库 that loads _oGoods and _oNowLib by ID before
 * closing with OK. Shared fields _strType, _oLib and _rule shape both queries. _商品ID is a one-shot
 * position that the next goods refresh uses and then clears.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Parameters;
using Frame;
using Common;
using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {

        #region 自定义方法
        /// <summary>
        /// 商品资料的初始旳列表方格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_商品资料列表()
        {
            // The grid is emptied first so that an early return leaves no stale rows. This covers
            // an empty code in code mode and a disabled refresh.
            dgv_Goods.DataSource = null;
            if (rb_按编码.Checked)
            {
                if (txt_编码.Text.Trim() == "")
                {
                    return;
                }
            }
            // The text is uppercased and the caret is moved to the end, so typing continues after
            // the replaced text.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;

            // A sunken panel border is read as the is_选中仓库 flag that keyword highlighting
            // receives.
            bool is_选中仓库 = panel_Goods.Style.Border == eBorderType.Sunken;
            if (is_商品选择窗口启用红色匹配渲染)
            {
                CommonFunction.Search_KeyWords(txt_编码.Text, is_选中仓库);
            }
            else
            {
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
            }
            // Highlighting has already run at this point, so with refresh disabled the keywords
            // are still processed but the grid stays empty.
            if (!_Is_允许刷新Dgv数据)
            {
                return;
            }

            string strType = _strType;
            string strWhere = get_商品属性条件();
            string txt_价格 = "";
            if (_oLib != null)
            {
                if (_strType != "采购入库")
                {
                    txt_价格 = "销售类型价" + _oLib.仓库ID.ToString();
                }
            }

            // The "只显示" prefix is stripped from the combo text, so an option "只显示X" is passed as
            // "X". "量库筛选" leaves the parameter empty.
            string txt_参数 = "";
            if (cb_数量显示类型.Text != null)
            {
                if (cb_数量显示类型.Text != "量库筛选")
                {
                    txt_参数 = cb_数量显示类型.Text.Replace("只显示", "");
                }
            }

            db_NowLib obj = new db_NowLib();
            DataSet dr = obj.Get_商品资料列表(strWhere, txt_参数, "", _rule.isShow_虚拟库存, Frame.global_Set.type_显示虚拟库存方式, _rule.isShow_不计算库存的商品, "");
            if (dr != null)
            {
                if (dr.Tables[0] != null && dr.Tables[0].Rows.Count >= 0)
                {
                    dgv_Goods.DataSource = dr.Tables[0];
                    // Repositions onto the row whose 商品ID equals _商品ID, then resets it to 0 so
                    // that the requested position applies to this refresh only.
                    CommonFunction.Set_定位行(dgv_Goods, "商品ID", _商品ID.ToString());
                    _商品ID = 0;
                }
            }
            getCurrentValue_Lib("全部库位");
        }

        /// <summary>
        /// 立即刷新商品库存信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_当前库存列表及图片()
        {
            // The picture window is refreshed only when it exists and is visible. This happens
            // before the current-row check, so it runs even when no goods row is current.
            if (this._FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    Show_商品图片();
                }
            }

            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }
            int 商品ID = Frame.DataType.strToInt(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            // 商品ID is parsed to an int before it is concatenated into the filter. A warehouse
            // condition is appended only when _oLib is set.
            string strWhere = " and 商品ID = " + 商品ID.ToString();
            if (_oLib != null)
            {
                strWhere = strWhere + " and 仓库ID = " + _oLib.仓库ID.ToString();
            }
            string strType = _strType;

            DataSet dt = new db_NowLib().Get_当前库存列表(strWhere, "", _rule.isShow_虚拟库存, Frame.global_Set.type_显示虚拟库存方式);
            if (dt == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            // The current stock row's 库存ID is remembered before rebinding, so the same stock
            // record can be made current again afterwards.
            string 主码 = "";
            if (dgv_NowLib.CurrentRow != null)
            {
                主码 = dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString();
            }
            dgv_NowLib.DataSource = dt.Tables[0];
            // The grid stays hidden while set_设置选中行 moves the selection.
            dgv_NowLib.Visible = false;
            set_设置选中行(dgv_NowLib);
            dgv_NowLib.Visible = true;

            if (_rule != null)
            {
                // For 销售出库, the first row with quantity above zero replaces the remembered key, so
                // sales land on a stocked row even if another row was current before.
                if (_rule.thisType == enum_选择商品类型.销售出库)
                {
                    foreach (DataGridViewRow row in dgv_NowLib.Rows)
                    {
                        if (Frame.DataType.strToDecimal(row.Cells["数量"].Value.ToString()) > 0)
                        {
                            主码 = row.Cells["库存ID"].Value.ToString();
                            break;
                        }
                    }
                }
            }

            if (主码 != "")
            {
                // The loop does not break, so if several rows share the key, the last match
                // becomes current.
                for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
                {
                    if (dgv_NowLib.Rows[i].Cells["库存ID"].Value.ToString() == 主码)
                    {
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["库存"];
                    }
                }
            }
        }

        /// <summary>
        ///  设置选中行
        /// </summary>
        /// <param name="dgv_NowLib"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_设置选中行(System.Windows.Forms.DataGridView dgv_NowLib)
        {
            // Returns at once with no data source or no rows. Otherwise the first row with 数量 > 0
            // is selected; for quantities 0, 0, 5 the index is 2. If no row qualifies, row 0 is
            // selected and index stays 0.
            bool is_默认 = false;
            int index = 0;
            if (dgv_NowLib.DataSource == null)
            {
                return;
            }
            if (dgv_NowLib.Rows.Count <= 0)
            {
                return;
            }
            int i;
            for (i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                if (Frame.DataType.strToDecimal(dgv_NowLib.Rows[i].Cells["数量"].Value.ToString()) > 0)
                {
                    dgv_NowLib.Rows[i].Selected = true;
                    is_默认 = true;
                    index = i;
                    break;
                }
            }
            if (!is_默认)
            {
                dgv_NowLib.Rows[0].Selected = true;
            }
            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[index].Cells["库存"];
        }
        #endregion

        #region 自定义验证方法
        /// <summary>
        /// 销售价格低于商品的最低价的提示,返回true时,则可正常退出选择页面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_检查价格()
        {
            // The check applies only to 销售出库; every other type passes.
            if (_strType != "销售出库")
            {
                return true;
            }
            if (dgv_Goods.CurrentRow == null)
            {
                return false;
            }
            if (dgv_Goods.CurrentRow.Cells["商品ID"].Value == null)
                return false;
            // A null cell value or an unknown ID makes the check fail, which blocks confirmation.
            _oGoods = Parameters.biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("没有页面光标行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The threshold is the default purchase price unless the goods has a lowest price.
            decimal price_ = _oGoods.默认进价;
            if (_oGoods.最低限价 > 0)
            {
                price_ = _oGoods.最低限价;
            }
            // check_修改销售价权 looks only at its second argument, here the threshold price_. It fails
            // only when that value is zero or less and the user lacks 修改销售价权, for example when
            // both 最低限价 and 默认进价 are 0.
            decimal LowestPrice_销售价 = Convert.ToDecimal(getCurrentValue_Lib("销售价"));
            if (check_修改销售价权(LowestPrice_销售价, price_))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改销售价	Price
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != "销售出库")
            {
                return true;
            }
            // The only false result is this branch without permission, and it shows a message. An
            // empty permitted branch falls through to true.
            if (Price_销售价 <= 0)
            {
                if (_IsHave_修改销售价权)
                {
                }
                else
                {
                    MessageBox.Show("您无修改销售价权限!");
                    return false;
                }
            }
            return true;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Batch mode needs the checkbox both checked and visible. It hands off to Begin_批量添加商品
            // without closing the dialog.
            if (chk_批量添加商品.Checked)
            {
                if (chk_批量添加商品.Visible)
                {
                    Begin_批量添加商品();
                    return;
                }
            }

            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show("没有页面光标行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A row whose 商品主码 cell is null counts as no goods selected.
            if(dgv_Goods.CurrentRow.Cells["商品主码"].Value == null)
            {
                MessageBox.Show("没有选择商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (check_检查价格() == false)
            {
                return;
            }

            // _oGoods is reloaded here because check_检查价格 only loads it for 销售出库.
            this._oGoods = Parameters.biz_Goods.Query_oByID(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());

            if (dgv_NowLib.CurrentRow != null)
            {
                this._oNowLib = Parameters.biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            }
            else
            {
                // With no stock row, the dialog refuses only when the rule forbids selection
                // without stock and the loaded goods has ID 0. Otherwise _oNowLib is cleared so
                // the caller sees that no stock was chosen.
                if (_rule.is_允许无库存选择 == false && this._oGoods.商品ID == 0)
                {
                    MessageBox.Show("没有数据，不能继续");
                    return;
                }
                _oNowLib = null;
            }

            // DialogResult is set to OK before closing so the caller can tell a confirmed
            // selection and read _oGoods and _oNowLib.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
