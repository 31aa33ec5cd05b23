/*
 * Edits a process template made of a raw-material grid and a product grid. On load, when the mode
 * string is "新增" or "加载", it fetches the template record by _Int_工艺ID, fills the name, remark and
 * disabled checkbox, then reads the detail rows and sends each one to one grid or the other by its
 * 原料或产品 field. The two add buttons open a goods picker and append the chosen item unless its 商品ID
 * is already in that grid. Cells are addressed by a base column name plus the suffix "原料" or "产品",
 * so that suffix must match the designer's column names.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Key of the template being edited; the caller sets it before the form loads, and Load
        /// uses it both to query the record and to filter the detail rows.
        /// </summary>
        public int _Int_工艺ID = 0;
        /// <summary>
        /// Load continues only for "新增" or "加载"; Shown moves focus to the name box only for "新增".
        /// </summary>
        public string _str_新增或修改 = "";//判断是修改还是新增
        Parameters.o_Gongyi _oGongyi = null;
        public bool _bl_删除 = false;

        /// <summary>
        /// 工艺加工
        /// </summary>
        public FrmD_工艺模板编辑()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The record is read first; if it is not found, an error is shown and neither the header
        /// fields nor the grids are filled. A "新增" form still runs this lookup by _Int_工艺ID.
        /// </summary>
        private void FrmD_工艺模板编辑_Load(object sender, EventArgs e)
        {
            if (_str_新增或修改 != "新增" && _str_新增或修改 != "加载")
                return;

            //1.加载：模板档案
            _oGongyi = Parameters.biz_Gongyi.Query_oByID(_Int_工艺ID.ToString());

            if (_oGongyi == null)
            {
                MessageBox.Show("记录找不到<加载>失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //2.加载：模板明细
            DataSet ds = new Parameters.db_GongYi_Detail().Get_ListData(" 工艺明细.工艺ID=" + _Int_工艺ID.ToString());

            this.txt_工艺名称.Text = _oGongyi.工艺名称;
            this.txt_备注.Text = _oGongyi.备注;
            this.chk_停用.Checked = _oGongyi.是否停用 == 1;

            //3.刷新：明细数据。以便修改
            if (ds != null)
                Refresh_数据(ds);
        }

        #region  刷新

        /// <summary>
        /// Returns without change on a null DataSet or an empty first table. A row whose 原料或产品 is
        /// exactly "原料" goes to dgv_原料; any other value, including an empty one, goes to dgv_产品.
        /// </summary>
        private void Refresh_数据(DataSet ds)
        {
            if (ds == null)
                return;
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return;
            }
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                DataGridViewRow dgvRow = null;//新记录
                string str_原料或产品 = dr["原料或产品"].ToString();
                if (str_原料或产品 == "原料")
                {
                    dgv_原料.Rows.Add();
                    // AllowUserToAddRows is false, so there is no placeholder row and the last row
                    // is the one just added.
                    dgvRow = dgv_原料.Rows[dgv_原料.Rows.Count - 1];//当前新增行
                    Add_行(dgvRow, dr, "原料");
                }
                else
                {
                    dgv_产品.Rows.Add();
                    dgvRow = dgv_产品.Rows[dgv_产品.Rows.Count - 1];//当前新增行
                    Add_行(dgvRow, dr, "产品");
                }
            }
        }
        /// <summary>
        /// The product grid has no 仓库 or 仓库ID columns, so those cells are written only for the "原料"
        /// suffix.
        /// </summary>
        private void Add_行(DataGridViewRow row, System.Data.DataRow dr, string str_原料或产品)
        {
            row.Cells["工艺明细ID_" + str_原料或产品].Value = dr["工艺明细ID"];
            row.Cells["工艺ID_" + str_原料或产品].Value = dr["工艺ID"];
            row.Cells["商品ID_" + str_原料或产品].Value = dr["商品ID"];
            row.Cells["品名_" + str_原料或产品].Value = dr["品名"];
            row.Cells["规格_" + str_原料或产品].Value = dr["规格"];
            row.Cells["单位_" + str_原料或产品].Value = dr["单位"];
            row.Cells["品牌_" + str_原料或产品].Value = dr["品牌"];
            row.Cells["数量_" + str_原料或产品].Value = dr["数量"];
            if (str_原料或产品 == "原料")
            {
                row.Cells["仓库"].Value = dr["仓库"];
                row.Cells["仓库ID"].Value = dr["仓库ID"];
            }
        }

        #endregion

        #region 商品

        private void btn_选择原料_Click(object sender, EventArgs e)
        {
           Add_商品("原料");
        }

        //选择商品
        private void Add_商品(string str_原料或产品)
        {
            Common.FrmD_SelectGoodsX frm = new Common.FrmD_SelectGoodsX();
            Parameters.o_Goods o_goods;
            Parameters.o_NowLib oNowLib = null;
            // Products may be any goods type, while materials use the 生产加工 picker mode and also
            // receive the material grid and its 商品ID column.
            if (str_原料或产品 == "产品")
            {
                frm.set_窗口功能类型(Common.enum_选择商品类型.全部);
            }
            else
            {
                //只显示原材料
                frm.set_窗口功能类型(Common.enum_选择商品类型.生产加工);
                DataGridView dgv = dgv_原料;
                frm.set_批量添加(ref dgv, "商品ID_原料");
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                o_goods = frm._oGoods;
                oNowLib = frm._oNowLib;
                // A picker closed with OK but no goods selected leaves both grids unchanged.
                if (o_goods == null)
                    return;
                DataGridViewRow new_row = null;
                if (str_原料或产品 == "产品")
                {
                    // The check returns true when the goods are not yet in the grid, so a row is
                    // added only in that case.
                    if (Check_检查是否存在商品(dgv_产品, o_goods, "产品"))
                    {
                        dgv_产品.Rows.Add();
                        new_row = dgv_产品.Rows[dgv_产品.Rows.Count - 1];
                        Add_新行(new_row, o_goods, "产品", oNowLib);
                    }
                }
                else
                {
                    if (Check_检查是否存在商品(dgv_原料, o_goods, "原料"))
                    {
                        dgv_原料.Rows.Add();
                        new_row = dgv_原料.Rows[dgv_原料.Rows.Count - 1];
                        Add_新行(new_row, o_goods, "原料", oNowLib);
                    }
                }
            }
        }
        private void Add_新行(DataGridViewRow row, Parameters.o_Goods oGoods, string str_原料或产品, Parameters.o_NowLib oNowLib)
        {
            row.Cells["商品ID_" + str_原料或产品].Value = oGoods.商品ID;
            row.Cells["品名_" + str_原料或产品].Value = oGoods.品名;
            row.Cells["规格_" + str_原料或产品].Value = oGoods.规格;
            row.Cells["单位_" + str_原料或产品].Value = oGoods.单位;
            if (str_原料或产品 == "原料")
            {
                int int_仓库ID = 0;
                string str_仓库 = "";
                // Without a chosen stock location, the first warehouse returned for 已停用=0 is used.
                // If that query returns null, the ID stays 0 and the name stays empty.
                if (oNowLib == null)
                {
                    //未指定库存时取默认仓库
                    Parameters.os_Lib os_lib = Parameters.biz_Lib.Query_osByCond("已停用=0");
                    if (os_lib != null)
                    {
                        Parameters.o_Lib o_默认仓库 = os_lib.objs[0];
                        int_仓库ID = o_默认仓库.仓库ID;
                        str_仓库 = o_默认仓库.仓库名称;
                    }
                }
                else
                {
                    int_仓库ID = oNowLib.仓库ID;
                    // The name is looked up from the ID; if the lookup fails, the ID is kept and
                    // the name is left empty.
                    Parameters.o_Lib o_lib = Parameters.biz_Lib.Query_oByID(int_仓库ID.ToString());
                    if (o_lib != null)
                    {
                        str_仓库 = o_lib.仓库名称;
                    }
                }
                row.Cells["仓库ID"].Value = int_仓库ID;
                row.Cells["仓库"].Value = str_仓库;
            }
            row.Cells["品牌_" + str_原料或产品].Value = oGoods.品牌;
        }


        //检查是否存在
        private bool Check_检查是否存在商品(DevComponents.DotNetBar.Controls.DataGridViewX dgv, Parameters.o_Goods oGoods, string str_原料或产品)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Both sides are compared as strings, so a database value of 12 and a goods ID of
                // 12 match. A duplicate shows a message naming the item.
                if (row.Cells["商品ID" + "_" + str_原料或产品].Value.ToString() == oGoods.商品ID.ToString())
                {
                    MessageBox.Show(oGoods.品名 + "已存在！");
                    return false;
                }
            }
            return true;
        }

        #endregion

        private void bnt_增加产品_Click(object sender, EventArgs e)
        {
            Add_商品("产品");

        }

        private void FrmD_工艺模板编辑_Shown(object sender, EventArgs e)
        {
            if (_str_新增或修改 == "新增")
                this.txt_工艺名称.Focus();
        }
        /// <summary>
        /// 获取当前第一个单元格文本，可能为空
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            // Returns an empty string both for a missing cell and for a cell with no value.
            if (cell == null)
                return "";

            if (cell.Value == null)
                return "";

            return cell.Value.ToString();
        }



    }
}
