using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
namespace ItemsSetting
{
    /// <summary>
    /// Upgrades the stored database version by one minor step per click, and can compact the Access
    /// database. After a successful upgrade, closing the form ends the program.
    /// </summary>
    public class Frm_DatabaseUpdate : FrmBaseFrame
    {
        /// <summary>
        /// Set only after a successful upgrade. FormClosing then exits the whole process.
        /// </summary>
        private bool _is_强制关闭程序 = false;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_升级;
        private System.Windows.Forms.Label lb_DbPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_目标版本;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_当前版本;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;

        public Frm_DatabaseUpdate()
        {
            InitializeComponent();
        }

        private void Frm_DatabaseUpdate_Load(object sender, EventArgs e)
        {
            this.lb_DbPath.Text = "数据库位置：【" + ((Frame.Database.DBConnect)base_db.dbFunction).conMsg.sIniDataBase;
            refresh_version();
        }

        private void refresh_version()
        {
            // With no stored version the program's own version counts as the current one.
            string old_version = Frame.IniSetting.LoadGlobalSet("软件配置", "软件版本", Frame.global_Set.sSoftVersion);
            // The target comes from the program's version and the current one from the stored
            // setting. Both are cut to their first two parts before they are compared.
            txt_目标版本.Text = major_minor(Frame.global_Set.sSoftVersion);

            txt_当前版本.Text = major_minor(old_version);
        }

        private static string major_minor(string v)
        {
            string[] parts = v.Split('.');
            return parts.Length > 1 ? parts[0] + "." + parts[1] : v;
        }

        /// <summary>
        /// True when a is the later version. Two parsed Version values compare part by part, so
        /// "22.10" is above "22.9". Otherwise both strings are compared as decimals, where "22" is
        /// above "21.5". Text that is not a number throws FormatException.
        /// </summary>
        private static bool version_greater(string a, string b)
        {
            Version va, vb;
            if (Version.TryParse(a, out va) && Version.TryParse(b, out vb)) return va > vb;
            return decimal.Parse(a) > decimal.Parse(b);
        }

        private void btn_升级_Click(object sender, EventArgs e)
        {
            // Only versions whose second character is "1" go on: "21.17" passes, while "22.3" and
            // "1.17" do not. This check runs before the try below.
            if (this.txt_当前版本.Text.Substring(1, 1) != "1")
            {
                MessageBox.Show("该版本号不支持自动升级");
                return;
            }

            if (this.txt_目标版本.Text.Substring(1, 1) != "1")
            {
                MessageBox.Show("该版本号不支持自动升级");
                return;
            }

            // Compared as text, so "22.1" and "22.10" count as different versions.
            if (this.txt_当前版本.Text == this.txt_目标版本.Text)
            {
                MessageBox.Show("当前版本已是目标版本,无需升级");
                return;
            }

            try
            {
                // decimal.Parse in the fallback can throw. The catch below turns that into a
                // message.
                if (version_greater(txt_当前版本.Text, txt_目标版本.Text))
                {
                    MessageBox.Show("当前版本" + txt_当前版本.Text + "大于目标版本" + txt_目标版本.Text + ",不能升级");
                    return;
                }

                decimal version = decimal.Parse(txt_当前版本.Text);
                string[] ver_parts = txt_当前版本.Text.Split('.');
                // The next version adds one to the minor part as an integer: "22.9" gives "22.10"
                // and "4.9" gives "4.10". A version with no dot gets 0.1 added, so "22" gives
                // "22.1".
                string version_new = ver_parts.Length > 1 ? ver_parts[0] + "." + (int.Parse(ver_parts[1]) + 1).ToString() : (version + 0.1m).ToString();
                // decimal keeps the scale it was parsed with, so "22.10" stays "22.10" here.
                string version_old = version.ToString();

                // Only the script for the very next version is looked up. If that step has none,
                // the upgrade stops, even when later versions have scripts.
                string sql = getUpdateSql(version_new);
                if (sql == "")
                {
                    MessageBox.Show("没有找到该版本的升级内容");
                    return;
                }

                // The user is asked to confirm only after a script has been found.
                if (MessageBox.Show("确认升级吗", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                if (((Frame.Database.DBConnect)base_db.dbFunction).ExecuteUpdateSQL(sql, version_old, version_new))
                {
                    // Set before the data steps below, so even when they fail, closing the form
                    // still forces a restart.
                    _is_强制关闭程序 = true;
                    MessageBox.Show("升级成功");
                    // The boxes are reloaded from the stored setting, so a further click starts
                    // from what is stored now.
                    refresh_version();

                    // These data steps run only when this upgrade lands exactly on that version,
                    // after the schema step succeeded. A failure is only reported, and the version
                    // change stays in place.
                    if (version_new == "1.17")
                    {
                        MessageBox.Show("正在更新数据,请稍等");
                        string result = Parameters.My_System.数据库.UpdateData16_17();
                        if (result != "")
                            MessageBox.Show("数据更新失败:" + result);
                        else
                            MessageBox.Show("数据更新完成");
                    }

                    if (version_new == "2.1")
                    {
                        // "1=1" selects every row. The conversion runs only when there is at least
                        // one.
                        Parameters.os_Piao_Out os_piao_out = Parameters.biz_Piao_Out.Query_osByCond("1=1");
                        if (os_piao_out != null && os_piao_out.objs.Length > 0)
                        {
                            MessageBox.Show("正在转换POS销售数据,请稍等");
                            string result = Parameters.My_System.数据库.UpdatePOS销售To应付_23To24升级(os_piao_out);
                            if (result != "")
                                MessageBox.Show("POS销售数据转换失败:" + result);
                            else
                                MessageBox.Show("POS销售数据转换完成");
                        }
                    }

                    if (version_new == "2.5")
                    {
                        string result = Parameters.My_System.数据库.UpdateData25_26();
                        if (result != "")
                            MessageBox.Show("数据更新失败:" + result);
                        else
                            MessageBox.Show("数据更新完成");
                    }
                }
                else
                {
                    MessageBox.Show("升级失败");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常:" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the SQL for exactly this version, or "" when there is none, which the caller
        /// treats as no upgrade. Several statements are joined with ';' into one string. Since sql
        /// starts as "", "=" and "+=" give the same result for the first statement.
        /// </summary>
        private string getUpdateSql(string new_ver)
        {
            string sql = "";
            if (new_ver == "20.2")
            {
                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'prefer', 'main', 'data_back_KaiJi', '1.0', 'decimal', '开机自动备份的时间间隔', '开机自动备份的时间间隔');";
                sql += "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('20.2', '2022/2/20', '优化', '系统字段升级，增加现金赊账类型收款', '','升级', 0);";
            }
            else if (new_ver == "21.17")
            {
                sql = "ALTER TABLE globalsetting ALTER COLUMN settingvalue string;ALTER TABLE globalsetting ALTER COLUMN settingremark string;ALTER TABLE globalsetting ALTER COLUMN settingcontent string;ALTER TABLE 授权 ALTER COLUMN support_project_name string;INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'prefer', 'main', 'logo_company', '电仪销售系统 V20.1', 'string', '电仪销售系统 V20.1', '可导出的网页模板文件名');";
                sql += "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('21.17', '2022/2/20', '优化', '公司底部表单显示改进，数据类型改长;优化', '','升级', 0);";
            }
            else if (new_ver == "22.2")
            {
                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'prefer', 'main', 'print_jiaofu', 'DY_JiaoFu_2_打印纸30mm_横向_带标题.xlsx', 'string','', '收付款交付凭证打印模板');";
                sql += "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.2', '2023/3/19', '优化', '常规版本优化和升级', '','新功能', 0);";
            }
            else if (new_ver == "22.3")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.3', '2023/3/21', '优化', '常规版本优化和升级', '','新功能', 0);";
            }
            else if (new_ver == "22.4")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.4', '2023/3/31', '新增', '新增本期导出的XML文件自动导出到剪贴板', '为资产负债表、利润表分配导出到剪贴板的交互逻辑', '新功能', 1);";
            }
            else if (new_ver == "22.5")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.5', '2023/4/20', '新增', '启动界面增加\"用户数据\"', '', '新功能', 0);";
            }
            else if (new_ver == "22.7")
            {
                sql = "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'advance_certituide', 'main', 'items_sale_price_display', 'False', 'bool', '流水账商品单价默认为隐藏', '进销存明细表的商品单价隐藏');";
                sql += "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.7', '2023/4/24', '新增', '本书操作、查询支持限定表达式。提供凭证标签管理。', '', '版本功能', 0);";
            }
            else if (new_ver == "22.8")
            {
                sql += "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.8', '2023/5/16', '优化', '打印机纸默认从30mm和 80mm纸上改为 40.4mm和 80mm纸上。', '', '更换打印模板', 0);";
            }
            else if (new_ver == "22.10")
            {
                sql += "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.10', '2023/5/24', '优化', '查询回忆时，报错：转换到双精度时，字符串\"\" 不是有效的Double类型。', '', '报错', 0);";
            }
            else if (new_ver == "22.12")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.12', '2023/6/23', '优化', '初始化本地用户数据等引起的黑屏错误修改', '', '修改已知错误', 0);";

                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'prefer', 'main', 'cgs_isvalid', 'False', 'bool', '场景定制是否开启', '场景定制是否开启');";
            }
            else if (new_ver == "22.13")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.13', '2023/6/23', '优化', '提升系统启动后台数据准备效率。', '', '功能优化', 0);";

                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'advance_certituide', 'main', 'set_unitcode', 'False', 'bool', '君子资产选唯一识别码 ', '君子组织选唯一识别码');";
            }
            else if (new_ver == "22.15")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('22.15', '2023/10/14', '优化', '优化和修改已知错误。', '', '功能优化', 0);";

                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ( 'prefer', 'main', 'netCut_dbUpdate', 'True', 'bool', '网络断开，更换连接方式检查数据库是否更新', '网络断开、更换连接方式检查数据库是否更新');";
            }
            else if (new_ver == "4.4")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('4.4', '2023/11/24', '优化', '删除冗余进销存订单表单', '', '版本功能', 0);";
            }
            else if (new_ver == "4.5")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('4.5', '2023/11/24', '优化', '无论销售收入还是费用支出，都能自动关联付款科目价值项目。', '', '常规', 0);";
            }
            else if (new_ver == "4.9")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('4.9', '2024/01/23', '优化', '关联字段进编辑框 ', '','新功能', 0);";
            }
            else if (new_ver == "4.10")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('4.10', '2024/01/24', '新增', '内部凭证新增附件上传', '','新功能', 1);";
                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ('prefer', 'main', 'data_back_local', 'False', 'bool', '每次关闭数据库后备份用户数据', '数据启动后备份数据');";
                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ('prefer', 'main', 'show_startup_adv', 'True', 'bool', '启动界面上显示启动广告条', '启动界面上显示广告条');";
                sql += "INSERT INTO globalsetting ( catagory, settingclass, controlname, settingvalue, settingtype, settingremark, settingfriendlyname ) VALUES ('prefer', 'main', 'show_startup_advcaption', '本版本功能：内部凭证新增附件上传。如需帮助，请致电：400-000-0000 。', 'string', '启动界面上显示广告条的标题', '启动界面上显示广告条的标题');";
            }
            else if (new_ver == "1.17")
            {
                // The scheme number is read from the current connection. Quotes are doubled so a '
                // in it stays inside the literal, and a null is written as an empty value.
                string old_ver = ((Frame.Database.DBConnect)base_db.dbFunction).conMsg.软件版本方案号;
                sql = "update 本机公用 set 软件版本方案号='" + (old_ver ?? "").Replace("'", "''") + "' ";
            }
            else if (new_ver == "1.18")
            {
                sql = "alter table 金螺POS销售单_销售 add (店铺名称  string )";
            }
            else if (new_ver == "2.7")
            {
                sql = "INSERT INTO 软件版本 ( 版本, 发布日期, 类别, 升级内容, 数据库升级SQL, title, issale ) VALUES ('2.7', '2023/12/17', '重要', '主面额', '', '升级', 1);";
            }

            return sql;
        }

        private void Frm_DatabaseUpdate_Shown(object sender, EventArgs e)
        {
            // Without an Access database the panel is disabled, so neither button can be used. The
            // form stays open.
            if (!global_Set.isAccessDatabase)
            {
                this.panel_Main.Enabled = false;
                MessageBox.Show("SUG1需要从SUG2中读取必要的信息，请先升级SUG2。");
                return;
            }
        }

        private void Frm_DatabaseUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_is_强制关闭程序)
            {
                MessageBox.Show("请重新打开软件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Ends the whole process, not only this form, with the current exit code.
                Environment.Exit(Environment.ExitCode);
            }
        }

        private void btn_压缩数据库_Click(object sender, EventArgs e)
        {
            // Any answer but No goes ahead.
            if (DialogResult.No != MessageBox.Show("数据库压缩文件默认存入 【" + Frame.global_Set.AppStartPath + @"\VersionUpdate\" + Frame.global_Set.sIniDataBase + "】,压缩完成后会自动刷新连接字符，你将不得已重新打开软件！", "", MessageBoxButtons.YesNo))
            {
                string sPath = Frame.global_Set.AppStartPath + @"\VersionUpdate\" + Frame.global_Set.sIniDataBase;
                ((Frame.Database.DBConnect)base_db.dbFunction).DbConnect1.Close();
                Frame.Database.DBCommonObject.CompactAccess(sPath);

                // The connection settings are read again from the XML file and applied, so the
                // program reconnects after compacting.
                var _dbconnect = new Frame.Database.ConnectMsg();
                _dbconnect.Read_XML_File();
                ((Frame.Database.DBConnect)base_db.dbFunction).IniConnect(_dbconnect);

                MessageBox.Show("压缩成功!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_升级 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_当前版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_目标版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_DbPath = new System.Windows.Forms.Label();
            this.btn_压缩数据库 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(546, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(456, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(546, 40);
            this.lb_Caption.Text = "数据库升级";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_DbPath);
            this.panel_Main.Controls.Add(this.txt_目标版本);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_当前版本);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_压缩数据库);
            this.panel_Main.Controls.Add(this.btn_升级);
            this.panel_Main.Size = new System.Drawing.Size(546, 249);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_升级
            // 
            this.btn_升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_升级.Location = new System.Drawing.Point(331, 79);
            this.btn_升级.Name = "btn_升级";
            this.btn_升级.Size = new System.Drawing.Size(100, 24);
            this.btn_升级.TabIndex = 30;
            this.btn_升级.Text = "升级";
            this.btn_升级.Click += new System.EventHandler(this.btn_升级_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "当前数据库版本";
            // 
            // txt_当前版本
            // 
            this.txt_当前版本.Border.Class = "TextBoxBorder";
            this.txt_当前版本.Location = new System.Drawing.Point(214, 80);
            this.txt_当前版本.Name = "txt_当前版本";
            this.txt_当前版本.ReadOnly = true;
            this.txt_当前版本.Size = new System.Drawing.Size(100, 23);
            this.txt_当前版本.TabIndex = 32;
            // 
            // txt_目标版本
            // 
            this.txt_目标版本.Border.Class = "TextBoxBorder";
            this.txt_目标版本.Location = new System.Drawing.Point(214, 120);
            this.txt_目标版本.Name = "txt_目标版本";
            this.txt_目标版本.ReadOnly = true;
            this.txt_目标版本.Size = new System.Drawing.Size(100, 23);
            this.txt_目标版本.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "程序对应的数据库版本";
            // 
            // lb_DbPath
            // 
            this.lb_DbPath.AutoSize = true;
            this.lb_DbPath.Location = new System.Drawing.Point(12, 211);
            this.lb_DbPath.Name = "lb_DbPath";
            this.lb_DbPath.Size = new System.Drawing.Size(77, 14);
            this.lb_DbPath.TabIndex = 35;
            this.lb_DbPath.Text = "数据库位置";
            // 
            // btn_压缩数据库
            // 
            this.btn_压缩数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_压缩数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_压缩数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_压缩数据库.Location = new System.Drawing.Point(434, 79);
            this.btn_压缩数据库.Name = "btn_压缩数据库";
            this.btn_压缩数据库.Size = new System.Drawing.Size(100, 24);
            this.btn_压缩数据库.TabIndex = 30;
            this.btn_压缩数据库.Text = "压缩数据库";
            this.btn_压缩数据库.Click += new System.EventHandler(this.btn_压缩数据库_Click);
            // 
            // Frm_DatabaseUpdate
            // 
            this.ClientSize = new System.Drawing.Size(546, 289);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DatabaseUpdate";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DatabaseUpdate_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DatabaseUpdate_Load);
            this.Shown += new System.EventHandler(this.Frm_DatabaseUpdate_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
