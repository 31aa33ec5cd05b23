/*
 * Turns rows of a sheet shown in dgv_Main into new-stock entry records for the caller. A picker
 * dialog can stamp one goods category onto every row through its Boiled callback. The select-all
 * buttons decide which rows count. The import button checks categories when that option is on,
 * then copies each selected row into an entry. It stores the array in _oSoldalixInNews and closes
 * the form with OK. check_Cell长度 marks a cell red when its text is longer than a column limit.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        /// <summary>
        /// Returns true only when the cell is too long; null values and values within len return
        /// false and leave colours untouched. With is_varchar the limit is counted in GBK bytes,
        /// not characters: "ab中" is 3 characters but 4 bytes, so with len 3 it passes as nvarchar
        /// and is flagged as varchar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_Cell长度(DataGridViewCell dgvc, int len, bool is_varchar = false)
        {
            if (dgvc.Value == null) { return false; }

            /// nvarchar类型
            int getLength = dgvc.Value.ToString().Length;
            if (is_varchar)
            {
                /// varchar类型
                getLength = Encoding.GetEncoding("GBK").GetBytes(dgvc.Value.ToString()).Length;
            }

            if (getLength <= len) { return false; }

            // The offending cell turns red. The rest of its row is reset to white unless already
            // red, so marks from other too-long cells in the same row survive.
            dgvc.Style.BackColor = Color.Red;
            for (int i = 0; i < this.dgv_Main.ColumnCount; i++)
            {
                /// 当前行的单元格背景色改为白色
                if (this.dgv_Main[i, dgvc.RowIndex].Style.BackColor != Color.Red)
                {
                    this.dgv_Main[i, dgvc.RowIndex].Style.BackColor = Color.White;
                }
            }
            return true;
        }

        #region --事件--
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string strPath = Application.StartupPath + "\\Template\\简单商品信息导入EXCEL模板.xls";
                // A missing template file gets the same error as any exception.
                if (!System.IO.File.Exists(strPath))
                { MessageBox.Show("模板文件不存在，请联系管理员！"); return; }
                System.Diagnostics.Process.Start(strPath);
            }
            catch (Exception)
            { MessageBox.Show("模板文件不存在，请联系管理员！"); }
        }
        /// <summary>
        /// Every row in the grid gets the category, whether it is selected or not. A null category
        /// only shows a message and changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Set_设置分类(Parameters.o_GoodsType oGoodsType)
        {
            if (oGoodsType == null) { MessageBox.Show("商品分类为空"); return; }

            if (this.dgv_Main.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    this.dgv_Main[分类.Name, i].Value = oGoodsType.名称;
                    this.dgv_Main[分类ID.Name, i].Value = oGoodsType.分类ID;
                    this.dgv_Main[分类编号.Name, i].Value = oGoodsType.分类编号;
                }
            }
        }

        /// <summary>
        /// The picker is built once and reused until disposed, so the Boiled handler is attached
        /// only once. Showing the same instance again does not stack duplicate callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new Common.FrmD_SelectGoodsType();
                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                _FrmD_SelectType.Boiled += new Common.FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
                this.AddOwnedForm(_FrmD_SelectType);
            }
            _FrmD_SelectType.ShowDialog();
        }

        /// <summary>
        /// 选择节点完毕后，回发
        /// </summary>
        /// <param name="sender"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null) { this.Set_设置分类(_FrmD_SelectType._oGoodsType); }
        }

        /// <summary>
        /// The picker is disposed only if its window handle was ever created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_SelectType != null && _FrmD_SelectType.IsHandleCreated) { _FrmD_SelectType.Dispose(); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);

        }

        /// <summary>
        /// 全选或全不选
        /// </summary>
        /// <param name="selectAll">true为全选，false为全不选</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setDgv_全选或全不选(bool selectAll)
        {
            for (int rowIndex = 0; rowIndex < this.dgv_Main.Rows.Count; rowIndex++)
            {
                this.dgv_Main.Rows[rowIndex].Selected = selectAll;
            }
        }

        /// <summary>
        /// 导入选中的行：每行成为一条新商品入库帐，交给打开本窗体的入库单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.SelectedRows.Count == 0) { MessageBox.Show("请选择要导入的行！"); return; }
            // With category management on, the first selected row with a blank category number is
            // marked red and the whole import stops. Blank includes whitespace-only, because
            // CellText trims.
            if (chk_启用商品分类管理.Checked)
            {
                foreach (DataGridViewRow row in this.dgv_Main.SelectedRows)
                {
                    if (!row.IsNewRow && CellText(row, 分类编号.Name) == "")
                    {
                        row.Cells[分类.Name].Style.BackColor = Color.Red;
                        MessageBox.Show("有商品未设置分类，请先选择分类！");
                        return;
                    }
                }
            }

            System.Collections.Generic.List<o_Soldalix_InNew> list = new System.Collections.Generic.List<o_Soldalix_InNew>();
            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            try
            {
                // SelectedRows lists the last selected first, so the rows are taken bottom-up to
                // keep the sheet's order.
                for (int i = this.dgv_Main.SelectedRows.Count - 1; i >= 0; i--)
                {
                    DataGridViewRow row = this.dgv_Main.SelectedRows[i];
                    // Reports progress as (total, done); done runs from 1 up to the selected count
                    // as i falls.
                    _frm_进度条.AddValue(this.dgv_Main.SelectedRows.Count, this.dgv_Main.SelectedRows.Count - i);
                    if (row.IsNewRow) { continue; }
                    o_Soldalix_InNew item = new o_Soldalix_InNew();
                    item.品名 = CellText(row, 品名.Name);
                    item.分类编号 = CellText(row, 分类编号.Name);
                    item.条码 = CellText(row, 条码.Name);
                    item.商家编码 = CellText(row, 商家编码.Name);
                    item.单位 = CellText(row, 单位.Name);
                    item.规格 = CellText(row, 规格.Name);
                    // Only the retail price is rounded, to 2 places. The other numbers keep
                    // whatever strToDecimal returns.
                    item.零售价 = Frame.CommFun.To_四舍五入(DataType.strToDecimal(CellText(row, 零售价.Name)), 2);
                    item.数量 = DataType.strToDecimal(CellText(row, 数量.Name));
                    item.进价 = DataType.strToDecimal(CellText(row, 进价.Name));
                    item.批号 = CellText(row, 批号.Name);
                    item.品牌 = CellText(row, 品牌.Name);
                    item.预警下限 = DataType.strToDecimal(CellText(row, 预警下限.Name));
                    item.默认进价 = DataType.strToDecimal(CellText(row, 默认进价.Name));
                    item.参考售价1 = DataType.strToDecimal(CellText(row, 参考售价1.Name));
                    item.参考售价2 = DataType.strToDecimal(CellText(row, 参考售价2.Name));
                    item.参考售价3 = DataType.strToDecimal(CellText(row, 参考售价3.Name));
                    item.最低限价 = DataType.strToDecimal(CellText(row, 最低限价.Name));
                    // The row's 商品备注 column goes to 备注, and its 备注 column goes to 帐备注.
                    item.备注 = CellText(row, 商品备注.Name);
                    item.帐备注 = CellText(row, 备注.Name);
                    DateTime dt_有效期;
                    // An expiry date that does not parse leaves 有效期 at the record's default.
                    if (DateTime.TryParse(CellText(row, 有效期.Name), out dt_有效期)) { item.有效期 = dt_有效期; }
                    // Amount is quantity times cost, e.g. 3 × 12.5 = 37.5.
                    item.金额 = item.数量 * item.进价;
                    list.Add(item);
                }
            }
            finally
            {
                // The progress form closes even if building a record throws. The exception then
                // propagates, and no result is stored or returned.
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            // The caller reads this array after seeing DialogResult.OK.
            _oSoldalixInNews = list.ToArray();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Reads a cell by column name, turning null into "" and trimming spaces, so callers can
        /// compare against "" safely.
        /// </summary>
        private static string CellText(DataGridViewRow row, string columnName)
        {
            object value = row.Cells[columnName].Value;
            return value == null ? "" : value.ToString().Trim();
        }
        #endregion
    }
}
