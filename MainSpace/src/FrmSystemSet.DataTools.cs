/*
 * Tool-menu handlers for the system form, each run only after a confirmation dialog or an explicit
 * menu action. The barcode repair loads every goods record and drops sold entries from
 * multi-barcode lists. The draft repair removes unused drafts through a shared business call. The
 * re-login handler tears down and rebuilds the form for the newly loaded user rights. Other
 * handlers wipe local data and then end the process, or open the FTP database sync dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame.Database;
namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 工具菜单中的货品条码修改功能
        /// </summary>
        private void goods_条码修改()
        {
            // Nothing is touched unless the user answers Yes.
            if (MessageBox.Show("将物品表中数据的条码进行重新计算,这是系统修复功能, 切记不可随便使用!\r\n是否继续操作？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                //获取所有物品及条码资料
                object goods_result = biz_Goods.QueryAll();
                // If QueryAll returns anything other than a List<o_Goods>, the cast gives null and
                // no record is processed, but the completion message below is still shown.
                List<o_Goods> goods_list = goods_result as List<o_Goods>;
                if (goods_list != null && goods_list.Count > 0)
                {
                    foreach (o_Goods good in goods_list)
                    {
                        string barcode = good.条码;
                        // Only values holding a ';' separator are rebuilt; a single barcode is
                        // saved back as it is.
                        if (barcode.Contains(";"))
                        {
                            string[] barcode_array = barcode.Split(new char[] { ';' });
                            string barcode_custom = "";
                            if (barcode_array != null && barcode_array.Length > 0)
                            {
                                foreach (string m in barcode_array)
                                {
                                    // Each segment is looked up, including empty ones. A non-null
                                    // result drops the segment. For example, with "A;B;;C" and
                                    // only B found, A gives "A;", B is skipped, the empty segment
                                    // is skipped at the check below, and C gives "A;C;", which is
                                    // then trimmed to "A;C".
                                    object queryResult = biz_Piao_To.Query_osByCond(m);
                                    if (queryResult != null)  //如果该条码已经销售了，则不显示
                                    {
                                        continue;
                                    }
                                    if (m != "")
                                    {
                                        barcode_custom += m + ";";
                                    }
                                }
                                // Removes the separator left after the last kept segment; if every
                                // segment was dropped the barcode becomes an empty string.
                                if (barcode_custom.EndsWith(";"))
                                {
                                    barcode_custom = barcode_custom.Substring(0, barcode_custom.Length - 1);
                                }
                                good.条码 = barcode_custom;
                            }
                        }
                        else
                        {
                            good.条码 = good.条码;
                        }

                        // Every record in the list is written back with the current BizType,
                        // whether or not its barcode changed.
                        biz_Goods.Modify(good, BizType);
                    }
                }
                MessageBox.Show("条码修改完成! 建议： 用条码助手机导出条码库，然后导入条码助手机");
            }
        }

        /// <summary>
        /// 工具菜单中的单据修复
        /// 删除所有未使用的草稿
        /// </summary>
        private void menuItem单据修复()
        {
            // SelectedTabIndex is zero-based, so 1 is added before comparing it with the
            // EnumFormType values; on any other tab the repair is not offered.
            if (tabCtrl1.SelectedTabIndex + 1 == (int)EnumFormType.BasicMenu || tabCtrl1.SelectedTabIndex + 1 == (int)EnumFormType.BusinessFunc || tabCtrl1.SelectedTabIndex + 1 == (int)EnumFormType.Statistic)
            {
                if (MessageBox.Show("将删除所有未使用过的草稿, 是否继续？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Frame.MsgWaitingBox.Show("正在修复...");
                    // The waiting box is closed in each handled case before the message box
                    // appears, so the two do not overlap.
                    switch (Parameters.Biz_Common.Select_PiaoInOutTo_有草稿())
                    {
                        case Err.ErrPiaoInOutTo_Draft:
                            Frame.MsgWaitingBox.Close();
                            MessageBox.Show("试图修复单据失败:\r\n" + Parameters.Biz_Common.strErr, "提示：", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case Err.ErrPiaoInOutTo_Draft_Success:
                            Frame.MsgWaitingBox.Close();
                            MessageBox.Show("单据修复成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 操作员重新登录
        /// </summary>
        private void 操作员重新登录()
        {
            // The steps run in this order: the form is closed and hidden, rights are reloaded,
            // every control is removed and recreated, startup initialisation runs again, and only
            // then is the form shown again.
            SC.frmLogin_Modifier(false);
            this.Close();
            this.Hide();
            // Rights are loaded for the user code present after the login call above, so the
            // rebuilt menus reflect that user.
            SC.SysCommon.GetRight(SC.用户.CCode, BizType);
            // Clearing first keeps the controls created by InitializeComponent from being added
            // beside the old ones.
            this.Controls.Clear();
            UpdateChildForm();
            InitializeComponent();//InitializeComponent是动态生成的，控件都在这里声明的，你要是把这个方法中的所有都清空，你说你点中一个按钮，它还能知道怎么做？     
            启动初始化(true);
            ShowRightForm();
            WindowState = FormWindowState.Maximized;     //打开的时候是最大化窗口 
            this.Show();
        }

        /// <summary>
        /// 删除本地所有数据
        /// </summary>
        private void btndeletealldata()
        {
            if (MessageBox.Show("是否真的要删除所有数据？该操作不可撤消！", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    // Any exception from the deletion is caught and shown together with the
                    // failure text.
                    db_工具.删除本地所有数据();
                    MessageBox.Show("数据删除完毕！");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "数据删除时失败！");
                }
                finally
                {
                    // Placed in finally, so the process exits after success and after failure
                    // alike, and nothing keeps running on the deleted data.
                    System.Environment.Exit(System.Environment.ExitCode);
                }
                
            }
        }

        /// <summary>
        /// 导出全部资料
        /// </summary>
        private void btn导出全部资料()
        {
        }


        /// <summary>
        /// 导出单据数据
        /// </summary>
        private void btn导出单据数据()
        {
        }


        /// <summary>
        /// 导出上次至今更新数据-取大单单据信息
        /// </summary>
        public void btn导出更新数据()
        {
        }


        /// <summary>
        /// FTP数据库同步
        /// </summary>
        void bt数据库同步()
        {
            FrmUploadAndDownloadDB fm = new FrmUploadAndDownloadDB();
            fm.strFileSaveLocalPath = this.FTP_FILE_PATH;
            // The database path is the application's startup folder joined with the relative path
            // held by db_工具.
            fm.strDatabesePath = string.Format(@"{0}\{1}", Application.StartupPath, db_工具.Local_整体数据库路径);
            fm.strFileUpload = db_工具.Local_整体数据小库路径;//进度条提示文件名
            // Shown modally, so this method waits until the sync dialog is closed and then
            // disposes it.
            fm.ShowDialog();
            fm.Dispose();
        }

        /// <summary>
        /// 导入所有单据数据
        /// </summary>
        private void btngetalltickets()
        {
        }

        /// <summary>
        /// 从sqlservice获取物品信息-暂时只获取物品信息，单据数据没有出销售大小类下拉框
        /// </summary>
        private void btngetgoodsfromwebservice()
        {
        }

        /// <summary>
        /// 获取所有的数据
        /// </summary>
        public void btngetallgoodsfromWebService()
        {
        }

        /// <summary>
        /// 导入上次至今更新单据--大小类
        /// </summary>
        public void btnincrementData()
        {
        }

        /// <summary>
        /// 导入上次至今更新单据
        /// </summary>
        /// <param name="UpdateDate"></param>
        /// <param name="UpdateDate_To"></param>
        public void btngetalltickets(string UpdateDate, string UpdateDate_To)
        {
        }

        /// <summary>
        /// 复位默认密码
        /// </summary>
        public void btnRevery_PASSWORD_Initx()
        {
        }

        /// <summary>
        /// 迁移订金消耗信息
        /// </summary>
        public void btnmove_DJxh()
        {
        }

        /// <summary>
        /// 删除非商品范围的物品--按商品类别属性
        /// </summary>
        public void btndel_NotInGoodsRange_CateProperty()
        {
        }

        /// <summary>
        ///  删除非商品范围的物品--大小类
        /// </summary>
        public void btndel_NotInGoodsRange()
        {
        }


        /// <summary>
        /// 单据大小类修复
        /// </summary>
        public void btnfix_DajiXiaoji()
        {
        }


    }

}
