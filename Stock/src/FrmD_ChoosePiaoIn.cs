/*
 * Shows inbound tickets filtered by state, type, date range, an optional supplier and the
 * warehouse, and returns the one the user picks. On Load, Init sets a default date range and calls
 * RefreshData. RefreshData builds a WHERE string with GetCond and binds the first table of the
 * result to the grid. The supplier button sets or clears _oSupplier, which GetCond reads on the
 * next query. OK, double-click and Enter all run btn_Ok_Click, which loads the ticket by the
 * hidden ID column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar; 

namespace Stock
{
    public partial class FrmD_ChoosePiaoIn : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Used in the caption, the filter and the error message. Init reads it on Load, so set it
        /// before showing the dialog.
        /// </summary>
        public string _sPiaoType;

        public string _sPiaoState;

        /// <summary>
        /// When false, GetCond drops rows whose 品种ID appears in v_Merchan.
        /// </summary>
        public bool _bl_含新商品入库 = true;

        /// <summary>
        /// Set only when OK finds the selected ticket.
        /// </summary>
        public o_Piao_In _oPiaoIn;

        /// <summary>
        /// Null means no supplier filter.
        /// </summary>
        o_Supplier _oSupplier = null;

        public FrmD_ChoosePiaoIn()
        {
            InitializeComponent();

            this._sPiaoState = "开票";

            this._sPiaoType = "采购";

        }

        private void FrmD_ChoosePiaoIn_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        //初始化
        private void Init()
        {
            this.dgv_Main.AutoGenerateColumns = false;

            dgvToolButton_Goods.set_精简模式();

            this.Text = this.lb_Caption.Text = this._sPiaoType + "票选择窗口";

            // The default range covers the last seven days plus today, starting at midnight.
            this.dtp_日期._BeginDate = DateTime.Now.Date.AddDays(-7);

            this.dtp_日期._EndDate = DateTime.Now.Date;

            this.RefreshData();

        }

        //刷新数据
        private void RefreshData()
        {
            string _sWhere = GetCond();

            DataSet _ds = new Parameters.db_Piao_In().SelectPiaoInInfByCond(_sWhere);

            // A null result clears the grid instead of leaving the previous rows.
            if (_ds == null)
            {
                this.dgv_Main.DataSource = null;
                return;
            }

            if (_ds.Tables[0] == null)
            {
                this.dgv_Main.DataSource = null;
                return;
            }

            this.dgv_Main.DataSource = _ds.Tables[0];
        }

        //获取查询条件
        private string GetCond()
        {
            string _sCond = "";

            // Doubling single quotes keeps the value inside the N'' literal.
            _sCond = "票状态 = N'" + (this._sPiaoState ?? "").Replace("'", "''") + "'";

            {
                string[] _sCondArray=new string[6];

                _sCondArray[0] = _sCond;
                _sCondArray[1] = " and 日期 between '";
                _sCondArray[2] = dtp_日期._BeginDate.ToString("yyyy-M-d");
                _sCondArray[3] = "' and '";
                _sCondArray[4] = dtp_日期._EndDate.ToString("yyyy-M-d");
                // The end date gets a 23:59:59 time, so rows timestamped later on the last day
                // still match.
                _sCondArray[5] = " 23:59:59'";

                _sCond = string.Concat(_sCondArray);
            }

            _sCond += " and 票据类型 = N'" + (this._sPiaoType ?? "").Replace("'", "''") + "'";

            if (this._bl_含新商品入库 == false)
            {
                _sCond += " and 品种ID not in(select 品种ID from v_Merchan)";
            }

            _sCond = _sCond.Replace("@采购入库过滤条件", Parameters.Biz_Common.get_采购入库过滤条件());

            if (this._oSupplier != null)
            {
                _sCond += " and 供应商ID = " + this._oSupplier.供应商ID;
            }

            // The warehouse filter applies only in chain mode with a nonzero LimitLibID.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                _sCond += " and 库房ID = " + Frame.global_Set.LimitLibID.ToString();
            }

            return _sCond;
        }

        // 查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        // 单击.确定按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // The grid is single-select with full-row selection, so SelectedRows[0] is the chosen
            // row.
            this._oPiaoIn = biz_Piao_In.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["入库票ID"].Value.ToString());

            if (this._oPiaoIn == null)
            {
                MessageBox.Show("请选择" + this._sPiaoType + "票", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The designer sets btn_Ok's DialogResult to None, so the dialog closes only here,
            // after a successful lookup.
            DialogResult = DialogResult.OK;

        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The button text doubles as the selection state.
            if (this.btn_供应商.Text == "取消选择")
            {
                _oSupplier = null;
                this.txt_供应商.Text = "";
                this.btn_供应商.Text = "选择供应商";
            }
            else
            {
                Common.FrmD_ChooseSupplier _frmD_Supplier = new Common.FrmD_ChooseSupplier();

                _frmD_Supplier._Allow_添加供应商 = false;

                _frmD_Supplier.ShowDialog();

                // The filter takes effect on the next 查询 click, not immediately.
                if (_frmD_Supplier.oSupplier == null)
                {
                    return;
                }

                _oSupplier = _frmD_Supplier.oSupplier;
                this.txt_供应商.Text = _oSupplier.名称;
                this.btn_供应商.Text = "取消选择";
            }

        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_Ok.PerformClick();
        }   //双击确认

        /// <summary>
        /// 处理窗口按键信息。
        /// </summary>
        protected override bool  ProcessCmdKey(ref Message msg, Keys keyData)
        {      
            // Returning false passes the key on to normal processing after OK runs.
            if (keyData == Keys.Enter)
             {
                this.btn_Ok.PerformClick();
   	         }
           return false;
        }
        
    }
}
