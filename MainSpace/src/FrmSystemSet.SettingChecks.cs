/*
 * Validates and reacts to edits on the system settings form. TestSettingOk runs its checks in a
 * fixed order and stops at the first failure, showing a message box and returning false. It
 * compares against values held in Frame.global_Set, so the database-backed checks run only when a
 * setting actually changes. The CheckedChanged and SelectedIndexChanged handlers keep dependent
 * controls enabled, visible or consistent, and the two barcode matching options are kept mutually
 * exclusive by unchecking the box just ticked. toConvertOneCode reduces each goods barcode list to
 * one entry and writes all goods back in one call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        #region 转换代码
        /// <summary>
        /// Rewrites every stored goods barcode to a single code and saves them. Empty and null
        /// entries are left as they are.
        /// </summary>
        void toConvertOneCode()
        {
            Parameters.os_Goods o_goods = null;
            int i,j;
            string str ;
            string[] s;
            o_goods = biz_Goods.QueryBy条码("");

            if (o_goods == null)
                return;

            for (i = 0; i < o_goods.objs.Length; i++)
            {
                str = o_goods.objs[i].条码;

                if (str == "")
                    continue;
                if (str == null)
                    continue;

                // The stored barcode is treated as a comma-separated list, and the loop keeps the
                // first non-empty piece: "a,b" becomes "a" and ",b" becomes "b". If every piece is
                // empty, the loop ends on the last piece, so ",," becomes an empty barcode.
                s = str.Split(',');

                for (j = 0; j < s.Length; j++)
                {
                    str = s[j];

                    if (str == null)
                        continue;
                    if (str != "")
                        break;
                }

                o_goods.objs[i].条码 = str;
            }

            // Every loaded goods row is passed back in one batch, including rows that were skipped
            // and left unchanged.
            biz_Goods.modify条码ById(o_goods.objs);
        }
        #endregion

        #region 检测系统修改过后的结果
        /// <summary>
        /// 检测能否切换为非连锁模式
        /// </summary>
        /// <returns></returns>
        string check_切换为非连锁模式()
        { 
            // Any transfer ticket blocks the switch. An empty string means the switch
            // is allowed.
            Parameters.os_Piao_To pt_piao = Parameters.biz_Piao_To.Query_osByCond("");

            if (pt_piao != null)
                return "该供应商正在使用连锁模式，无法切换为非连锁模式";

            return "";
        }
        private bool TestSettingOk()
        {
            string str_err, s_重复检测;

            // In chain mode the warehouse must not be 总仓. That is the value
            // chk_连锁模式_CheckedChanged restores when chain mode is turned off, so it is rejected
            // here.
            if (chk_连锁模式.Checked)
            {
                if (cb_仓库.Text == "总仓")
                {
                    MessageBox.Show("连锁模式下，仓库不能为空");
                    return false;
                }
            }

            // This check runs only when leaving chain mode, and never on an Access database. Focus
            // moves to the chain-mode checkbox before the message, so the user sees which setting
            // caused the failure.
            if (!Frame.global_Set.isAccessDatabase)
                if (Frame.global_Set.is_连锁模式 && !chk_连锁模式.Checked)
                {
                    str_err = check_切换为非连锁模式();
                    if (str_err != "")
                    {
                        chk_连锁模式.Focus();
                        MessageBox.Show(str_err);
                        return false;
                    }
                }

            // A backup path is required only when database backup is enabled.
            if (chk_数据库备份路径.Checked)
                if (txt_备份路径.Text == "")
                {
                    MessageBox.Show("数据库备份路径不能为空");
                    return false;
                }


            // The phone number is always required; text made only of spaces is rejected because of
            // Trim.
            if (txt_每日一报手机号.Text.Trim() == "")
            {
                MessageBox.Show("请填写手机号");
                return false;
            }

            // When the cost price is locked in the stock-in window, it cannot also be the price
            // input mode.
            if (chk_入库窗口禁止修改成本价.Checked)
                if (cb_入库价格输入方式.Text == "成本价")
                {
                    MessageBox.Show("启用入库窗口禁止修改成本价时，入库价格输入方式不能为成本价");
                    return false;
                }

            // The check returns a message for code clashes under the new rule. An empty string
            // means no clash.
            if (Frame.global_Set.str_商品重复检测 != cb_重复检测.Text)
            {
                s_重复检测 = new db_Goods().check_切换商品重复规则的下拉框(cb_重复检测.Text);
                if (s_重复检测 != "")
                {
                    MessageBox.Show(s_重复检测);
                    return false;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Closes the form without running TestSettingOk.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
           
        /// <summary>
        /// 启用双单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_启用双单位_CheckedChanged(object sender, EventArgs e)
        {
            // The automatic main-unit quantity option is usable only while dual units are enabled.
            chk_自动计算主单位数量.Enabled = chk_启用双单位.Checked; 
        }

        /// <summary>
        /// 启用条码识别部分匹配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_条码识别部分匹配_CheckedChanged(object sender, EventArgs e)
        {
            // If barcode containment is already on, this box is unchecked again. The early return
            // means the length and start-position boxes are not enabled.
            if (chk_启用条码识别部分匹配.Checked)
            {
                if (chk_启用条码包含功能.Checked)
                {
                    MessageBox.Show("条码包含不能与部分匹配功能一起启用");
                    chk_启用条码识别部分匹配.Checked = false;
                    return;
                }
            }

            txt_条码识别_字符长度.Enabled = chk_启用条码识别部分匹配.Checked;
            txt_条码识别_开始位.Enabled = chk_启用条码识别部分匹配.Checked;
        }
       
        #region 更改售价方案
        /// <summary>
        /// 选择备份路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选备份路径_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog o ;

            if (!Frame.global_Set.isAccessDatabase)  
                MessageBox.Show("切换为SqlServer数据库之后才能启用此功能，请与技术人员联系");

            o = new FolderBrowserDialog();
            // The folder dialog opens at the application's startup folder.
            o.SelectedPath = Application.StartupPath;

            if (o.ShowDialog() == DialogResult.Cancel)
                return;

            txt_备份路径.Text = o.SelectedPath;

            // A backslash is appended when missing, so the stored path always ends with a
            // separator.
            if (!txt_备份路径.Text.EndsWith("\\"))
                txt_备份路径.Text = txt_备份路径.Text + "\\";
        }
       
        #endregion

        private void chk_高级设置_CheckedChanged(object sender, EventArgs e)
        {
            tabItem_高级设置.Visible = chk_高级设置.Checked;
        }

        private void   cb_售价方案_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both current texts are passed, so the discount rule keeps its value while visibility
            // is updated.
            Change_售价方案相关(cb_售价方案.Text, cb_折扣规则.Text);
        }

        /// <summary>
        /// 初始化售价方案相关
        /// </summary>
        /// <param name="str_售价方案"></param>
        /// <param name="str_折扣规则"></param>
        private void Init_售价相关方案(string str_售价方案, string str_折扣规则)
        {
            // Each call appends these items again, so calling it twice lists every option twice.
            cb_售价方案.Items.AddRange(new object[] { "参考售价", "无" });
            cb_售价方案.Text = str_售价方案;

            cb_折扣规则.Items.AddRange(new object[] { "单品", "整单", "票" });
            cb_折扣规则.Text = str_折扣规则;

            Change_售价方案相关(str_售价方案, str_折扣规则);
        }

        /// <summary>
        /// 改变售价相关方案
        /// </summary>
        /// <param name="str_售价方案"></param>
        /// <param name="str_折扣规则"></param>
        private void Change_售价方案相关(string str_售价方案, string str_折扣规则)
        {
            // Both option groups are hidden first. "无" shows the price-choice option, "参考售价" shows
            // the discount rule, and any other text leaves both hidden.
            lb_说明_允许销售选择价格.Visible = chk_允许销售选择价格.Visible = false;
            lb_说明_折扣规则.Visible = cb_折扣规则.Visible = false;

            if (str_售价方案 == "无")
                chk_允许销售选择价格.Visible = lb_说明_允许销售选择价格.Visible = true;

            if (str_售价方案 == "参考售价")
                lb_说明_折扣规则.Visible = cb_折扣规则.Visible = true;

            // The texts are written back, so the combo boxes match the arguments even when called
            // from Init_售价相关方案.
            cb_售价方案.Text = str_售价方案;
            cb_折扣规则.Text = str_折扣规则;
        }


        /// <summary>
        /// 配置连锁模式相关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_连锁模式_CheckedChanged(object sender, EventArgs e)
        {
            // Turning chain mode off also resets the warehouse to 总仓, the value TestSettingOk
            // rejects while chain mode is on.
            if (chk_连锁模式.Checked)
                cb_仓库.Enabled = true;
            else
            {
                cb_仓库.Enabled = false;
                cb_仓库.Text = "总仓";
            }
        }


        private void cb_成本核算方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds;
            Common.FrmQ_负进价及余库存金额 frm ;

            // The report appears only when switching from the stored 负进价 method to 移动加权平均; every
            // other combination returns at once.
            if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.负进价.ToString())
                return;

            if (cb_成本核算方式.Text != Frame.Type_成本核算.移动加权平均.ToString())
                return;

            ds = new db_Goods().Select_负进价及无数量存金额();

            if (ds == null)
                return;

            frm = new Common.FrmQ_负进价及余库存金额();
            frm._dt = ds.Tables[0];

            // Cancelling the dialog reverts the selection to 负进价. Setting Text can raise this
            // handler again, but the check on the new text then returns at once.
            if (frm.ShowDialog() == DialogResult.Cancel)
                cb_成本核算方式.Text = Frame.Type_成本核算.负进价.ToString();
        }

       
        /// <summary>
        /// 说明连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           string url = "https://docs.example/price-help";
           MessageBox.Show(url);
        }


        /// <summary>
        /// 选中自动生成条码的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_商品自动生成条码_CheckedChanged(object sender, EventArgs e)
        {
            // The date, digit-count and fixed-text controls and their label are usable only while
            // automatic barcode generation is on.
            if (cb_商品自动生成条码.Checked)
            {
                cb_日期.Enabled = true;
                cb_数字位数.Enabled = true;
                txt_固定文字.Enabled = true;
                chk_日期文字.Enabled = true;
                chk_固定数字或字母.Enabled = true;
                label22.Enabled = true;

            }
            else {
                cb_日期.Enabled = false;
                cb_数字位数.Enabled = false;
                txt_固定文字.Enabled = false;
                chk_日期文字.Enabled = false;
                chk_固定数字或字母.Enabled = false;

                label22.Enabled = false;
            }
        }


        /// <summary>
        /// 问答《2》的链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_关于连锁模式_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "https://docs.example/chain-help";
            MessageBox.Show(url);
        }

        private void chk_启用条码包含功能_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors chk_条码识别部分匹配_CheckedChanged: ticking containment while partial matching
            // is on shows the same message and unchecks this box.
            if (chk_启用条码包含功能.Checked)
            {
                if (chk_启用条码识别部分匹配.Checked)
                {
                    MessageBox.Show("条码包含不能与部分匹配功能一起启用"); 
                    this.chk_启用条码包含功能.Checked = false; 
                }
            }
        }

        private void btn_忙状态清除_Click(object sender, EventArgs e)
        {
            // The busy-state list opens modally, so this handler returns only after it is closed.
            Frm_票忙状态列表 fm = new Frm_票忙状态列表();
            fm.ShowDialog();
        }

    }
}
