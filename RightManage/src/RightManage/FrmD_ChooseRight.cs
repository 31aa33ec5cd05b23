/*
 * Shows a dialog in which the user ticks business rights. The caller sets _strRightType and
 * _strNoShowRights before showing it, and on Load the grid is filled from os_Right with those
 * filters applied. Clicking the 选择 column flips a row's tick. OK, or Enter in the grid, gathers
 * the ticked rows into the comma-separated _strRightIDs, checks them with a second query, and
 * closes with DialogResult.OK; the caller reads _strRightIDs afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// 选择业务权限
    /// </summary>
    public partial class FrmD_ChooseRight : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 权限类别
        /// </summary>
        public string _strRightType = "";
        /// <summary>
        /// 不显示的业务权限ID
        /// </summary>
        public string _strNoShowRights = "";
        /// <summary>
        /// 选择的业务权限ID
        /// </summary>
        public string _strRightIDs = "";

        /// <summary>
        /// 选择业务权限
        /// </summary>
        public FrmD_ChooseRight()
        {
            InitializeComponent();
        }
        private void FrmD_ChooseRight_Load(object sender, EventArgs e)
        {
            dgv_Right.AutoGenerateColumns = false;
            // Both filters must be set before the form is shown, because they are only read here
            // on Load.
            ReadAll_BizRights(_strRightType, _strNoShowRights);
            dgv_Right.Focus();
        }
        /// <summary>
        /// 加载业务权限列表数据
        /// </summary>
        /// <param name="strRightType">权限类别</param>
        /// <param name="strNoShowRight">不显示的业务权限ID</param>
        private void ReadAll_BizRights(string strRightType, string strNoShowRight)
        {
            new Parameters.db_Right();

            // Keeps valid rows whose 左节点 differs from 右节点 minus one; a row with 左节点 4 and 右节点 5 is
            // left out. Every row starts with the constant 'False' in isSelected.
            string strSQL = "[/*dialect*/]select ID,菜单标题,业务权限名称,'False' isSelected from os_Right WHERE isValid=1 and 左节点<>右节点-1 ";

            if (strRightType.Trim() != "")
            {
                // Single quotes are doubled so the type can sit inside the quoted literal.
                strSQL = strSQL + " and 权限类别='" + strRightType.Replace("'", "''") + "'";
            }

            if (_strNoShowRights.Trim() != "")
            {
                // Reads the field rather than the parameter and inserts it as given, so it must
                // already be a comma-separated ID list such as "3,7".
                strSQL = strSQL + " and ID not in(" + _strNoShowRights + ")";
            }


            Parameters.os_Right data = Parameters.biz_Right.QueryByCondition(strSQL);

            // On a null or invalid result the grid keeps its earlier data source, which is empty
            // on first load.
            if (data == null || data.isValid == false)
            {
                return;
            }

            dgv_Right.DataSource = data.objs;
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

            if (dgv_Right.RowCount < 1)
            {
                return;
            }

            if (dgv_Right.SelectedRows.Count < 1)
            {
                return;
            }

            _strRightIDs = "";

            string strSelectedValue = "";



            int i = 0;

            foreach (DataGridViewRow row in dgv_Right.Rows)
            {

                if (row.Cells["选择"].Value == null) continue;


                // A tick may be stored as "True" or as 1, the value written by the cell-click
                // toggle.
                if (row.Cells["选择"].Value.ToString() == "True" || row.Cells["选择"].Value.ToString() == "1")
                {
                    i++;

                    _strRightIDs = _strRightIDs + row.Cells["权限ID"].Value.ToString() + ",";

                    strSelectedValue = strSelectedValue + row.Cells["业务权限名称"].Value.ToString() + ",";

                }
            }


            if (i == 0)
            {
                MessageBox.Show("请选择您要选择的的业务权限");

                return;
            }

            // Drops the trailing comma, so "3,7," becomes "3,7".
            _strRightIDs = _strRightIDs.Substring(0, _strRightIDs.Length - 1);

            Parameters.os_Right data = Parameters.biz_Right.QueryByCondition("ID in(" + _strRightIDs + ")");

            if (data == null || data.objs == null || data.objs.Length < 1)
            {

                MessageBox.Show("请选择您要选择的的业务权限");

                return;

            }

            // The designer gives btn_Ok DialogResult None, so the dialog closes only when this
            // point is reached.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void dgv_Right_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }
      

        private void dgv_Right_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Right.CurrentCell == null)
            {
                return;
            }

            // The grid is read-only, so ticks change only here.
            if (dgv_Right.Columns[dgv_Right.CurrentCell.ColumnIndex].Name != "选择")
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            int n;
            if (dgv_Right.Rows[e.RowIndex].Cells["选择"].Value == null)
            {
                n = 0;
            }
            else
            {
                n = Frame.DataType.strToInt(dgv_Right.Rows[e.RowIndex].Cells["选择"].Value.ToString());
            }


            // A null cell counts as 0, so the first click writes 1, and a cell holding 1 goes back
            // to 0.
            dgv_Right.Rows[e.RowIndex].Cells["选择"].Value = 1 - n;

        }
    }
}
