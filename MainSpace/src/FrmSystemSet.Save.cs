/*
 * Saves the system settings form when OK is pressed. It first validates the form and handles a
 * change to the multi-barcode switch, using the text token that isConvertCode returns. For a
 * change to the cost-accounting method or to supplier-separated stock, it asks for confirmation,
 * and a client that is neither an Access database nor the server may not make those changes at
 * all. Then, in one database transaction, it runs the stock conversion that the change needs,
 * copies the controls into global_Set, saves server and local settings, and commits. If anything
 * fails it rolls back, and the process exits if the settings save itself failed. On success it
 * restarts the program or closes the form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Web.Services;

using Frame;
using Frame.Database;
using Parameters;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame 
    {

        #region btn_Ok_Click
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // When validation fails nothing is saved and the form stays open.
            if (TestSettingOk() == false)
            {
                return;
            }

            //标识是否重启系统
            bool isRestartApplication = false;
            // This must be worked out here, before the save further down overwrites LimitLibID
            // with the combo's value. On an Access database the warehouse limit is never compared,
            // so it never causes a restart.
            if (!Frame.global_Set.isAccessDatabase)
            {
                isRestartApplication = Frame.global_Set.LimitLibID != Convert.ToInt32(cb_仓库.SelectedValue);
            }

            // The saved value (UseMultiCode == 1) is the old state and the checkbox is the new
            // one. For example, saved 1 with the box now unchecked gives (true, false), which asks
            // for confirmation and then yields "uninstall". A result of "unchanged" matches no
            // case and falls through.
            string convertCodeInfo = isConvertCode(Frame.global_Set.UseMultiCode == 1,
                chk_启用多条码功能.Checked);
            switch (convertCodeInfo)
            {
                case "print_convertCode":
                    // The user declined, so the checkbox goes back to its saved state and the
                    // whole save is dropped, leaving the form open.
                    chk_启用多条码功能.Checked = !chk_启用多条码功能.Checked;
                    return;
                case "uninstall":
                    // This runs before BeginTransaction, so it is not part of the transaction that
                    // is committed or rolled back below.
                    toConvertOneCode();
                    break;
                case "install":
                    // Turning multi-barcodes on needs no conversion: the flag is saved below.
                    break;
            }

            bool b_isChange_成本核算 = global_Set.str_成本核算 != cb_成本核算方式.Text;
            bool b_isChange_供应商区分库存 = Frame.global_Set.Is_启用库存区分供应商 != chk_启用供应商区分库存.Checked;
            // Collects the names of the settings that need confirmation, joined by "、". If both
            // changed, the result is "成本核算方式、供应商区分库存".
            string toStr = "";

            if (b_isChange_成本核算)
            {
                toStr = "成本核算方式";
            }
            if (b_isChange_供应商区分库存)
            {
                if (toStr != "")
                {
                    toStr = toStr + "、";
                }
                toStr = toStr + "供应商区分库存";
            }

            if (toStr != "")
            {
                // Only an Access database or the server may change these two settings; any other
                // client gives up the whole save.
                if (!Frame.global_Set.isAccessDatabase && !Frame.global_Set.isServer)
                {
                    MessageBox.Show(toStr + " 只能在服务器端修改");
                    return;
                }

                // The message joins five parts in order: a header, the changed names, the restart
                // notice, a line "old 切换到 new" for the cost method, and the supplier-stock
                // question. So parts 3 and 4 appear after the notice.
                string[] isChangeStr = new string[5];
                isChangeStr[0] = "以下设置已修改：";
                isChangeStr[1] = toStr;
                isChangeStr[2] = "\r\n 以上已经调整的设置，需要重启收银系统才能生效  \r\n   点击(确定) 保存并退出程序    \r\n   点击(取消) 撤消全部修改   ";
                isChangeStr[3] = b_isChange_成本核算 ? "       " + global_Set.str_成本核算 + "  切换到  " + cb_成本核算方式.Text + "\r\n"
                        : "";
                if (b_isChange_供应商区分库存)
                {
                    string[] isChangeStr1 = new string[5];
                    isChangeStr1[0] = "\r\n 供应商区分库存原为：";
                    isChangeStr1[1] = Frame.global_Set.Is_启用库存区分供应商 ? "启用" : "禁用";
                    isChangeStr1[2] = "\r\n\r\n        要将  ";
                    isChangeStr1[3] = chk_启用供应商区分库存.Checked ? "启用" : "禁用";
                    isChangeStr1[4] = "  供应商区分库存功能吗？";
                    isChangeStr[4] = string.Concat(isChangeStr1);
                }
                else
                {
                    isChangeStr[4] = "";
                }
                toStr = string.Concat(isChangeStr);

                // The default button is Cancel, and choosing it leaves every setting unsaved.
                if (MessageBox.Show(toStr, "NorleTra - 温馨提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Set only when saving the settings themselves fails, so that the catch block ends the
            // process instead of returning to the form.
            bool isExitApplication = false;
            try
            {
                // The conversions and both settings saves share this transaction, so a failure in
                // any of them undoes them all.
                base_db.dbFunction.BeginTransaction();

                // The conversion depends on the old and new methods. The else-if below belongs to
                // the second if only. For example, going from 单月平均 to 先进先出 while also turning
                // supplier stock off runs this conversion and then Convert_不区分供应商 as well.
                if (b_isChange_成本核算
                    && global_Set.str_成本核算 == Type_成本核算.单月平均.ToString()
                    && cb_成本核算方式.Text == Type_成本核算.先进先出.ToString())
                {
                    string errInfo = Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
                    if (errInfo != "")
                    {
                        // A non-empty string from a conversion means failure, and throwing sends
                        // control to the rollback.
                        throw new Exception(errInfo + "，无法保存设置");
                    }
                }

                if (b_isChange_成本核算
                    && global_Set.str_成本核算 == Type_成本核算.先进先出.ToString()
                    && cb_成本核算方式.Text == Type_成本核算.单月平均.ToString())
                {
                    string errInfo = Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(chk_启用供应商区分库存.Checked);
                    if (errInfo != "")
                    {
                        throw new Exception(errInfo + "，无法保存设置");
                    }
                }
                else if (b_isChange_供应商区分库存 && !chk_启用供应商区分库存.Checked)
                {
                    // Passes true when the new method is anything other than 单月平均.
                    string errInfo = Parameters.ShangPin.成本核算.Convert_不区分供应商(cb_成本核算方式.Text != Type_成本核算.单月平均.ToString());
                    if (errInfo != "")
                    {
                        throw new Exception(errInfo + "，无法保存设置");
                    }
                }

                // The old values are overwritten only here, after the conversion checks above have
                // read them.
                global_Set.str_成本核算 = cb_成本核算方式.Text;
                Frame.global_Set.Is_启用库存区分供应商 = chk_启用供应商区分库存.Checked;

                Frame.global_Set.is_启用网店功能 = chk_启用网店功能.Checked;

                // Text that is not a number makes Convert.ToInt32 throw, and that exception
                // reaches the rollback in the catch block.
                Frame.global_Set.JiFen_JinE = Convert.ToInt32(int_积分金额.Text);
                Frame.global_Set.JiFen_XiaoShu = cb_积分小数位数.SelectedIndex;
                Frame.global_Set.JiFen_ZheXian = int_积分折现.Value;

                global_Set.Allow特价商品积分 = chk_特价商品也计算会员积分.Checked;

                Frame.global_Set.Allow产生负库存 = chk_允许销售产生负库存.Checked;
                Frame.global_Set.isPrintMustCheck = chk_必须审核后才能打印.Checked;

                Frame.global_Set.Is_启用副单位 = chk_启用双单位.Checked ? "1" : "0";
                Frame.global_Set.Is_自动计算主单位数量 = chk_自动计算主单位数量.Checked;

                Frame.global_Set.UseMultiCode = chk_启用多条码功能.Checked ? 1 : 0;

                global_Set.is_启用条码包含功能 = chk_启用条码包含功能.Checked;

                Frame.global_Set.i几天后清空0库存 = int_几天后清空0库存.Value;

                Frame.global_Set.Is_使用商品属性 = chk_使用商品属性.Checked;

                global_Set.Is_强制刷卡选顾客 = chk_强制刷卡选顾客.Checked;

                Frame.global_Set.DB_备份路径 = txt_备份路径.Text;
                global_Set.str_每日一报手机号 = txt_每日一报手机号.Text;

                global_Set.i销售几天后不能退货 = txt_允许退货天数.Value;

                // An unchecked backup option overrides the path just copied from the text box with
                // an empty string.
                if (!chk_数据库备份路径.Checked)
                {
                    Frame.global_Set.DB_备份路径 = "";
                }

                Frame.global_Set.is_显示期初建账页 = chk_is_显示期初建账页.Checked;

                Frame.global_Set.printCompanyName = txt_CompanyName.Text;

                Frame.global_Set.SellReportFormat = cb_销售表格格式.Text;
                Frame.global_Set.sReportStyle = cb_POS销售表格格式.Text;
                Frame.global_Set.sReportTitle2 = txt_标题2.Text;
                Frame.global_Set.sReportFootnote1 = txt_报表脚注1.Text;

                Frame.global_Set.is启用动画线 = chk_动画线.Checked;

                global_Set.isDefaultPrice_History = chk_销售默认价格为历史价.Checked;

                Frame.global_Set.Is_启用有效期 = chk_有效期.Checked;

                Frame.global_Set.i商品近效期天数 = Convert.ToInt32((object)txt_商品近效期.Value);

                global_Set.is_启用顾客积分自定义 = chk_启用顾客积分自定义.Checked;

                Frame.global_Set.str_售价进位规则 = cb_四舍五入规则.Text;
                Frame.global_Set.str_售价取整单位 = cb_四舍五入到.Text;

                //保存重复项检测
                Frame.global_Set.str_商品重复检测 = cb_重复检测.Text;

                // The warehouse limit and chain mode are kept only for non-Access databases,
                // matching the restart check at the top.
                if (!Frame.global_Set.isAccessDatabase)
                {
                    Frame.global_Set.LimitLibID = Convert.ToInt32(cb_仓库.SelectedValue);
                    Frame.global_Set.is_连锁模式 = chk_连锁模式.Checked;
                }

                Frame.global_Set.is启用条码部分匹配 = chk_启用条码识别部分匹配.Checked;
                Frame.global_Set.i_条码开始位 = txt_条码识别_开始位.Value;
                Frame.global_Set.i_条码长度 = txt_条码识别_字符长度.Value;

                Frame.global_Set.Is_入库窗口禁止修改成本价 = chk_入库窗口禁止修改成本价.Checked;
                Frame.global_Set.type_入库价格输入 = cb_入库价格输入方式.Text;

                // These are three separate checks against known items. If none matches,
                // type_显示虚拟库存方式 keeps its previous value.
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去订单)
                {
                    Frame.global_Set.type_显示虚拟库存方式 = "减去订单";
                }
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去草稿单)
                {
                    Frame.global_Set.type_显示虚拟库存方式 = "减去草稿单";
                }
                if (cb_显示虚拟库存方式.SelectedItem == ci_减去订单和草稿单)
                {
                    Frame.global_Set.type_显示虚拟库存方式 = "减去订单和草稿单";
                }
                Frame.global_Set.is_显示虚拟库存 = chk_显示虚拟库存.Checked;

                Frame.global_Set.is_售价方案 = cb_售价方案.Text;
                Frame.global_Set.str_折扣规则 = cb_折扣规则.Text;

                Frame.global_Set.isSelectSellPrice = chk_允许销售选择价格.Checked;

                global_Set.is_检测数值过大的错误 = chk_检测数值过大的错误.Checked;

                // The combo items are DictionaryEntry values, and only their Value parts are
                // passed on to build the barcode rule.
                DictionaryEntry dateItem = (DictionaryEntry)cb_日期.SelectedItem;
                DictionaryEntry digitItem = (DictionaryEntry)cb_数字位数.SelectedItem;
                Frame.global_Set.str_商品条码生成规则 = Common.Biz_Goods条码规则.create_商品条码规则(dateItem.Value.ToString(), txt_固定文字.Text,
                    digitItem.Value.ToString(), chk_日期文字.Checked, chk_固定数字或字母.Checked);

                Frame.global_Set.is_商品条码生成 = cb_商品自动生成条码.Checked;

                Frame.global_Set.is_找零自动变成预收款 = chk_找零自动变成预收款.Checked;

                // Server settings are saved before local ones. If either save fails, the exit flag
                // is set, so the error is shown, the transaction is rolled back and the process
                // ends.
                if (!Frame.global_Set.SaveAll_ServerSetting())
                {
                    isExitApplication = true;
                    throw new Exception("保存系统设置时出现错误：\r\n" + base_db.dbFunction.sErrMsg);
                }
                if (!Frame.global_Set.SaveAll_LocalSetting())
                {
                    isExitApplication = true;
                    throw new Exception("提示：保存系统设置出现错误：\r\n");
                }

                base_db.dbFunction.Commit();
            }
            catch (Exception ee)
            {
                // The exception is passed to RollBack along with the request to undo the
                // transaction.
                base_db.dbFunction.RollBack(ee);
                MessageBox.Show(ee.Message);
                if (isExitApplication)
                {
                    Environment.Exit(0);
                }
                return;
            }

            // This is reached only after a successful commit, and it restarts the program
            // instead of closing the dialog.
            if (isRestartApplication)
            {
                MessageBox.Show("以上是关于数据库的操作设置，并且重新设置一些系统参数，这会导致系统被重启才能生效，点击(确定)按【OK】，点击(取消)按【NO】",
                    "NorleTra - 温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only a changed warehouse limit leads here, after the settings have been
                // committed.
                Application.Restart();
            }

            this.Close();
        }
        #endregion

        #region isConvertCode
        /// <summary>
        /// Returns one of four tokens: "unchanged", "install", "uninstall", or "print_convertCode"
        /// when the user declines. Both prompts default to No, so simply pressing Enter cancels the
        /// switch.
        /// </summary>
        private string isConvertCode(bool beforeState, bool afterState)
        {
            if (beforeState == afterState)
            {
                return "unchanged";
            }

            if (afterState)
            {
                if (MessageBox.Show("系统医生工具包\r\n 将执行‘清空全部表数据’与‘启用高级功能’的操作", "NorleTra - 温馨提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return "print_convertCode";
                }
                return "install";
            }

            if (MessageBox.Show("建议：\r\n重启系统之前不要打印小票条码\r\n 以避免关闭语音助手导致条码识别失败的情况", "NorleTra - 温馨提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return "print_convertCode";
            }
            return "uninstall";
        }
        #endregion
    }
}
