/*
 * Fills a POS settings dialog from the shared Frame.global_Set values when it loads: report titles
 * and footnotes, electronic-scale field ranges and decimal places, printing and cash-drawer
 * options, serial ports, and shortcut keys. It then adds one grid row per column name given in
 * str_商品DGV列名 and ticks the rows named in the registry's hidden-column value. Background and font
 * colors are restored from registry text holding A(n), R(n), G(n) and B(n) parts. The opener must
 * set str_商品DGV列名 before the form loads, because the grid rows are built from it only in the Load
 * handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;


namespace Stock
{
    /// <summary>
    /// Pos设置窗体
    /// </summary>
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        /// <summary>
        /// 商品表格的列名（逗号分隔），由打开者给出，供选择要隐藏的列。
        /// </summary>
        public string str_商品DGV列名;

        public FrmD_SetPos()
        {
            // Starting empty keeps the Split in Load from running on null; an empty value still
            // yields one grid row with an empty name.
            this. str_商品DGV列名 = "";
            InitializeComponent();
        }

        #region 方法
 
        private void FrmD_SetPos_Load(object sender, EventArgs e)
        {
            #region txt
            txt_标题1.Text = Frame.global_Set.sReportTitle1;
            txt_标题2.Text = Frame.global_Set.sReportTitle2;
            txt_脚注1.Text = Frame.global_Set.sReportFootnote1;
            txt_脚注2.Text = Frame.global_Set.sReportFootnote2;
            txt_金额_小数位.Text = Frame.global_Set.str_电子秤_金额_小数位;
            txt_单价_小数位.Text = Frame.global_Set.str_电子秤_单价_小数位;
            #endregion

            #region cb
            // Each range is stored as "start,end" text, so "7,12" fills 7 and 12; a value that
            // does not split into exactly two parts leaves both boxes unchanged.
            if (Frame.global_Set.str_电子秤_金额.Split(',').Length == 2)
            {
                txt_金额_开始.Text = Frame.global_Set.str_电子秤_金额.Split(',')[0];
                txt_金额_结束.Text = Frame.global_Set.str_电子秤_金额.Split(',')[1];
            }
            if (Frame.global_Set.str_电子秤_单价.Split(',').Length == 2)
            {
                txt_单价_开始.Text = Frame.global_Set.str_电子秤_单价.Split(',')[0];
                txt_单价_结束.Text = Frame.global_Set.str_电子秤_单价.Split(',')[1];
            }
             
            chk_不显示预览直接打印.Checked = Frame.global_Set.is_Pos显示打印预览;
            chk_收款后打印销售单.Checked = Frame.global_Set.iPrintPiaoWithPay == 1;
            // The direct-print box is editable only when printing after payment is ticked, and its
            // initial state follows that checkbox here.
            chk_不显示预览直接打印.Enabled = chk_收款后打印销售单.Checked;
            cb_启用电子秤.Checked = Frame.global_Set.is_启用电子秤;
            if (Frame.global_Set.str_电子秤_商品条码.Split(',').Length == 2)
            {
                txt_条码_开始.Text = Frame.global_Set.str_电子秤_商品条码.Split(',')[0];
                txt_条码_结束.Text = Frame.global_Set.str_电子秤_商品条码.Split(',')[1];
            }

            cb_界面放大.Text = Frame.global_Set.str_界面放大倍数;
            cb_客户显示屏端口.Text = Frame.global_Set.sCustomerDisplayPort;

            cb_添加同一商品方式.Text = Frame.global_Set.addGoodsType;
            cb_报表样式.Text = Frame.global_Set.sReportStyle;
          
            #region 串口
            // The port names currently on the machine are added as choices, and then the saved
            // port is set as the text, whether or not it is in the list.
            if (System.IO.Ports.SerialPort.GetPortNames() != null)
            {
                System.Collections.IEnumerator myEnumerator = System.IO.Ports.SerialPort.GetPortNames().GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    cb_钱箱端口.Items.Add(myEnumerator.Current);
                }
            }
            cb_钱箱端口.Text = Frame.global_Set.sMoneyBoxPort;
            #endregion

            cb_客显波特率.Text = Frame.global_Set.sCustomerDisplayPortBit;
          
            cb_仓库.Text = Frame.global_Set.Pos_OutLib;
            

            chk_自动打开钱箱.Checked = Frame.global_Set.iAutoUnLockMoneyBox == 1;
           
            chk_禁止切换仓库.Checked = Frame.global_Set.Pos_OutLib_Fixed;
            #endregion

            #region 快捷键设置
            cb_客显兼容品牌.Text = Frame.global_Set.sCustomerDisplayBrand;

            // The helper is loaded from the stored key string, and each box shows what getKey
            // returns for its action name.
            POSGlobalKey POSkeys = new POSGlobalKey();
            POSkeys.initDic(global_Set.PosKey);
            txt_收款.Text = POSkeys.getKey("收款");
            txt_顾客.Text = POSkeys.getKey("顾客");
            txt_挂单.Text = POSkeys.getKey("挂单");
            txt_钱箱.Text = POSkeys.getKey("钱箱");
            txt_全清.Text = POSkeys.getKey("全清");
            txt_改数量.Text = POSkeys.getKey("改数量");
            txt_改单价.Text = POSkeys.getKey("改单价");
            txt_删除.Text = POSkeys.getKey("删除");
            txt_重打.Text = POSkeys.getKey("重打");
            txt_调单.Text = POSkeys.getKey("调单");
            txt_赠品.Text = POSkeys.getKey("赠品");
            txt_反审核.Text = POSkeys.getKey("反审核");
            txt_POS设置.Text = POSkeys.getKey("POS设置");
            txt_切换退货状态.Text = POSkeys.getKey("切换退货状态");
            #endregion

            #region color
            // Both colors start empty and are replaced below only when the registry holds a
            // non-empty string.
            color_背景色.SelectedColor = Color.Empty;
            color_字体颜色.SelectedColor = Color.Empty;
            #endregion

            #region  dgv隐藏列
            string[] str_列名 = str_商品DGV列名.Split(',');
            for (int i = 0; i < str_列名.Length; i++)
            {
                string str_name = str_列名[i];
                int iRow = dgv_隐藏列.Rows.Add();
                dgv_隐藏列.Rows[iRow].Cells[0].Value = str_name;
            }
            #endregion

            #region color
            string str_color = CommonX.LoadReg("POS", "界面", "背景色", "");
            if (str_color != "")
            {
                // The channels come from getColorInt, so a stored part above 255 makes
                // Color.FromArgb throw.
                color_背景色.SelectedColor = Color.FromArgb(getColorInt(str_color, "A"), getColorInt(str_color, "R"), getColorInt(str_color, "G"), getColorInt(str_color, "B"));
            }
            str_color = CommonX.LoadReg("POS", "界面", "字体颜色", "");
            if (str_color != "")
            {
                color_字体颜色.SelectedColor = Color.FromArgb(getColorInt(str_color, "A"), getColorInt(str_color, "R"), getColorInt(str_color, "G"), getColorInt(str_color, "B"));
            }
            #endregion

            #region  dgv隐藏列
            // Names are compared exactly with each row's first cell, and a matching row gets its
            // second cell set to true; names with no matching row have no effect.
            string[] str_hide = CommonX.LoadReg("POS", "界面", "隐藏列", "").Split(',');
            for (int i = 0; i < str_hide.Length; i++)
            {
                string str_hideName = str_hide[i];
                for (int j = 0; j < dgv_隐藏列.Rows.Count; j++)
                {
                    if (dgv_隐藏列.Rows[j].Cells[0].Value.ToString() == str_hideName)
                    {
                        dgv_隐藏列.Rows[j].Cells[1].Value = true;
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Finds the flag followed by digits in parentheses, strips the flag and brackets, and
        /// converts the rest. For "A(255),R(10),G(20),B(30)" with flag "R", the match is "R(10)"
        /// and the result is 10. If there is no match, the empty string makes Convert.ToInt32 throw
        /// a FormatException.
        /// </summary>
        private int getColorInt(string str_color, string flag)
        {
            return Convert.ToInt32(Regex.Match(str_color, flag + @"\(\d+\)").Value.Replace(flag, "").Replace("(", "").Replace(")", ""));
        }
        #endregion
    }
}
