/*
 * Declares the state and controls of a Windows Forms query window derived from FrmBaseFrame. It
 * holds display flags, the statistic-mode strings, and the designer's component container. Dispose
 * releases that container and then the base form. Its controls are grouped by a tab control into
 * three pages: a chart page with a Grid++ Report viewer, a fund-flow grid and a fund-usage grid,
 * each with its own date range and query button.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Finance;
using Frame;
using grproLib;
using DevComponents.DotNetBar.Charts;
using DevComponents.DotNetBar.Charts.Style;
namespace Query
{             
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        private bool _IsShowValue = false;  //是否显示数据值
        private bool _IsInitOk = false; //窗体是否初始化成功

        public string _ColumnNames_曲线图 = "";     //曲线图日期累计统计方式
        public string _ColumnNames_资金使用统计 = "";     //资金使用统计分类统计方式


        #region 创建窗体
        
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit dispose, not from a finalizer;
            // a null container means no components were registered.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every call, so the base form frees its own resources whether or not the
            // container existed.
            base.Dispose(disposing);
        }
       
        #endregion

        #endregion
        /// <summary>
        /// ActiveX viewer wrapper from the Grid++ Report interop, paired with the report object
        /// declared next.
        /// </summary>
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private grproLib.GridppReport gReport;

        private DateInterval dtp_曲线图;
        private DevComponents.DotNetBar.ButtonX btn_查询_曲线图;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印_曲线图;

        /// <summary>
        /// Starts at 0, and nothing in these declarations sets any other value.
        /// </summary>
        private int mapType = 0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        /// <summary>
        /// Starts false, as do the two flags above.
        /// </summary>
        private bool Is_万元 = false;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_曲线;
        /// <summary>
        /// The tab control holds three panels, each paired with the tab item declared after it.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_曲线图;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_资金流动表;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金流动表;
        private DateInterval dtp_资金流动表;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金流动表;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_资金使用统计;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金使用统计;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_资金使用统计;
        private DateInterval dtp_资金使用统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金统计表;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label4;
        private TextBoxLine txt_资金使用统计;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分类统计;
        /// <summary>
        /// Text-box columns kept as fields so code can reach them by name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期末金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数据状态;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label5;
        private TextBoxLine txt_Sum资金流动表;





    }
}
