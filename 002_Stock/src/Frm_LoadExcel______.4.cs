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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_Cell长度(DataGridViewCell dgvc, int len, bool is_varchar = false)
        {
            // An empty cell never counts as too long.
            if (dgvc.Value == null) { return false; }

            /// nvarchar类型
            int getLength = dgvc.Value.ToString().Length;
            if (is_varchar)
            {
                /// varchar类型
                getLength = Encoding.GetEncoding("GBK").GetBytes(dgvc.Value.ToString()).Length;
            }

            // A length equal to the limit passes; true is returned only when the cell exceeds it
            // and has been marked red.
            if (getLength <= len) { return false; }

            dgvc.Style.BackColor = Color.Red;
            // Reset the row's other cells to white but keep any already red, so earlier
            // over-length cells in the row stay flagged.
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
                string strPath = (string)FrmD_ShowFile_Set.Get参数Rows(Parameter.ProgramParameter.GetTable(), PublicParameterID._ExecutableProgramPath_简单商品信息导入EXCEL模板);
                // A missing template file gets the same contact-administrator error as any
                // exception.
                if (!Common.FrmD_ShowFile_Set.IsExistsFile(strPath))
                { MyMessageBox.ShowError(Frame.Properties.Resources.str请联系管理员); return; }
                // Opens the file with its associated program.
                System.Diagnostics.Process.Start(strPath);
            }
            catch (Exception)
            { MyMessageBox.ShowError(Frame.Properties.Resources.str请联系管理员); }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Set_设置分类(Parameters.o_GoodsType oGoodsType)
        {
            if (oGoodsType == null) { MyMessageBox.ShowError("商品分类为空"); return; }

            if (this.dgv_Main.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    // Every row gets the same name, ID and code, overwriting any category already
                    // there.
                    this.dgv_Main[Column_商品分类.Name, i].Value = oGoodsType.Name;
                    this.dgv_Main[Column_商品分类ID.Name, i].Value = (object)oGoodsType.ID;
                    this.dgv_Main[Column_分类编码.Name, i].Value = oGoodsType.Code;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // Recreate the dialog if it was never built or has been disposed.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new Common.FrmD_SelectGoodsType();
                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                // The handler is attached only when the dialog is created, so reusing it across
                // clicks doesn't make Set_设置分类 run more than once per selection.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_LoadExcel_新商品入库_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dispose only a dialog whose window handle exists.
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
        #endregion
    }
}
