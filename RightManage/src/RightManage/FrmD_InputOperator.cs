/*
 * Collects and saves one operator's details in a dialog that either adds a new operator or edits
 * an existing one, chosen by the mode string and the operator object the caller sets before
 * showing it. On load, ShowTexts fills the fields from that operator, or disables the main panel
 * when the mode or record is missing. The OK button runs Save, which validates the input, copies
 * the fields into a fresh operator object and calls Add or Modify. On success it also updates the
 * comma-separated list of operator IDs used on this machine, which exists only in chain mode. A
 * Chinese name is turned into a letter input code one character at a time by comparing each
 * character against fixed boundary characters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;

namespace RightManage
{
    /// <summary>
    /// 录入操作员信息
    /// 修改操作员信息
    /// </summary>
    public partial class FrmD_InputOperator : FrmBaseDialog
    {
        /// <summary>
        /// 操作界面的类型
        ///  录入
        ///  修改
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// 操作员信息
        /// </summary>
        public Parameters.o_Operator _oOperator;

        /// <summary>
        /// Filled once in the constructor and reused in the caption and in the failure message
        /// shown after an unsuccessful save.
        /// </summary>
        String _strObjectName;//窗口名称


        public FrmD_InputOperator()
        {
            InitializeComponent();
            _strObjectName = Get_Information.GetFrmInformation(1);
        }

        /// <summary>
        /// _strOperatorType and _oOperator must be set before the form loads, because ShowTexts
        /// reads them here.
        /// </summary>
        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            //显示内容
            ShowTexts();

            //输入码
            txt_输入码.SelectAll();
            txt_输入码.Focus();

            // The designer hides the password label and box, so only add mode shows them; in edit
            // mode the loaded password passes through the hidden box unchanged.
            if (_strOperatorType == "录入")
            {
                label10.Visible = txt_Password.Visible = true;
                txt_Password.Text = "";
            }
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The local-machine list is saved only after the database save succeeds, and its
            // return value is not checked.
            if (Save())
            {
                Save_本机使用的操作员();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show(_strOperatorType + _strObjectName + " 未成功！");
        }

        /// <summary>
        /// 显示操作员信息
        /// </summary>
        private void ShowTexts()
        {
            // Both combo boxes are reset to their first item before any early return, so a
            // disabled form still shows a defined selection.
            lb_Msg.Text = "";
            //权限类别
            cb_权限类别.SelectedIndex = 0;
            //性别
            cb_性别.SelectedIndex = 0;

            // With no mode set, the whole main panel is disabled and nothing is loaded.
            if (_strOperatorType.Trim() == "")
            {
                //信息
                lb_Msg.Text = "";
                //隐藏权限
                this.panel_Main.Enabled = false;
                return;
            }

            //标题
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息。";

            // Edit mode with no operator object also disables the panel, because there is no
            // record to edit.
            if (_strOperatorType == "修改" && _oOperator == null)
            {
                //信息
                lb_Msg.Text = "";
                //隐藏权限
                this.panel_Main.Enabled = false;
                return;
            }

            // Setting chk_是否停用.Checked here raises chk_是否停用_CheckedChanged, so loading an operator
            // who is already stopped runs the same stop checks as a user click.
            if (_oOperator != null)
            {
                //
                txt_输入码.Text = _oOperator.输入码;
                //ID
                txt_操作员ID.Text = _oOperator.操作员ID.ToString();
                //权限类别
                cb_权限类别.Text = _oOperator.权限类别;
                //姓名
                txt_姓名.Text = _oOperator.姓名;
                //性别
                cb_性别.Text = _oOperator.性别;
                //有效日期
                txt_有效日期.DateValue( _oOperator.有效日期);
                //联系方式
                txt_联系方式.Text = _oOperator.联系方式;
                //备注
                this.txt_备注.Text = _oOperator.备注;
                //密码
                txt_Password.Text = _oOperator.密码;
                //是否停用
                this.chk_是否停用.Checked = _oOperator.是否停用 == "1";
                //销售优惠限额
                txt_销售优惠限额.Text = _oOperator.销售优惠限额.ToString();
            }

            //本机使用
            Get_是本机设置();
        }

        /// <summary>
        /// 保存操作员信息
        /// </summary>
        /// <returns></returns>
        private Boolean Save()
        {
            // Validation runs in this order: name present, stopping check, duplicate name. The
            // first failure returns false before _oOperator is touched.
            if (txt_姓名.Text.Trim() == "")
            {
                #region 姓名必须输入
                MessageBox.Show("姓名不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_姓名.Focus();
                return false;
                #endregion
            }

            //修改时停用，要保留有操作员管理权限的操作员
            if (_strOperatorType == "修改" && chk_是否停用.Checked)
            {
                // The stop check runs only when the current operator holds this right. Without it,
                // stopping goes ahead unchecked.
                Parameters.o_Right oRight = Parameters.biz_Right.os_NowOperatorRights.getRight("操作员管理", "修改掌柜");
                if (oRight != null)
                {
                    // The condition combines the operator ID parsed from the ID box with the
                    // right's ID. An empty or null result blocks the save.
                    String strSQL = "" + Frame.DataType.strToInt(txt_操作员ID.Text) + "" + oRight.权限ID + "";
                    DataSet ds = new Parameters.db_Operator().SelectByCond(strSQL);
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("");
                        return false;
                    }
                }
            }

            //名称重名
            String strCond = "姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "'";
            // Single quotes in the name are doubled so they stay inside the SQL literal. In edit
            // mode the operator's own row is excluded, so keeping an unchanged name does not count
            // as a duplicate.
            if (_strOperatorType == "修改")
                strCond += "and 操作员ID <> " + Frame.DataType.strToInt(txt_操作员ID.Text);
            Parameters.os_Operator os = Parameters.biz_Operator.QueryAllByCond(strCond);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("名称已经存在。", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_姓名.Focus();
                return false;
            }

            //出错的项目
            String strField = "";

            //新实例
            _oOperator = new Parameters.o_Operator();

            // _oOperator has just been replaced, so even when the save fails it no longer holds
            // the object the caller passed in.
            try
            {
                //修改时
                if (_strOperatorType == "修改")
                {
                    // Before each copy, strField is set to that field's label text, so the catch
                    // block can name the field whose conversion threw.
                    strField = label12.Text;
                    //ID
                    _oOperator.操作员ID =Frame.DataType.strToInt(txt_操作员ID.Text);
                }
                //输入码
                strField = lb_输入码.Text;
                _oOperator.输入码 = txt_输入码.Text;
                //权限类别
                strField = label1.Text;
                _oOperator.权限类别 = cb_权限类别.Text.Trim();
                //姓名
                strField = label2.Text;
                _oOperator.姓名 = txt_姓名.Text;
                //性别
                strField = label4.Text;
                _oOperator.性别 = cb_性别.Text;
                //有效日期
                strField = label11.Text;
                _oOperator.有效日期 = txt_有效日期.DateValue();
                //联系方式
                strField = label6.Text;
                _oOperator.联系方式 = txt_联系方式.Text;
                //备注
                strField = label9.Text;
                _oOperator.备注 = txt_备注.Text;
                //密码
                strField = label10.Text;
                _oOperator.密码 = txt_Password.Text;
                //是否停用
                strField = "";
                _oOperator.是否停用 = chk_是否停用.Checked ? "1" : "0";
                //销售优惠限额
                _oOperator.销售优惠限额 = Frame.DataType.strToDecimal( txt_销售优惠限额.Text);
            }
            catch
            {
                MessageBox.Show(strField + "信息有误,因此写入不成功！");
                return false;
            }

            // In add mode the stored password is replaced by the MD5_Encrypt result of the typed
            // text. In edit mode it is sent as loaded. If the mode is neither value, bOk stays
            // false.
            Boolean bOk = false;
            //录入还是修改
            if (_strOperatorType == "录入")
            {
                //密码
                _oOperator.密码 = Frame.SymmetryCrypt.MD5_Encrypt(txt_Password.Text);
                bOk = Parameters.biz_Operator.Add(_oOperator);
                if (bOk)
                    MessageBox.Show("" + _oOperator.姓名 + "" + _oOperator.姓名 + "");
            }
            if (_strOperatorType == "修改")
            {
                bOk = Parameters.biz_Operator.Modify(_oOperator);
            }

            return bOk;
        }

        #region 本机\非本机使用的操作员录入修改
        /// <summary>
        /// 本机使用的操作员，保存在系统设置里面。
        /// </summary>
        public Int32 int_存在本机使用数组下标 = -1;
        /// <summary>
        /// int_存在本机使用数组下标 holds the position of this operator's ID in the comma-separated local
        /// list, or -1 if the ID is absent. Save_本机使用的操作员 uses that position later to remove the
        /// entry.
        /// </summary>
        private void Get_是本机设置()
        {
            //非连锁模式不显示本机使用
            if (!Frame.global_Set.is_连锁模式)
            {
                chk_本机使用.Visible = false;
                return ;
            }
            //存在本机使用操作员ID的,本机使用要打钩。
            if (_oOperator != null)
            {
                // For example, the list "3,7,12" and operator 7 give index 1, so the box is
                // ticked. The index is reset only when an operator exists; otherwise it keeps its
                // initial -1.
                string[] ss = Frame.global_Set.str_本机操作员ID.Split(',');
                int_存在本机使用数组下标 = -1;
                for (int i = 0; i < ss.Length; i++)
                {
                    if (ss[i] == _oOperator.操作员ID.ToString())
                    {
                        int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }
            chk_本机使用.Checked = int_存在本机使用数组下标 != -1;
        }
        /// <summary>
        /// 连锁模式下需要设置本机个操作员
        /// </summary>
        /// <returns></returns>
        private Boolean Save_本机使用的操作员()
        {
            // Outside chain mode nothing is stored, and the method reports success.
            if (!Frame.global_Set.is_连锁模式)
                return true;
            //连锁模式
            if (chk_本机使用.Checked && int_存在本机使用数组下标 == -1)
            {
                //不存在本机使用 、打钩
                if (Frame.global_Set.str_本机操作员ID != "")
                    Frame.global_Set.str_本机操作员ID += ",";
                // The ID is appended with a comma only when the list already has entries, so ""
                // becomes "7" and "3" becomes "3,7".
                Frame.global_Set.str_本机操作员ID += _oOperator.操作员ID;
            }
            if (!chk_本机使用.Checked && int_存在本机使用数组下标 >= 0)
            {
                //存在本机使用 、不打钩
                string str_本机操作员ID = "";
                // The list is rebuilt without the entry at the index found at load time. For
                // example, "3,7,12" with index 1 becomes "3,12". This relies on the global list
                // being unchanged since the form loaded.
                string[] ss = Frame.global_Set.str_本机操作员ID.Split(',');
                for (int i = 0; i < ss.Length; i++)
                {
                    if (i != int_存在本机使用数组下标)
                    {
                        if (str_本机操作员ID != "")
                            str_本机操作员ID += ",";
                        str_本机操作员ID += ss[i];
                    }
                }
                Frame.global_Set.str_本机操作员ID = str_本机操作员ID;
            }
            // A failed write of the local settings only shows a message. The method still returns
            // true.
            if (!Frame.global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("本机使用操作员保存未成功，请重新保存一次。");
            }
            return true;
        }
        #endregion

        #region 姓名转输入码


        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            //备注
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

        /// <summary>
        /// Each time the name box loses focus, the input code is regenerated from the name, which
        /// overwrites any code typed by hand.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            txt_输入码.Text = FrmD_InputOperator.ShuRuMa(txt_姓名.Text);
        }

        /// <summary>
        /// Both checkboxes use this handler, so pressing Enter on either one moves focus to the
        /// remark box. Enter there then triggers OK.
        /// </summary>
        private void chk_是否停用_KeyDown(object sender, KeyEventArgs e)
        {
            //备注
            if (e.KeyCode == Keys.Enter)
                txt_备注.Focus();
        }

        /// <summary>
        /// 转换为输入码
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string ShuRuMa(string TextStr)
        {
            int mlen;

            string MyRet = "";

            // A null argument throws at Trim. A blank or whitespace-only name returns "".
            TextStr = TextStr.Trim();
            mlen = TextStr.Length;
            string[] ZiArr = new string[mlen];

            // The text is split into one-character strings, and each one is mapped on its own. The
            // mapped results are joined in their original order.
            for (int i = 0; i < mlen; i++)
            {
                ZiArr[i] = TextStr.Substring(i, 1);
            }

            if (TextStr != "")
            {
                for (int i = 0; i < mlen; i++)
                {
                    MyRet += GetPinYin_FirstNumber(ZiArr[i]);
                }
            }
            else { return ""; }

            return MyRet;
        }

        /// <summary>
        /// Each character is placed in a letter range by culture-sensitive string comparison with
        /// the boundary characters, so the result depends on the current culture's sort order.
        /// </summary>
        private static string GetPinYin_FirstNumber(object str)
        {
            string strZi = (string)str;
            // Any character that sorts before the first boundary is returned unchanged, whether or
            // not it passes the "9" test. For example, "1" maps to "1" when digits sort first.
            if (strZi.CompareTo("啊") < 0)
            {
                if (strZi.CompareTo("9") <= 0)
                {
                    return str.ToString();
                }
            }
            else if (strZi.CompareTo("啊") >= 0 && strZi.CompareTo("芭") < 0)
            {
                return "A";
            }
            else if (strZi.CompareTo("芭") >= 0 && strZi.CompareTo("擦") < 0)
            {
                return "B";
            }
            else if (strZi.CompareTo("擦") >= 0 && strZi.CompareTo("搭") < 0)
            {
                return "C";
            }
            else if (strZi.CompareTo("搭") >= 0 && strZi.CompareTo("蛾") < 0)
            {
                return "D";
            }
            else if (strZi.CompareTo("蛾") >= 0 && strZi.CompareTo("发") < 0)
            {
                return "E";
            }
            else if (strZi.CompareTo("发") >= 0 && strZi.CompareTo("噶") < 0)
            {
                return "F";
            }
            else if (strZi.CompareTo("噶") >= 0 && strZi.CompareTo("哈") < 0)
            {
                return "G";
            }
            else if (strZi.CompareTo("哈") >= 0 && strZi.CompareTo("击") < 0)
            {
                return "H";
            }
            else if (strZi.CompareTo("击") >= 0 && strZi.CompareTo("喀") < 0)
            {
                return "J";
            }
            else if (strZi.CompareTo("喀") >= 0 && strZi.CompareTo("垃") < 0)
            {
                return "K";
            }
            else if (strZi.CompareTo("垃") >= 0 && strZi.CompareTo("妈") < 0)
            {
                return "L";
            }
            else if (strZi.CompareTo("妈") >= 0 && strZi.CompareTo("拿") < 0)
            {
                return "M";
            }
            else if (strZi.CompareTo("拿") >= 0 && strZi.CompareTo("噢") < 0)
            {
                return "N";
            }
            else if (strZi.CompareTo("噢") >= 0 && strZi.CompareTo("啪") < 0)
            {
                return "O";
            }
            else if (strZi.CompareTo("啪") >= 0 && strZi.CompareTo("期") < 0)
            {
                return "P";
            }
            else if (strZi.CompareTo("期") >= 0 && strZi.CompareTo("然") < 0)
            {
                return "Q";
            }
            else if (strZi.CompareTo("然") >= 0 && strZi.CompareTo("撒") < 0)
            {
                return "R";
            }
            else if (strZi.CompareTo("撒") >= 0 && strZi.CompareTo("塌") < 0)
            {
                return "S";
            }
            else if (strZi.CompareTo("塌") >= 0 && strZi.CompareTo("挖") < 0)
            {
                return "T";
            }
            else if (strZi.CompareTo("挖") >= 0 && strZi.CompareTo("昔") < 0)
            {
                return "W";
            }
            else if (strZi.CompareTo("昔") >= 0 && strZi.CompareTo("压") < 0)
            {
                return "X";
            }
            else if (strZi.CompareTo("压") >= 0 && strZi.CompareTo("匝") < 0)
            {
                return "Y";
            }
            else if (strZi.CompareTo("匝") >= 0)
            {
                return "Z";
            }
            // Reached only by characters that sort before the first boundary but after "9". They
            // are returned unchanged.
            return str.ToString();
        }
        #endregion

        /// <summary>
        /// Only ticking is checked. Unticking inside this handler raises the event again, but the
        /// first test returns at once.
        /// </summary>
        private void chk_是否停用_CheckedChanged(object sender, EventArgs e)
        {
            //只判断选中打钩
            if (!chk_是否停用.Checked || _oOperator == null)
                return;

            //是否停用不能选中
            if (global_Set.sNowOperatorID == _oOperator.操作员ID.ToString())
            {
                MessageBox.Show("不能停用自己。");
                chk_是否停用.Checked = false;
                return;
            }

            //其他操作员
            Parameters.os_Operator os = Parameters.biz_Operator.Query_osByCond("自定义查询:FALSE and 操作员ID<>" + _oOperator.操作员ID.ToString());
            // A null result is treated as having no permission, and the tick is undone.
            if (os == null)
            {
                MessageBox.Show("没有修改的权限。");
                chk_是否停用.Checked = false;
                return;
            }

            //其他操作员中要有操作员管理权限
            Boolean bRight = false;
            Parameters.o_Operator[] objs = os.objs;
            // Each other operator's rights are queried one by one until one holds the
            // "操作员管理"/"修改掌柜" right. This keeps someone able to manage operators after this one is
            // stopped.
            for (int i = 0; i < objs.Length; i++)
            {
                Parameters.o_Operator o = objs[i];

                //获取权限
                Parameters.os_Right rr = Parameters.biz_Right.QueryAllByOperator(o.操作员ID.ToString());
                if (rr != null && rr.HaveRight("操作员管理", "修改掌柜") == true)
                {
                    bRight = true;
                    break;
                }
            }

            // If no other operator holds that right, the tick is reversed. An empty or missing
            // list of other operators also ends up here.
            if (bRight == false)
            {
                MessageBox.Show("不能被停用。");
                chk_是否停用.Checked = false;
            }
        }

    }
}
