/*
 * Edits and tests the client's database connection settings and opens the 帐套管理 form. When shown,
 * the form loads its fields from global_Set. The three radio buttons choose how the server address
 * is obtained, and the change handler enables the matching inputs. A successful connection test
 * writes the fields back through Save_客户端 and fills the shared _conMsg, which btn_帐套管理 then passes
 * to FrmD_帐套管理. On closing, the form reconnects from the stored XML settings, so edits take effect
 * only after a successful test.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// Set by btn_连接测试_数据库_Click after each IniConnect attempt and read right after by
        /// btn_帐套管理_Click to decide whether to open the child form.
        /// </summary>
        bool _isConnectOk;
        /// <summary>
        /// Filled from the text boxes on each connection test and handed on unchanged to FrmD_帐套管理,
        /// so the child form sees the values just tested.
        /// </summary>
        ConnectMsg _conMsg;

        /// <summary>
        /// Copied to FrmD_帐套管理, but forced to false there whenever rb_租用服务器 is checked, whatever
        /// this field holds.
        /// </summary>
        public bool is允许数据库管理;

        private IContainer components;
        private TabControlPanel tabControlPanel8;
        private Label label2;
        private Label label6;
        private ButtonX btn_互联网服务器_发送IP;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private TabControlPanel tabControlPanel9;
        private TabItem tabItem_客户端;
        private RadioButton rb_使用主机名称;
        private TextNumBox txt_主机名称;
        private PanelEx panelEx1;
        private RadioButton rb_使用新海账号;
        private Label lb_客户端_输入账号;
        private Label lb_客户端_输入密码;
        private TextNumBox txt_客户端_输入账号;
        private TextNumBox txt_客户端_输入密码;
        private Label lb_客户端_数据库密码;
        private Label lb_客户端_数据库用户名;
        private TextNumBox txt_数据库用户名;
        private TextNumBox txt_数据库密码;
        private PanelEx panelEx2;
        private ButtonX btn_连接测试_数据库;
        private Label lb_客户端_数据库端口号;
        private TextNumBox txt_实例名或端口号;
        private ButtonX btn_客户端_获取服务器外网IP;
        private Label label13;
        private Label label14;
        private ButtonX btn_帐套管理;
        private ButtonX btn_修改密码;
        private Label lb_实例名或端口号_提示1;
        private Label lb_连接超时_提示1;
        private Label lb_连接超时_提示2;
        private TextNumBox txt_连接超时_秒;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private Label lb_实例名或端口号_提示2;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private RadioButton rb_租用服务器;
        private ButtonX btn_自动连接_租用服务器;
        private ButtonX btn_搜索局域网内主机;
        private Label label3;
        private Label label1;
        private ButtonX btn_删除防火墙端口规则;
        private ButtonX btn_添加防火墙端口规则;
        private ButtonX btn_关闭防火墙;
        private ButtonX btn_开启防火墙;

        #region Frm
        private void SG_Manager_Load(object sender, EventArgs e)
        {
        }

        private void SG_Manager_Shown(object sender, EventArgs e)
        {
            // Each radio button gets Focus before Checked is set because rb_IP获取方式_CheckedChanged
            // only acts on the focused button; without the focus call the dependent inputs would
            // keep their designer state.
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名称.ToString())
            {
                rb_使用主机名称.Focus();
                rb_使用主机名称.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号.ToString())
            {
                rb_使用新海账号.Focus();
                rb_使用新海账号.Checked = true;
            }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
            {
                rb_租用服务器.Focus();
                rb_租用服务器.Checked = true;
            }

            txt_主机名称.Text = global_Set.sServerName;
            txt_客户端_输入账号.Text = global_Set.str_新海账号;
            txt_客户端_输入密码.Text = global_Set.str_新海密码;
            txt_数据库密码.Text = global_Set.sPassword;
            txt_数据库用户名.Text = global_Set.sLoginName;
            // If no str_IP获取方式 value matches any of the three cases, no radio button is checked
            // here, but the fields below are still filled.
            txt_实例名或端口号.Text = global_Set.str_实例名或端口号.ToString();
        }

        private void SG_Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's edits are dropped here: settings are read back from the stored XML file,
            // and the connection is rebuilt from those rather than from the text boxes.
            ConnectMsg conMsg = new ConnectMsg();
            conMsg.Read_XML_File();
            // A message is shown on every path. The wording depends only on whether DbConnect1
            // exists and whether IniConnect with the stored settings returns true.
            if (base_db.dbFunction.DbConnect1 != null)
            {
                if (base_db.dbFunction.IniConnect(conMsg))
                    MessageBox.Show("由于您当前数据库连接有误，您本次配置将失效！\n请先修改连接信息，重新连接！");
                else
                    MessageBox.Show("由于数据库连接失败，您本次配置将失效！");
            }
            else
                MessageBox.Show("由于数据库连接失败，您本次配置将失效！");
            // Runs after the message whatever IniConnect returned.
            base_db.dbFunction.CloseConnect();
        }

        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            // Only the focused button's branch runs, so a CheckedChanged raised by code on an
            // unfocused button changes nothing but the two lines at the end. For example, focusing
            // and checking rb_使用主机名称 enables txt_主机名称 and the search button and disables the four
            // account fields.
            if (rb_使用主机名称.Focused)
            {
                txt_主机名称.Enabled = 
                btn_搜索局域网内主机.Enabled = rb_使用主机名称.Checked;
                lb_客户端_输入账号.Enabled =
                lb_客户端_输入密码.Enabled =
                txt_客户端_输入账号.Enabled =
                txt_客户端_输入密码.Enabled = !rb_使用主机名称.Checked;
            }
            else if (rb_使用新海账号.Focused)
            {
                txt_主机名称.Enabled = 
                btn_搜索局域网内主机.Enabled = !rb_使用新海账号.Checked;
                txt_客户端_输入密码.Enabled = 
                txt_客户端_输入账号.Enabled =
                lb_客户端_输入密码.Enabled =
                lb_客户端_输入账号.Enabled = rb_使用新海账号.Checked;
                if (rb_使用新海账号.Checked)
                    lb_客户端_输入账号.Text = "";
            }
            else if (rb_租用服务器.Focused)
            {
                txt_主机名称.Enabled = 
                btn_搜索局域网内主机.Enabled = !rb_租用服务器.Checked;
                txt_客户端_输入密码.Enabled =
                 txt_客户端_输入账号.Enabled =
                 lb_客户端_输入密码.Enabled =
                 lb_客户端_输入账号.Enabled = rb_租用服务器.Checked;
                if (rb_租用服务器.Checked)
                    lb_客户端_输入账号.Text = "";
            }

            // These two lines run on every call, focused or not, so each button tracks only its
            // own radio button.
            btn_自动连接_租用服务器.Enabled = rb_租用服务器.Checked;
            btn_客户端_获取服务器外网IP.Enabled = rb_使用新海账号.Checked;
        }

        /// <summary>
        /// 保存数据库设置数据
        /// </summary>
        private bool Save_客户端()
        {
            // The three blocks are checked in turn, so a later checked button's str_IP获取方式
            // overwrites an earlier one. The two account-based modes write the same account
            // fields.
            if (rb_使用主机名称.Checked)
            {
                global_Set.sServerName = txt_主机名称.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            }
            if (rb_使用新海账号.Checked)
            {
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号.ToString();
            }
            if (rb_租用服务器.Checked)
            {
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.租用服务器.ToString();
            }

            global_Set.sPassword = txt_数据库密码.Text;
            global_Set.sLoginName = txt_数据库用户名.Text;
            global_Set.str_实例名或端口号 = txt_实例名或端口号.Text;

            // Returns true only when SaveAll_LocalSetting succeeds; otherwise the message is shown
            // and false is returned.
            if (global_Set.SaveAll_LocalSetting())
                return true;

            MessageBox.Show("程序出错,没有IP获取方式被选择");
            return false;
        }

        private void btn_连接测试_数据库_Click(object sender, EventArgs e)
        {
            // The fields are copied into _conMsg before the test, so _conMsg holds the last
            // entered values even when the connection fails.
            _conMsg.sServerName = txt_主机名称.Text;
            _conMsg.sLoginName = txt_数据库用户名.Text;
            _conMsg.sPassword = txt_数据库密码.Text;
            _conMsg.sIniDataBase = "RenteRen_NH";
            _conMsg.str_新海账号 = txt_客户端_输入账号.Text;
            _conMsg.str_新海密码 = txt_客户端_输入密码.Text;
            _conMsg.str_实例名或端口号 = txt_实例名或端口号.Text;
            // The timeout text goes through DataType.strToInt, so what an empty or non-numeric
            // entry becomes depends on that helper.
            _conMsg.int_连接数据库超时_秒 = DataType.strToInt(txt_连接超时_秒.Text);

            if (rb_使用主机名称.Checked)
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过主机名称;
            if (rb_使用新海账号.Checked)
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过新海账号;
            if (rb_租用服务器.Checked)
                _conMsg.type_IP获取方式 = Type_IP获取方式.租用服务器;

            // Settings are saved only after IniConnect succeeds, so failed values never reach
            // global_Set.
            if (base_db.dbFunction.IniConnect(_conMsg, true))
            {      
                _isConnectOk = true;
                Save_客户端();
                // A null sender marks a call from btn_帐套管理_Click, which skips the message box on
                // success.
                if (sender != null)
                    MessageBox.Show("");
                btn_帐套管理.Focus();
            }
            else
            {
                _isConnectOk = false;
                MessageBox.Show("数据库连接失败!" + base_db.dbFunction.sErrMsg);
            }
        }

        private void btn_帐套管理_Click(object sender, EventArgs e)
        {
            // Re-runs the full test with null arguments, which refreshes _conMsg and _isConnectOk
            // and saves on success before the check below.
            btn_连接测试_数据库_Click(null, null);
            if (_isConnectOk)
            {
                // sCurrentWindowName is cleared while the modal child form is open and set back to
                // "隐藏" after ShowDialog returns.
                global_Set.sCurrentWindowName = "";
                FrmD_帐套管理 frm = new FrmD_帐套管理();
                frm.is允许数据库管理 = is允许数据库管理;
                if (rb_租用服务器.Checked)
                    frm.is允许数据库管理 = false;

                frm._conMsg = _conMsg;
                frm.ShowDialog();
                global_Set.sCurrentWindowName = "隐藏";
            }
        }

        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {
            string str_IP = "";
            string result = "";

            // If neither account-based button is checked, no service is called, str_IP and result
            // stay empty, and the final else branch shows nothing.
            if (rb_使用新海账号.Checked)
            {
                str_IP = WebService_API.MibeRix_GetIP(txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref result);
            }
            if (rb_租用服务器.Checked)
            {
                str_IP = WebService_API.ServerRent_GetIP(txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref result);
            }

            // A non-empty IP comes first; otherwise any text the service put in result is shown as
            // a warning, and only when both are empty does the last branch run.
            if (str_IP != "")
            {
                if (rb_使用新海账号.Checked)
                    MessageBox.Show("您的外网Ip为：" + str_IP);
                if (rb_租用服务器.Checked)
                    MessageBox.Show("您的外网Ip为：" + str_IP);
            }
            else if (result != "")
                MessageBox.Show("获取Ip失败：" + result + "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                if (rb_使用新海账号.Checked)
                    MessageBox.Show("" + txt_客户端_输入账号.Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (rb_租用服务器.Checked)
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #endregion


    }
}
