/*
 * Lists the custom report records in a read-only grid and acts on the selected row. The list can
 * include stopped reports. Users can add or edit a report definition in a dialog, edit its
 * template style, preview it, and move its ".rep" template file between a local folder and the
 * server's file records. Every template action uses the same local path: global_Set.ReportPath, a
 * backslash, the report's FileID and ".rep". Style editing and preview first try a download when
 * that file is missing. Each button handler reloads the report by its ID from the current row
 * instead of trusting the grid's cached values.
 */
using Frame;
using Parameters;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Common
{
    /// <summary>
    /// 报表编辑窗口
    /// </summary>
    public partial class Frm_自定义报表管理 : FrmBaseFrame
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public Frm_自定义报表管理()
        {
            InitializeComponent();
        }

        #region 业务方法
        /// <summary>
        /// 加载窗口时，对自定义报表进行初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_自定义报表管理_Load(object sender, EventArgs e)
        {
            // Turning off auto-generation before the first binding means only the eight designer
            // columns are shown, each matched to the data by its DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            refreshDgv();
        }

       

        /// <summary>
        /// 刷新界面
        /// </summary>
        private  void refreshDgv()
        {
            // Unbinding and blanking the total first means a failed query (null result) leaves an
            // empty grid and an empty total, not stale rows.
            this.dgv_Main.DataSource = null;
            txt_合计.Text = "";
            string str = "select * from 自定义报表 ";
            // When the box is unchecked, only rows with 已停用=0 are loaded; checking it drops the
            // filter and shows every record.
            if (!chk_显示停用报表.Checked)
            {
                str += " where 已停用=0 ";
            }
            os_CustomReport oReportFiles = biz_CustomReport.Query_osByCond(str);
            if (oReportFiles == null)
            {
                return;
            }
            this.dgv_Main.DataSource = oReportFiles.objs;
            // The grid disallows user-added rows, so Rows.Count equals the number of records
            // bound; with 3 records the box reads "共有：3份报表".
            txt_合计.Text = "共有：" + this.dgv_Main.Rows.Count + "份报表";
        }

        #endregion


        #region 界面事件
        /// <summary>
        /// 新加报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增报表_Click(object sender, EventArgs e)
        {
            FrmD_自定义报表定义 FrmD = new FrmD_自定义报表定义();
            // The list is reloaded only when the dialog returns OK, so a cancelled dialog costs no
            // query.
            if (FrmD.ShowDialog() == DialogResult.OK)
            {
                refreshDgv();
            }
        }
        /// <summary>
        /// 编辑报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_编辑报表_Click(object sender, EventArgs e)
        {
            // Both checks must pass before Cells is read, because CurrentRow is null when nothing
            // is selected.
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            int reportId = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportId"].Value);
            // The full record is fetched again by ID and handed to the dialog through _oReport, so
            // the dialog edits the stored values rather than the grid text.
            o_CustomReport oreport = biz_CustomReport.Query_oByID(reportId.ToString());
            if(oreport == null)
            {
                MessageBox.Show("未发现自定义报表，ID为"+reportId);
                return;
            }
            FrmD_自定义报表定义 FrmD = new FrmD_自定义报表定义();
            FrmD._oReport = oreport;
            if (FrmD.ShowDialog() == DialogResult.OK)
            {
                refreshDgv();
            }
        }
        /// <summary>
        /// 编辑报表样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_编辑报表样式_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            int reportId = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportId"].Value);
            o_CustomReport oreport = biz_CustomReport.Query_oByID(reportId.ToString());
            if (oreport == null)
            {
                MessageBox.Show("未发现自定义报表，ID为" + reportId);
                return;
            }
            // The file name is the report's FileID, so the template must already exist locally
            // under that name, for example "12.rep" in ReportPath.
            string path = global_Set.ReportPath + @"\" + oreport.FileID + ".rep";
            if (!File.Exists(path))
            {
                // A missing file triggers the download handler for the same current row, and the
                // file is checked again afterwards; the editor opens only if the file now exists.
                btn_下载报表.PerformClick();
                if (!File.Exists(path))
                {
                    MessageBox.Show("本地未发现报表模版文件,请先下载："+path);
                    return;
                }
            }
            FrmI_EditReport FrmDF = new FrmI_EditReport();
            FrmDF.Text = "编辑报表样式：" + oreport.报表名称;
            // The editor receives only the local path, so style changes stay local until the
            // upload button sends them.
            FrmDF._reportPath = path;
            FrmDF.ShowDialog();
        }
        /// <summary>
        /// 上传报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            int reportId = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportId"].Value);
            // An empty string from the helper means nothing went wrong; any other text is the
            // error to show.
            string str = do_上传报表到服务器(reportId);
            if(str != "")
            {
                MessageBox.Show(str);
            }
            else
            {
                MessageBox.Show("上传报表成功");
            }
        }
        /// <summary>
        /// 下载报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下载报表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            int reportId = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportId"].Value);
            // On success nothing is shown, which lets the style-edit and preview handlers call
            // this through PerformClick without an extra message.
            string str = do_下载报表到本地(reportId);
            if (str != "")
            {
                MessageBox.Show(str);
            }
        }
        /// <summary>
        /// 下载报表到本地
        /// </summary>
        /// <param name="int_ReportID"></param>
        /// <returns></returns>
        public static  string do_下载报表到本地(int int_ReportID)
        {
            // Static, so it can be called without this form; it returns "" on success or a message
            // naming the missing report, the missing file, or the exception.
            Parameters.o_CustomReport oreport = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if(oreport == null)
            {
                return "未发现报表" + int_ReportID;
            }
            Parameters.o_Files ofile = biz_Files.Query_oByID(oreport.FileID.ToString());
            if(ofile == null)
            {
                return  "未发现文件" + oreport.FileID;
            }
            try
            {
                string path = global_Set.ReportPath + @"\" + ofile.FileID.ToString() + ".rep";
                // The old copy is deleted before writing, so the local file always matches the
                // server bytes; File.Delete does not throw when the file is absent.
                File.Delete(path);
                File.WriteAllBytes(path, ofile.数据);
                return "";
            }
            catch (System.Exception ex)
            {
                // I/O failures, such as a missing ReportPath folder, are caught and returned as
                // text rather than thrown.
                return oreport.报表名称 + "报表时出现异常：" + ex.Message;
            }

        }

        /// <summary>
        /// 上传报表
        /// </summary>
        /// <param name="int_ReportID"></param>
        private string  do_上传报表到服务器(int int_ReportID)
        {
            Parameters.o_CustomReport oreport = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (oreport == null)
            {
                return "找不到报表信息" + int_ReportID;
            }
            string path = global_Set.ReportPath + @"\" + oreport.FileID + ".rep";
            // Nothing is sent unless the local template exists, and the user must also confirm
            // with OK.
            if (!File.Exists(path))
            {
                return  "本地未发现报表模版文件" + path;
            }
            DialogResult result = MessageBox.Show("是否要重新上传" + oreport.报表名称 + "报表？", "上传报表", MessageBoxButtons.OKCancel);
            if (result != System.Windows.Forms.DialogResult.OK)
                return "";
            try
            {
                byte[] databyte = File.ReadAllBytes(path);
                Parameters.o_Files ofile = new Parameters.o_Files();
                // The parse sits inside the try, so a non-numeric FileID comes back as the
                // exception's message instead of crashing the form.
                ofile.FileID = int.Parse(oreport.FileID);
                ofile.文件名称 = oreport.报表名称;
                ofile.关联类型 = "自定义报表";
                ofile.数据 = databyte;
                ofile.长度 = databyte.Length;
                ofile.文件格式 = ".rep";
                int int_FileID = ofile.FileID;
                // The existing file record is overwritten under the same FileID, so the report's
                // link to its file stays unchanged.
                if ( !Parameters.biz_Files.Modify(ofile, ref int_FileID) )
                {
                    // A false result is turned into an exception so it leaves through the same
                    // catch path and is returned as text.
                    throw new System.Exception("修改报表文件时失败");
                }
                return "";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 显示停用报表改变时进行刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_显示停用报表_CheckedChanged(object sender, EventArgs e)
        {
            refreshDgv();
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印预览_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            int reportId = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["ReportId"].Value);
            o_CustomReport oreport = biz_CustomReport.Query_oByID(reportId.ToString());
            if (oreport == null)
            {
                MessageBox.Show("未发现自定义报表，ID为" + reportId);
                return;
            }
            string path = global_Set.ReportPath + @"\" + oreport.FileID + ".rep";
            if (!File.Exists(path))
            {
                btn_下载报表.PerformClick();
                if (!File.Exists(path))
                {
                    MessageBox.Show("本地未发现报表模版文件,请先下载：" + path);
                    return;
                }
            }
            try
            {
                // The type string is compared with the name of MapTypes.表格报表; a match opens the
                // table print form, and any other value opens the curve chart form.
                if (oreport.报表类型 == MapTypes.表格报表.ToString())
                {
                    Frm_CustomPrint FrmEF = new Frm_CustomPrint();
                    FrmEF._oCustomReport = oreport;
                    FrmEF.ShowDialog();
                }
                else
                {
                    Frm_CustomPrint_曲线图 FrmEF = new Frm_CustomPrint_曲线图();
                    FrmEF._oCustomReport = oreport;
                    FrmEF.ShowDialog();
                }
            }
            catch
            {

            }

        }
        #endregion

     

    }
}
