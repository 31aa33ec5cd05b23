/*
 * Builds the sales query screen and the filter text used to load its invoice and detail grids.
 * Load sets the combo defaults, removes grid columns according to the edition and the expiry
 * setting, and caches the operator's profit-viewing and all-warehouse rights. Shown then restores
 * saved grid settings and runs myInit, which reads those cached rights, so Load must run first.
 * myInit takes a flow type from FunctionName, sets the date ranges and triggers the first loads.
 * getPiaoCond and getMingXiCond each join a date range with optional customer, code, warehouse,
 * flow-type, grid-filter and status clauses.
 */
using DevComponents.Editors;
using Frame;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using System.Data.SqlClient;
using Finance;
using RightManage;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        public FrmQ_销售查询()
        {
            InitializeComponent();
            // -1 stands for no flow type. The switches in both condition builders act only on 6, 7
            // and 8, so -1 adds no clause and leaves the caption unchanged.
            _flowType = -1;
        }

        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            cb_票状态.SelectedIndex = 0;
            cb_票明细状态.SelectedIndex = 0;

            // Columns are removed by name. On any edition other than the one matched here, the
            // edition-specific columns are dropped from both detail grids.
            if (Frame.global_Set.en_版本名称.ToString() != GetString(24450))
            {
                dgv_明细.Columns.Remove(GetString(9362));
                dgv_明细.Columns.Remove(GetString(11472));
                dgv_全部明细.Columns.Remove(GetString(9352));
            }
            // This column is dropped from the all-details grid on every edition.
            dgv_全部明细.Columns.Remove(GetString(11462));

            if (!Frame.global_Set.Is_启用有效期)
            {
                dgv_明细.Columns.Remove(GetString(23150));
                dgv_全部明细.Columns.Remove(GetString(1820));
            }

            // The rights are cached in fields. myInit and getPiaoCond read these fields later
            // instead of asking again.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");
            _ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("全仓库查询权", "全仓库查询权");

            if (_ISHave_全仓库查询权)
            {
                cb_仓库_票.Visible = true;
                lb_仓库_票.Visible = true;
            }
        }
        private void FrmQ_销售查询_Shown(object sender, EventArgs e)
        {
            // Saved settings are restored before myInit removes any columns or sets default
            // values.
            dgvToolButton_销售明细.Read_RegSetting();
            myInit();
        }


        private void myInit()
        {
            #region 仓库初始化
            cb_仓库_明细.Text = GetString(8426);
            cb_仓库_票.Text = GetString(8426);
            // An operator without the all-warehouse right, under a nonzero warehouse limit, gets
            // the detail warehouse combo locked to that limit.
            if (!_ISHave_全仓库查询权 && Frame.global_Set.LimitLibID != 0)
            {
                cb_仓库_明细.Enabled = false;
                cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
            }
            #endregion

            #region 进价利润列
            if (!_IsHave_进价利润查看权)
            {
                dgv_票.Columns.Remove(GetString(1588));
                dgv_票.Columns.Remove(GetString(4462));
                dgv_票.Columns.Remove(GetString(4478));
                dgv_全部明细.Columns.Remove(GetString(1698));
                dgv_全部明细.Columns.Remove(GetString(1522));
                dgv_全部明细.Columns.Remove(GetString(1628));
            }
            #endregion

            // Only a numeric FunctionName changes _flowType. For example, "7" gives 7, while "abc"
            // or an empty name leaves the value set in the constructor.
            var funtionNAme = FunctionName.Trim();
            if (funtionNAme != "")
            {
                int flowType;
                if (int.TryParse(funtionNAme, out flowType))
                    _flowType = flowType;
            }
            Show_分组查询(_flowType);

            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;
            cb_按赠品查询.SelectedIndex = 0;

            #region  查询时间
            DateTime now = DateTime.Now;
            // The begin date is the current time formatted with a format string plus a fixed
            // suffix, then parsed back. The end date is simply the current time.
            DateTime beginDate = DateTime.Parse(now.ToString(GetString(382)) + GetString(4808));
            dtp_日期_采购明细._BeginDate = beginDate;
            dtp_日期1._BeginDate = beginDate;
            DateTime endDate = DateTime.Now;
            dtp_日期_采购明细._EndDate = endDate;
            dtp_日期1._EndDate = endDate;
            #endregion

            // Both loads run after the flow type and dates are set, so the first results already
            // use them.
            RefreshData_Piao();
            RefreshData_AllMingXi();

            RefreshAllColumns(Query_销售单);
            RefreshAllColumns(Query_销售明细);
        }
        /// <summary>
        /// Five pieces are joined: fixed text, the begin date, fixed text, the end date, and fixed
        /// text.
        /// </summary>
        string getPiaoCond()
        {
            string _cond;
            string[] _conds = new string[5];
            _conds[0] = GetString(24456);
            _conds[1] = GetBeginDate(dtp_日期1).ToString(GetString(382));
            _conds[2] = GetString(5486);
            _conds[3] = GetEndDate(dtp_日期1).ToString(GetString(382));
            _conds[4] = GetString(24500);
            _cond = string.Concat(_conds);

            if (chk_顾客.Checked && txt_顾客.Text.Trim() != "")
            {
                _cond = _cond + GetString(24524) + GetCustomerId(_oCustomer).ToString();
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed code cannot end the quoted literal early.
                _cond = _cond + GetString(8764) + txt_拼音码.Text.Trim().Replace("'", "''") + GetString(7624);
            }
            // A zero limit adds no warehouse clause, even when a warehouse is chosen. Without the
            // right, the limit is forced. With the right, the combo's value is used unless it
            // reads "全仓库".
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (!_ISHave_全仓库查询权)
                {
                    _cond = _cond + GetString(24576) + Frame.global_Set.LimitLibID.ToString();
                }
                else if (cb_仓库_票.Text != "全仓库")
                {
                    _cond = _cond + GetString(24576) + cb_仓库_票.SelectedValue.ToString();
                }
            }

            // Besides adding a clause, this switch also sets the caption label.
            switch (_flowType)
            {
                case 6:
                    _cond = _cond + GetString(24628);
                    lb_Caption.Text = GetString(21960);
                    break;
                case 7:
                    _cond = _cond + GetString(24706);
                    lb_Caption.Text = GetString(24786);
                    break;
                case 8:
                    _cond = _cond + GetString(24802);
                    lb_Caption.Text = GetString(24878);
                    break;
            }

            // The invoice grid's own column filter is added after all fixed clauses.
            _cond = _cond + GetString(7796) + GetWhere(Query_销售单);
            // A status clause is added only when an item is selected and it is not the item that
            // means no status filter.
            if (cb_票状态.SelectedItem != null && cb_票状态.SelectedItem.ToString() != GetString(8548))
            {
                _cond = _cond + GetString(24894) + cb_票状态.SelectedItem.ToString() + GetString(5282);
            }
            return _cond;
        }
        /// <summary>
        /// Builds only the date range, with different middle text from getPiaoCond. The bare braces
        /// only group statements.
        /// </summary>
        string getPiaoCond_日期()
        {
            string _cond;
            string[] _conds = new string[5];
          
            {
                _conds[0] = GetString(4856);
                _conds[1] = GetBeginDate(dtp_日期1).ToString(GetString(382));
            }
           
            {
                _conds[2] = GetString(24944);
            }
           
            
            {
                _conds[3] = GetEndDate(dtp_日期1).ToString(GetString(382));
            }
     
            {
                _conds[4] = GetString(24500);
            }
            _cond = string.Concat(_conds);
            return _cond;
        }
        /// <summary>
        /// Uses the detail date picker and detail customer checkbox, but the same _oCustomer as the
        /// invoice query.
        /// </summary>
        string getMingXiCond()
        {
            string _cond;
            string[] _conds = new string[5];
            _conds[0] = GetString(24456);
            _conds[1] = GetBeginDate(dtp_日期_采购明细).ToString(GetString(382));
            _conds[2] = GetString(5486);
            _conds[3] = GetEndDate(dtp_日期_采购明细).ToString(GetString(382));
            _conds[4] = GetString(24500);
            _cond = string.Concat(_conds);

            if (chk_顾客_采购明细.Checked && txt_顾客_采购明细.Text.Trim() != "")
            {
                _cond = _cond + GetString(24524) + GetCustomerId(_oCustomer).ToString();
            }
            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                _cond = _cond + GetString(8952) + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + GetString(7624);
            }
            // Unlike the invoice query, this filter depends on the combo text, not on LimitLibID.
            // A restricted operator's combo was already set to the limit in myInit.
            if (cb_仓库_明细.Text.Trim() != GetString(8426))
            {
                // Convert.ToInt32 turns a null SelectedValue into 0.
                _cond = _cond + GetString(24990) + Convert.ToInt32(cb_仓库_明细.SelectedValue);
            }

            switch (_flowType)
            {
                case 6:
                    _cond = _cond + GetString(24628);
                    lb_Caption.Text = GetString(21960);
                    break;
                case 7:
                    _cond = _cond + GetString(24706);
                    lb_Caption.Text = GetString(24786);
                    break;
                case 8:
                    _cond = _cond + GetString(24802);
                    lb_Caption.Text = GetString(24878);
                    break;
            }

            string giftType = cb_按赠品查询.Text;
            // Only the two matched gift options add a clause. Any other text adds nothing.
            if (giftType != null)
            {
                if (giftType == GetString(23292))
                {
                    _cond = _cond + GetString(25300);
                }
                else if (giftType == GetString(23300))
                {
                    _cond = _cond + GetString(25326);
                }
            }

            _cond = _cond + GetString(7796) + GetWhere(Query_销售明细);
            if (cb_票明细状态.SelectedItem != null && cb_票明细状态.SelectedItem.ToString() != GetString(8548))
            {
                _cond = _cond + GetString(24894) + cb_票明细状态.SelectedItem.ToString() + GetString(5282);
            }
            return _cond;
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
