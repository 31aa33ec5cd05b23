/*
 * Lets the user pick an Excel file and sheet, turns the sheet's rows into sales-order goods
 * entries, and starts an import on a background thread. The constructor opens the file dialog at
 * once, fills the sheet list and calls InitdgvData. InitdgvData reads the rows from tables,
 * indexed by the selected sheet name, and stores the result in list_单据商品. The import button
 * handler checks that field before starting the thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Common;
using Frame;

using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        public Frm_LoadExcel_销售订单商品导入()
        {
            try
            {
                InitializeComponent();
            }
            catch{}

            try
            {
                dgv.AutoGenerateColumns = false;
                OpenFiledlgTxt.InitialDirectory = Application.StartupPath;
                OpenFiledlgTxt.Filter = CommFun.ExcelHeaderFilter;
                OpenFiledlgTxt.FilterIndex = 0;
                OpenFiledlgTxt.RestoreDirectory = true;
                // The picker opens before the form is shown. Cancelling it leaves the grid empty
                // and list_单据商品 null.
                if (OpenFiledlgTxt.ShowDialog() == DialogResult.OK)
                {
                    txtNameFile.Text = OpenFiledlgTxt.FileName;
                    // The sheet names must be bound before InitdgvData runs, because that method
                    // reads the selected sheet from this combo.
                    cmb_SheetName.DataSource = CommFun.GetExcelSheetNames(txtNameFile.Text.Trim());
                    InitdgvData();
                }
            }
            catch { }
        }

        private void btnCancel_Click(Object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region 绑定数据
        /// <summary>
        /// This list is replaced only when every row of the sheet resolves to a known goods ID. A
        /// failed load keeps the previous list.
        /// </summary>
        List<o_Soldalix_Out_Order> list_单据商品;
        /// <summary>
        /// 初始化表
        /// </summary>
        private void InitdgvData()
        {
            if (cmb_SheetName.Text.Trim() == "")
            {
                MessageBox.Show("请选择数据来源表！", "提示");
                return;
            }
            // Stays disabled unless the selected sheet exists in tables and has at least one row.
            btnImport.Enabled = false;
            if (tables != null && tables.Count > 0 &&
                tables[cmb_SheetName.Text.Trim()] != null && tables[cmb_SheetName.Text.Trim()].Rows.Count > 0)
            { }
            else
            {
                MessageBox.Show("请确定表格数据是否有行数据！");
                return;
            }
            btnImport.Enabled = true;
            List<o_Soldalix_Out_Order> NewGarry = new List<o_Soldalix_Out_Order>();
            // Each row must have the columns 商品ID, 数量 and 销售单价. The DataRow indexer throws if one
            // of them is missing.
            foreach (DataRow mydr in tables[cmb_SheetName.Text.Trim()].Rows)
            {
                var o_Soldalix_Out_Order = new Parameters.o_Soldalix_Out_Order();

                o_Goods o_Goods = biz_Goods.Query_oByID(mydr["商品ID"].ToString());
                // One unknown ID stops the whole load and discards the rows already built.
                if (o_Goods == null)
                {
                    MessageBox.Show("对应的商品ID不存在" + mydr["商品ID"].ToString());
                    return;
                }
                o_Soldalix_Out_Order.商品ID = o_Goods.商品ID;
                o_Soldalix_Out_Order.数量 = DataType.decimal_from_obj(mydr["数量"].ToString());
                o_Soldalix_Out_Order.售价 = DataType.decimal_from_obj(mydr["销售单价"].ToString());
                NewGarry.Add(o_Soldalix_Out_Order);
            }
            if (NewGarry.Count == 0)
            {
                MessageBox.Show("没有数据！");
            }
            else
            {
                list_单据商品 = NewGarry;

                // The grid gets one row per entry, and the progress bar's maximum is set to the
                // same count.
                dgv.RowCount = NewGarry.Count;
                progressBar1.Value = 0;
                progressBar1.Maximum = NewGarry.Count;
            }
        }
        #endregion

        private void btnImportDataBase_Click(object sender, System.EventArgs e)
        {
            // A store must be chosen, and a sheet must be loaded, before the confirmation dialog
            // appears.
            if (cmdFhStore.Text.Trim() == "")
            {
                MessageBox.Show("请选择单据门店！", "提示");
                return;
            }
            if (list_单据商品 == null || list_单据商品.Count == 0)
            {
                MessageBox.Show("请先填入条数！", "提示");
                return;
            }
            string msg = "将要导入" + list_单据商品.Count + "条销售单商品据，是否确定继续？";
            if (MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The confirmed import runs on its own thread, so this click handler returns at once.
            Thread th = new Thread(new ThreadStart(XT_To_销售订单));
            th.Start();
        }
    }
}
