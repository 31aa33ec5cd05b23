using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// Grid text column for the customer of each listed slip.
        /// </summary>
        private DataGridViewTextBoxColumn 顾客ID;

        private o_Piao_Out _oPiaoOut;
        private Parameters.My_System.BusyState_功能 _myBusyState;
        private System.Drawing.Point _ClosePoint;
        private System.Drawing.Point _UserMousePostion;
        private State_窗口票状态 _state_窗口票状态;
        /// <summary>
        /// The saved display mode, the Name of the style menu item that was clicked.
        /// </summary>
        private string str_样式 = "";
        private Frm_OutLib_Edit _FrmOutLibEdit;

        public Frm_OutLib()
        {
            InitializeComponent();
        }

        private void Frm_OutLib_Load(object sender, System.EventArgs e)
        {
            _myBusyState = Parameters.My_System.BusyState_功能.销售出库;
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            this.imageListMain.Images.Add(FrmState.新增, (System.Drawing.Image)Stock.Properties.Resources.ResourceManager.GetObject("草稿"));
            this.dtp_日期.Value = System.DateTime.Now.AddDays(-2).Date;
            init_显示模式();
            refresh_List草稿();
            refresh_List已入库();
        }

        private void Frm_OutLib_Shown(object sender, System.EventArgs e)
        {
            this.btn_新票.Focus();
        }

        /// <summary>
        /// Lists the draft sales tickets, newest first, in both the grid and the icon list.
        /// </summary>
        private void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            dgv_草稿.DataSource = null;
            string strWhere = " and 票状态='" + FrmState.新增 + "'";
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                strWhere += " and 仓库ID=" + global_Set.LimitLibID.ToString();
            }
            DataSet ds = new db_Piao_Out().SelectPiao_销售单管理(strWhere + " order by 日期 desc");
            if (ds == null || ds.Tables.Count < 1) { return; }
            dgv_草稿.DataSource = ds.Tables[0];
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Add_草稿票(dr);
            }
        }

        private o_Piao_Out return_销售票(string str_销售票ID)
        {
            return biz_Piao_Out.Query_oByID(str_销售票ID);
        }

        /// <summary>
        /// Moves the cursor to where the closed ticket now sits in the lists.
        /// </summary>
        private void Play_关闭动画(System.Drawing.Point point)
        {
            System.Windows.Forms.Cursor.Position = point;
        }

        /// <summary>
        /// Shows the lists from the closed ticket's day, when that day is today, yesterday or the
        /// picked date.
        /// </summary>
        private void setPiaoDate(o_Piao_Out oPiaoOut)
        {
            if (oPiaoOut.日期.Date == System.DateTime.Now.Date) { rb_今天.Checked = true; }
            else if (oPiaoOut.日期.Date == System.DateTime.Now.AddDays(-1).Date) { rb_昨天.Checked = true; }
            else { rb_指定日期.Checked = true; dtp_日期.Value = oPiaoOut.日期.Date; }
        }
    }
}
