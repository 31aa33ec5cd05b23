/*
 * Form that plays action animations and lists log files found on disk. Each single-effect button
 * passes one or more looked-up strings to Common.CommonFunction.PlayAction. The composite buttons,
 * such as btn_采购审核, replay a fixed sequence of single-effect buttons through PerformClick and then
 * show one message box. On load the form fills two list boxes by checking the log folder for one
 * file name per month, and it restores a checkbox from a stored setting. All literal text,
 * file-name parts and setting keys go through GetString, keyed by integer id.
 */
using Frame;
using DevComponents.DotNetBar;
using System.Data.Common;
using System;
using System.Windows.Forms;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        private static System.Collections.ArrayList Sql_Log;
        private Frm_进度条 _frm_进度条;
        private System.ComponentModel.IContainer components;
        private Button btn_调库动画;
        private Button btn_库存减少动画;
        private Button btn_现金增加;
        private Button btn_现金减少;
        private Button btn_库存增加;
        private Button btn_应付减少;
        private Button btn_应付增加;
        private Button btn_应收减少;
        private Button btn_应收增加;
        private Button btn_采购审核;
        private Button btn_报溢审核;
        private Button btn_报损审核;
        private Button btn_调库审核;
        private Button btn_应收收款;
        private Button btn_应付付款;
        private Button btn_销售退货;
        private Button btn_销售审核;
        private Button btn_采购退货;
        private GroupBox groupBox1;
        private BalloonTip balloonTip1;
        private SuperTooltip superTooltip1;
        private Button btn_顺序播放;
        private ListBox lst_显示日志列表;
        private Label lb_分类;
        private Button btn_删除日志;
        private System.Windows.Forms.TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private DataGridView dgv_sql_result;
        private Button btn_执行SQL;
        private TextBox txt_SQL;
        private Button btn_执行Execute;
        private Panel panel1;
        private Splitter splitter1;
        private Button btn_只列库存变化;
        private Button btn_ReadAll;
        private Button btn_读取程序日志;
        private ListBox lst_显示程序日志列表;
        private Button btn_删除程序日志;
        private Label lb_过滤;
        private ComboBox cb_分类;
        private Button btn_搜索;
        private MaskedTextBox txt_定位条件;
        private Button btn_OK;
        private MaskedTextBox txt_条件值;
        private Label label1;
        private ComboBox cb_条件;
        public RichTextBox txt_显示日志;
        private CheckBox chk_写解密日志;
        private Label lb_进度;
        private Button btn_复制全部文本;
        private MaskedTextBox txt_指定商品ID;
        private Button btn_读指定商品ID;
        private CheckBox cb_通配符搜索;
        private Label label2;
        private CheckBox chk_自动上传内存错误日志;
        private CheckBox checkBox1;

        public Frm_TestAction()
        {
            // Builds the controls; every handler and the Load routine below depend on these fields
            // being assigned first.
            InitializeComponent();
        }

        private void Frm_TestAction_Load(object sender, EventArgs e)
        {
            show_日志列表();
            show_程序日志列表();
            // Reads a stored integer through CommonX.LoadReg, passing 0 as the final argument;
            // only a result of exactly 1 checks the box, and any other value leaves the box in its
            // designer state.
            int autoUpload = CommonX.LoadReg(GetString(490), GetString(102628), GetString(102636), 0);
            if (autoUpload == 1)
            {
                chk_自动上传内存错误日志.Checked = true;
            }
        }
        private void btn_库存增加_Click(object sender, EventArgs e)
        {
            // Each single-effect handler passes one lookup id to PlayAction. The six cash,
            // receivable and payable handlers below also pass GetString(102700) as a shared second
            // argument.
            Common.CommonFunction.PlayAction(GetString(102656));
        }
        private void btn_库存减少动画_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102668));
        }
        private void btn_调库动画_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102680));
        }



        private void btn_现金增加_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102688), GetString(102700));
        }
        private void btn_现金减少_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102712), GetString(102700));
        }



        private void btn_应收增加_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102724), GetString(102700));
        }
        private void btn_应收减少_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102736), GetString(102700));
        }

        private void btn_应付增加_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102748), GetString(102700));
        }
        private void btn_应付减少_Click(object sender, EventArgs e)
        {
            Common.CommonFunction.PlayAction(GetString(102760), GetString(102700));
        }



        /// <summary>
        /// PerformClick raises each listed button's Click event synchronously in this order, so the
        /// three effects are requested one after another before the message box appears. WinForms
        /// ignores PerformClick on a button that cannot be selected, for example a disabled or
        /// hidden one, so that button's effect would be silently skipped.
        /// </summary>
        private void btn_采购审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应付增加.PerformClick();
            MessageBox.Show(GetString(102772));
        }
        private void btn_采购退货_Click(object sender, EventArgs e)
        {
            // This handler presses the counterparts of the buttons used by btn_采购审核_Click:
            // btn_库存减少动画, btn_现金增加 and btn_应付减少 take the places of btn_库存增加, btn_现金减少 and
            // btn_应付增加.
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应付减少.PerformClick();
            MessageBox.Show(GetString(102772));
        }




        private void btn_销售审核_Click(object sender, EventArgs e)
        {
            // btn_销售退货_Click below presses the counterpart of each of these three buttons, in the
            // same order.
            btn_库存减少动画.PerformClick();
            btn_现金增加.PerformClick();
            btn_应收增加.PerformClick();
            MessageBox.Show(GetString(102772));
        }
        private void btn_销售退货_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            btn_现金减少.PerformClick();
            btn_应收减少.PerformClick();
            MessageBox.Show(GetString(102772));
        }


        private void btn_应付付款_Click(object sender, EventArgs e)
        {
            // The two payment handlers press only a cash button and a receivable or payable
            // button, with no stock effect.
            btn_现金减少.PerformClick();
            btn_应付减少.PerformClick();
            MessageBox.Show(GetString(102772));
        }
        private void btn_应收付款_Click(object sender, EventArgs e)
        {
            btn_现金增加.PerformClick();
            btn_应收减少.PerformClick();
            MessageBox.Show(GetString(102772));
        }


        private void btn_调库审核_Click(object sender, EventArgs e)
        {
            // The three handlers from here press a single stock-related button before showing the
            // same closing message.
            btn_调库动画.PerformClick();
            MessageBox.Show(GetString(102772));
        }
        private void btn_报损审核_Click(object sender, EventArgs e)
        {
            btn_库存减少动画.PerformClick();
            MessageBox.Show(GetString(102772));
        }
        private void btn_报溢审核_Click(object sender, EventArgs e)
        {
            btn_库存增加.PerformClick();
            MessageBox.Show(GetString(102772));
        }
        private void btn_顺序播放_Click(object sender, EventArgs e)
        {
            // Unlike the composites, this handler requests four effects in one PlayAction call
            // instead of raising other buttons' Click events, so it does not depend on those
            // buttons being enabled or visible.
            Common.CommonFunction.PlayAction(GetString(102656), GetString(-1115586414), GetString(102794), GetString(102816));
            MessageBox.Show(GetString(102772));
        }
        private void show_日志列表()
        {
            string strDate;
            // The list is rebuilt from scratch. For every month in the loop's year range, a
            // candidate file name is built and added only if that file exists under
            // global_Set.save_log_Path. Entries come out in chronological order because years and
            // months are iterated in ascending order. No directory listing is done, so files
            // outside the range or with other names never appear.
            lst_显示日志列表.Items.Clear();
            for (int nYear = 2009; nYear < 2050; nYear++)
            {
                for (int nMonth = 1; nMonth <= 12; nMonth++)
                {
                    strDate = nYear.ToString();
                    // Worked example: for year Y and month 3 the date part is Y, then
                    // GetString(2352), then 3; for month 11 it is Y followed directly by 11. Only
                    // single-digit months get the inserted string.
                    if (nMonth < 10)
                    {
                        strDate = strDate + GetString(2352) + nMonth.ToString();
                    }
                    else
                    {
                        strDate = strDate + nMonth.ToString();
                    }
                    // The list shows the bare file name; the folder is joined only for the
                    // existence check, so code that reads a selected entry must prepend
                    // save_log_Path again.
                    string filename = GetString(99992) + strDate + GetString(100008);
                    string filepath = Frame.global_Set.save_log_Path + filename;
                    if (System.IO.File.Exists(filepath))
                    {
                        lst_显示日志列表.Items.Add(filename);
                    }
                }
            }
        }
        private void show_程序日志列表()
        {
            string strDate;
            lst_显示程序日志列表.Items.Clear();
            for (int nYear = 2009; nYear < 2050; nYear++)
            {
                for (int nMonth = 1; nMonth <= 12; nMonth++)
                {
                    strDate = nYear.ToString();
                    if (nMonth < 10)
                    {
                        strDate = strDate + GetString(2352) + nMonth.ToString();
                    }
                    else
                    {
                        strDate = strDate + nMonth.ToString();
                    }
                    string filename = GetString(102834) + strDate + GetString(100008);
                    string filepath = Frame.global_Set.save_log_Path + filename;
                    if (System.IO.File.Exists(filepath))
                    {
                        lst_显示程序日志列表.Items.Add(filename);
                    }
                }
            }
        }

        private void listBox_显示日志列表_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        internal static string GetString(int id)
        {
            // Delegates each lookup to a static method in another class; every message, PlayAction
            // argument, setting key and log-file name part in this form is obtained through this
            // call.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
