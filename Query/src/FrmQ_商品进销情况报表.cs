using System;
using System.Collections.Generic;
using Frame;
using Common;
using System.Windows.Forms;
using System.Data;
namespace Query
{
    /// <summary>
    /// 查询商品进销情况报表
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        public FrmQ_商品进销情况报表()
        { 
            InitializeComponent();
        }
        
		private void FrmQ_商品进销情况报表_Load(object sender, EventArgs e)
        {
            dgv_商品列表.AutoGenerateColumns = false;
            Tree_Goods_明细.Dock = DockStyle.Fill;
            dtp_日期._BeginDate = DateTime.Now.AddMonths(-1).Date;
            dtp_日期._EndDate = DateTime.Now.Date;
            dgv_Main.AutoGenerateColumns = false;
            cb_显示行数.Text = "所有结果";
        }
        private void FrmQ_商品进销情况报表_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.Refresh_Tree();
            //增加权限 ： 进价利润查看权
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "浏览权");
            if (Frame.global_Set.Getbool_变量("日期列不显示时分秒"))
            {
                dgv_Main.Columns.Remove("摘要");
                dgv_Main.Columns.Remove("零售价");
                dgv_Main.Columns.Remove("利润");
                dgv_Main.Columns.Remove("操作员");
                if (_IsHave_进价利润查看权)
                {
                    dgv_Main.AddSpanHeader(3, 9, "商品");
                    dgv_Main.AddSpanHeader(12, 3, "金额");
                    dgv_Main.AddSpanHeader(15, 4, "单价");
                }
                else
                {
                    dgv_Main.Columns.Remove("进价");
                    dgv_Main.Columns.Remove("成本金额");
                    dgv_Main.Columns.Remove("成本价");
                    dgv_Main.AddSpanHeader(3, 9, "商品");
                    dgv_Main.Columns["副单位"].HeaderText = "副单位";
                    dgv_Main.AddSpanHeader(13, 3, "单价");
                    dgv_Main.Columns.Remove("日期");
                    dgv_Main.AddSpanHeader(19, 2, "金额");
                }
            }
            else
            {
                if (_IsHave_进价利润查看权)
                {
                    dgv_Main.AddSpanHeader(4, 9, "商品");
                    dgv_Main.AddSpanHeader(13, 4, "金额");
                    dgv_Main.AddSpanHeader(17, 5, "单价");
                    dgv_Main.AddSpanHeader(22, 2, "金额");
                }
                else
                {
                    dgv_Main.Columns.Remove("进价");
                    dgv_Main.Columns.Remove("成本金额");
                    dgv_Main.Columns.Remove("成本价");
                    dgv_Main.AddSpanHeader(4, 9, "商品");
                    dgv_Main.AddSpanHeader(13, 2, "金额");
                    dgv_Main.AddSpanHeader(15, 4, "单价");
                    dgv_Main.AddSpanHeader(19, 2, "金额");
                    dgv_Main.Columns.Remove("日期");
                }
            }

            _Is_InitOk = true;
            progressBar.Visible = false;
            lb_正在计算.Visible = false;
		}
        // The code filter's text, once for each "?" that getCond writes in its place.
        private object[] _condValues = new object[0];
        private string getCond()
        {
            string sRet = "";
            _condValues = new object[0];
            string[] str = new string[5];
            str[0] = "select  ";
            str[1] = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            str[2] = " recDate>=' ";
            str[3] = dtp_日期._EndDate.ToString("yyyy-MM-dd");
            str[4] = " ' ";
            sRet = string.Concat(str);

            if (txt_编码.Text != "")
            {
                string sCode = "?";
                _condValues = new object[] { txt_编码.Text, txt_编码.Text };
                string[] str1 = new string[6];
                str1[0] = sRet;
                str1[1] = " and ((recGoodsID>0 and ";
                str1[2] = sCode;
                str1[3] = " in ( select ";
                str1[4] = sCode;
                str1[5] = " from tGoods where recDiscontinued <>1    and  grsCode=-1       and ( ";
                sRet = string.Concat(str1);
            }

            return sRet;
        }
        bool _IsHave_进价利润查看权 = false;
        private bool _Is_InitOk;
        private void RefreshData()
        { 
            if (_Is_InitOk == true)
            {
            }
            else return;  
            string sCondition = getCond();
            if (_oGoodsType != null)
            {
                string sStr_分类条件 = " recGoodsID in (select recID from tGoods where recTypeCode like '" + _oGoodsType.分类编号 + "%') ";
                sStr_分类条件 = " and " + sStr_分类条件;
                sCondition = sCondition + sStr_分类条件;
            }
            DataSet ds;
            if (cb_显示行数.Text == "所有结果")
                ds = new Parameters.db_Goods().Select_商品进销情况报表(sCondition, "", _condValues);
            else
                ds = new Parameters.db_Goods().Select_商品进销情况报表(sCondition, cb_显示行数.Text, _condValues);

            if ( ds!=null )
            {
                _dt = ds.Tables[0];
                dgv_Main.DataSource = _dt;

                decimal dec_期初 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "副单位");
                decimal dec_采购 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "零售价");
                decimal dec_销售 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "成本金额");
                decimal dec_利润 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "销售金额");
                decimal dec_利润2 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "利润");
                decimal dec_结余 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "结余数量");
                decimal dec_结余2 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "结余金额");

                txt_合计.Text = "期初数量:" + dec_期初.ToString("N0");
                txt_合计.Text = txt_合计.Text + ",采购入库:" + dec_采购.ToString("N2");
                txt_合计.Text = txt_合计.Text + ",销售出库:" + dec_销售.ToString("N2");
                txt_合计.Text = txt_合计.Text + ",销售金额:" + dec_利润.ToString("N2");
                txt_合计.Text = txt_合计.Text + ",利润:" + dec_利润2.ToString("N2");
                txt_合计.Text = txt_合计.Text + ",结余:" + dec_结余.ToString("N2");
                txt_合计.Text = txt_合计.Text + "(" + dec_结余2.ToString("N2") + ")";
            }
            else
            {
                dgv_Main.DataSource = _dt = null;
                txt_合计.Text = "";
            }
            refresh_商品列表();
            refresh_dgv结余库存_后台执行(true);
		}
        bool _Is_计算全部行 = false;
        string _s_查询行数="" ;
        DataTable _dt_临时数据;
        private Parameters.o_GoodsType _oGoodsType = null;
        private Parameters.o_Goods _oGoods = null;
        DataSet _dsGoods_历史进销数据统计 = null;
        System.DateTime _dtStart_开始查询 = System.DateTime.Now ;
        System.DateTime _dtStart_开始循环 = System.DateTime.Now ;
        DataTable _dt = null;

        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private Common.DateInterval dtp_日期;
        private Frame.DataGridViewEx dgv_Main;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.ProgressBar progressBar;
        private Common.GoodsTree Tree_Goods_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查询商品;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.ComboBox cb_显示行数;
        private System.Windows.Forms.Label lb_显示行数;
        private DevComponents.DotNetBar.ButtonX btn_计算结余数据;
        private System.ComponentModel.BackgroundWorker backWork_计算结余数据;
        private System.Windows.Forms.Label lb_正在计算;
    }
}
