/*
 * Turns opening-stock ledger entries into grid rows and writes the user's deletions and edits back
 * through biz_Soldalix_InNew. AddRow copies an o_Soldalix_InNew into dtb_Data and commits it
 * locally, so the new row starts out Unchanged. Save colours the grid rows and stops if any row
 * has 商品ID 0. It then calls Delete for each row in Deleted state and Modify for each row in
 * Modified state, and closes the form once all succeed. Because Save picks rows by RowState, the
 * table's change tracking is the state the two methods share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using RightManage;
using Frame;


namespace Stock
{
    /// <summary>
    /// 编辑期初库存账
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        #region 属性


        #endregion

        #region 事件

        /// <summary>
        /// 新增一张期初库存账
        /// 根据查找出的候选商品创建Grid行
        /// </summary>
        void AddRow(o_Soldalix_InNew r_o)
        {
            // NewRow takes the table's columns but is not in the table until Rows.Add below, so
            // every column name used here must already exist in dtb_Data.
            DataRow dr = this.dtb_Data.NewRow();

            dr["入库帐ID"] = r_o.入库帐ID;
            dr["入库票ID"] = r_o.入库票ID;
            dr["商品ID"] = r_o.商品ID;
            dr["数量"] = r_o.数量;
            dr["进价"] = r_o.进价;
            dr["金额"] = r_o.金额;
            dr["副数量"] = r_o.副数量;
            dr["批号"] = r_o.批号;
            dr["序列号"] = r_o.序列号;
            dr["序号"] = r_o.序号;
            dr["时间"] = r_o.时间;
            dr["单位"] = r_o.单位;
            dr["分类编号"] = r_o.分类编号;
            dr["副单位"] = r_o.副单位;
            dr["规格"] = r_o.规格;
            dr["零售价"] = r_o.零售价;
            dr["品名"] = r_o.品名;
            dr["品牌"] = r_o.品牌;
            dr["条码"] = r_o.条码;
            dr["帐备注"] = r_o.帐备注;
            dr["商家编码"] = r_o.商家编码;
            dr["预警下限"] = r_o.预警下限;
            dr["默认进价"] = r_o.默认进价;
            dr["参考售价1"] = r_o.参考售价1;
            dr["参考售价2"] = r_o.参考售价2;
            dr["参考售价3"] = r_o.参考售价3;
            dr["最低限价"] = r_o.最低限价;
            dr["备注"] = DataType.string_from_obj(r_o.备注);
            dr["有效期"] = r_o.有效期;


            this.dtb_Data.Rows.Add(dr);
            // AcceptChanges acts on the whole table, not just this row. The new row becomes
            // Unchanged, and any pending edits or deletions already in dtb_Data are committed
            // locally, so Save will no longer see them.
            this.dtb_Data.AcceptChanges();
        }

        /// <summary>
        /// 验证
        /// 返回 true/false
        /// </summary>
        /// <returns></returns>
        bool Verify()
        {
            return true;
        }

        /// <summary>
        /// 保存
        /// 保存当前库存账
        /// </summary>
        void Save()
        {
            //	是否存在
            if (this.CanModify() == false)
            {
                // When CanModify is false, the form is disposed without touching any rows.
                MessageBox.Show("【期初库存账】已自动保存！");
                this.Dispose(); return;
            }

            for (int i = 0; i < this.dgv_Data.Rows.Count; i++)
            {
                // Select uses current rows only, so deleted rows never match. A grid row whose
                // 商品ID is 5 turns light cyan when a live table row has 商品ID 5, and orange
                // otherwise.
                if (this.dtb_Data.Select("商品ID=" + DataType.int_from_obj(this.dgv_Data.Rows[i].Cells["商品ID"].Value)).Length > 0)
                {
                    this.dgv_Data.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(213, 255, 255); continue;
                }
                else this.dgv_Data.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 201, 14);
            }

            // This check runs before any deletion, so a row without a product blocks the whole
            // save and nothing is written.
            if (this.dtb_Data.Select("商品ID=0").Length > 0) { MessageBox.Show("请选择商品！"); return; }

            ArrayList al_Deleted = new ArrayList();
            foreach (DataRow r in this.dtb_Data.Rows)
            {
                // A Deleted row can only be read through its Original version. Reading the current
                // value would throw, so the ID is captured here before any server call.
                if (r.RowState == DataRowState.Deleted) al_Deleted.Add(r["入库帐ID", DataRowVersion.Original].ToString());
            }

            if (al_Deleted.Count > 0)
            {
                string s_InLib = "删除时发生异常！";
                this.m_ProcessBar1.Visible = true; this.m_ProcessBar1.Show();

                for (int j = 0; j < al_Deleted.Count; j++)
                {
                    // On the first failure Save returns and the form stays open. Deletions already
                    // sent are not undone, and no modifications are attempted.
                    if (!biz_Soldalix_InNew.Delete((string)al_Deleted[j])) { MessageBox.Show(s_InLib); return; }
                    // Reports progress as items done over total, for example 1/3, 2/3 and 3/3 for
                    // three deletions.
                    this.m_ProcessBar1.AddValue(j + 1, al_Deleted.Count);
                }
                al_Deleted.Clear();
            }

            List<DataRow> ls_Modified = new List<DataRow>();
            foreach (DataRow r in this.dtb_Data.Rows)
            {
                if (r.RowState == DataRowState.Modified) ls_Modified.Add(r);
            }

            if (ls_Modified.Count > 0)
            {
                string s_InLib = "修改时发生异常！";
                this.m_ProcessBar1.Visible = true; this.m_ProcessBar1.Show();

                for (int j = 0; j < ls_Modified.Count; j++)
                {
                    DataRow r = ls_Modified[j];
                    o_Soldalix_InNew r_o = new o_Soldalix_InNew();
                    r_o.入库帐ID = DataType.int_from_obj(r["入库帐ID"]);
                    r_o.入库票ID = DataType.int_from_obj(r["入库票ID"]);
                    r_o.商品ID = DataType.int_from_obj(r["商品ID"]);
                    r_o.数量 = DataType.decimal_from_obj(r["数量"]);
                    r_o.进价 = DataType.decimal_from_obj(r["进价"]);
                    r_o.金额 = DataType.decimal_from_obj(r["金额"]);
                    r_o.副数量 = DataType.decimal_from_obj(r["副数量"]);
                    r_o.批号 = r["批号"].ToString();
                    r_o.序列号 = r["序列号"].ToString();
                    r_o.序号 = DataType.int_from_obj(r["序号"]);
                    // DateTime.Parse throws if 时间 is empty or unparsable, which ends Save partway
                    // through. Unlike 有效期, this column has no fallback.
                    r_o.时间 = DateTime.Parse(r["时间"].ToString());
                    r_o.单位 = r["单位"].ToString();
                    r_o.分类编号 = r["分类编号"].ToString();
                    r_o.副单位 = r["副单位"].ToString();
                    r_o.规格 = r["规格"].ToString();
                    r_o.零售价 = DataType.decimal_from_obj(r["零售价"]);
                    r_o.品名 = r["品名"].ToString();
                    r_o.品牌 = r["品牌"].ToString();
                    r_o.条码 = r["条码"].ToString();
                    r_o.帐备注 = r["帐备注"].ToString();
                    r_o.商家编码 = r["商家编码"].ToString();
                    r_o.预警下限 = DataType.decimal_from_obj(r["预警下限"]);
                    r_o.默认进价 = DataType.decimal_from_obj(r["默认进价"]);
                    r_o.参考售价1 = DataType.decimal_from_obj(r["参考售价1"]);
                    r_o.参考售价2 = DataType.decimal_from_obj(r["参考售价2"]);
                    r_o.参考售价3 = DataType.decimal_from_obj(r["参考售价3"]);
                    r_o.最低限价 = DataType.decimal_from_obj(r["最低限价"]);
                    r_o.备注 = DataType.string_from_obj(r["备注"]);
                    // A blank 有效期 keeps the object's default value.
                    DateTime dt_有效期;
                    if (DateTime.TryParse(r["有效期"].ToString(), out dt_有效期)) r_o.有效期 = dt_有效期;
                    // As with deletions, a failed Modify stops the loop. Earlier rows stay updated
                    // on the server, and their local RowState is left as Modified.
                    if (!biz_Soldalix_InNew.Modify(r_o)) { MessageBox.Show(s_InLib); return; }
                    this.m_ProcessBar1.AddValue(j + 1, ls_Modified.Count);
                }
            }

            string s_True = "保存成功！";
            // Dispose(true) closes the form right after the success message. AcceptChanges is not
            // called, so dtb_Data keeps its pending row states.
            MessageBox.Show(s_True); this.Dispose(true);
        }
        #endregion

        #region 方法


        #endregion
    }
}
