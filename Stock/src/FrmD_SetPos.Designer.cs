namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of FrmD_SetPos declare and use are created, laid out plainly and wired here.
    partial class FrmD_SetPos
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_设置;
        private System.Windows.Forms.GroupBox grp_电子秤;
        private System.Windows.Forms.GroupBox grp_打印;
        private System.Windows.Forms.GroupBox grp_设备;
        private System.Windows.Forms.GroupBox grp_快捷键;
        private System.Windows.Forms.TextBox txt_标题1;
        private System.Windows.Forms.TextBox txt_标题2;
        private System.Windows.Forms.TextBox txt_脚注1;
        private System.Windows.Forms.TextBox txt_脚注2;
        private System.Windows.Forms.CheckBox cb_启用电子秤;
        private System.Windows.Forms.TextBox txt_条码_开始;
        private System.Windows.Forms.TextBox txt_条码_结束;
        private System.Windows.Forms.TextBox txt_金额_开始;
        private System.Windows.Forms.TextBox txt_金额_结束;
        private System.Windows.Forms.TextBox txt_金额_小数位;
        private System.Windows.Forms.TextBox txt_单价_开始;
        private System.Windows.Forms.TextBox txt_单价_结束;
        private System.Windows.Forms.TextBox txt_单价_小数位;
        private System.Windows.Forms.CheckBox chk_收款后打印销售单;
        private System.Windows.Forms.CheckBox chk_不显示预览直接打印;
        private System.Windows.Forms.ComboBox cb_报表样式;
        private System.Windows.Forms.ComboBox cb_界面放大;
        private System.Windows.Forms.ComboBox cb_添加同一商品方式;
        private System.Windows.Forms.ComboBox cb_钱箱端口;
        private System.Windows.Forms.CheckBox chk_自动打开钱箱;
        private DevComponents.DotNetBar.ButtonX btn_改弹钱箱密码;
        private System.Windows.Forms.ComboBox cb_客户显示屏端口;
        private System.Windows.Forms.ComboBox cb_客显波特率;
        private System.Windows.Forms.ComboBox cb_客显兼容品牌;
        private System.Windows.Forms.ComboBox cb_仓库;
        private System.Windows.Forms.CheckBox chk_禁止切换仓库;
        private DevComponents.DotNetBar.ColorPickerButton color_背景色;
        private DevComponents.DotNetBar.ButtonX btn_背景色_清空;
        private DevComponents.DotNetBar.ColorPickerButton color_字体颜色;
        private DevComponents.DotNetBar.ButtonX btn_字体颜色_清空;
        private System.Windows.Forms.TextBox txt_收款;
        private System.Windows.Forms.TextBox txt_顾客;
        private System.Windows.Forms.TextBox txt_挂单;
        private System.Windows.Forms.TextBox txt_钱箱;
        private System.Windows.Forms.TextBox txt_全清;
        private System.Windows.Forms.TextBox txt_改数量;
        private System.Windows.Forms.TextBox txt_改单价;
        private System.Windows.Forms.TextBox txt_删除;
        private System.Windows.Forms.TextBox txt_重打;
        private System.Windows.Forms.TextBox txt_调单;
        private System.Windows.Forms.TextBox txt_赠品;
        private System.Windows.Forms.TextBox txt_反审核;
        private System.Windows.Forms.TextBox txt_POS设置;
        private System.Windows.Forms.TextBox txt_切换退货状态;
        private System.Windows.Forms.DataGridView dgv_隐藏列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列名;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 隐藏;
        private System.Windows.Forms.Label lbl_txt_标题1;
        private System.Windows.Forms.Label lbl_txt_标题2;
        private System.Windows.Forms.Label lbl_txt_脚注1;
        private System.Windows.Forms.Label lbl_txt_脚注2;
        private System.Windows.Forms.Label lbl_cb_报表样式;
        private System.Windows.Forms.Label lbl_cb_界面放大;
        private System.Windows.Forms.Label lbl_cb_添加同一商品方式;
        private System.Windows.Forms.Label lbl_txt_条码_开始;
        private System.Windows.Forms.Label lbl_txt_金额_开始;
        private System.Windows.Forms.Label lbl_txt_金额_小数位;
        private System.Windows.Forms.Label lbl_txt_单价_开始;
        private System.Windows.Forms.Label lbl_txt_单价_小数位;
        private System.Windows.Forms.Label lbl_cb_钱箱端口;
        private System.Windows.Forms.Label lbl_cb_客户显示屏端口;
        private System.Windows.Forms.Label lbl_cb_客显波特率;
        private System.Windows.Forms.Label lbl_cb_客显兼容品牌;
        private System.Windows.Forms.Label lbl_cb_仓库;
        private System.Windows.Forms.Label lbl_txt_收款;
        private System.Windows.Forms.Label lbl_txt_顾客;
        private System.Windows.Forms.Label lbl_txt_挂单;
        private System.Windows.Forms.Label lbl_txt_钱箱;
        private System.Windows.Forms.Label lbl_txt_全清;
        private System.Windows.Forms.Label lbl_txt_改数量;
        private System.Windows.Forms.Label lbl_txt_改单价;
        private System.Windows.Forms.Label lbl_txt_删除;
        private System.Windows.Forms.Label lbl_txt_重打;
        private System.Windows.Forms.Label lbl_txt_调单;
        private System.Windows.Forms.Label lbl_txt_赠品;
        private System.Windows.Forms.Label lbl_txt_反审核;
        private System.Windows.Forms.Label lbl_txt_POS设置;
        private System.Windows.Forms.Label lbl_txt_切换退货状态;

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
            this.components = new System.ComponentModel.Container();
            this.panel_设置 = new System.Windows.Forms.Panel();
            this.grp_电子秤 = new System.Windows.Forms.GroupBox();
            this.grp_打印 = new System.Windows.Forms.GroupBox();
            this.grp_设备 = new System.Windows.Forms.GroupBox();
            this.grp_快捷键 = new System.Windows.Forms.GroupBox();
            this.txt_标题1 = new System.Windows.Forms.TextBox();
            this.txt_标题2 = new System.Windows.Forms.TextBox();
            this.txt_脚注1 = new System.Windows.Forms.TextBox();
            this.txt_脚注2 = new System.Windows.Forms.TextBox();
            this.cb_启用电子秤 = new System.Windows.Forms.CheckBox();
            this.txt_条码_开始 = new System.Windows.Forms.TextBox();
            this.txt_条码_结束 = new System.Windows.Forms.TextBox();
            this.txt_金额_开始 = new System.Windows.Forms.TextBox();
            this.txt_金额_结束 = new System.Windows.Forms.TextBox();
            this.txt_金额_小数位 = new System.Windows.Forms.TextBox();
            this.txt_单价_开始 = new System.Windows.Forms.TextBox();
            this.txt_单价_结束 = new System.Windows.Forms.TextBox();
            this.txt_单价_小数位 = new System.Windows.Forms.TextBox();
            this.chk_收款后打印销售单 = new System.Windows.Forms.CheckBox();
            this.chk_不显示预览直接打印 = new System.Windows.Forms.CheckBox();
            this.cb_报表样式 = new System.Windows.Forms.ComboBox();
            this.cb_界面放大 = new System.Windows.Forms.ComboBox();
            this.cb_添加同一商品方式 = new System.Windows.Forms.ComboBox();
            this.cb_钱箱端口 = new System.Windows.Forms.ComboBox();
            this.chk_自动打开钱箱 = new System.Windows.Forms.CheckBox();
            this.btn_改弹钱箱密码 = new DevComponents.DotNetBar.ButtonX();
            this.cb_客户显示屏端口 = new System.Windows.Forms.ComboBox();
            this.cb_客显波特率 = new System.Windows.Forms.ComboBox();
            this.cb_客显兼容品牌 = new System.Windows.Forms.ComboBox();
            this.cb_仓库 = new System.Windows.Forms.ComboBox();
            this.chk_禁止切换仓库 = new System.Windows.Forms.CheckBox();
            this.color_背景色 = new DevComponents.DotNetBar.ColorPickerButton();
            this.btn_背景色_清空 = new DevComponents.DotNetBar.ButtonX();
            this.color_字体颜色 = new DevComponents.DotNetBar.ColorPickerButton();
            this.btn_字体颜色_清空 = new DevComponents.DotNetBar.ButtonX();
            this.txt_收款 = new System.Windows.Forms.TextBox();
            this.txt_顾客 = new System.Windows.Forms.TextBox();
            this.txt_挂单 = new System.Windows.Forms.TextBox();
            this.txt_钱箱 = new System.Windows.Forms.TextBox();
            this.txt_全清 = new System.Windows.Forms.TextBox();
            this.txt_改数量 = new System.Windows.Forms.TextBox();
            this.txt_改单价 = new System.Windows.Forms.TextBox();
            this.txt_删除 = new System.Windows.Forms.TextBox();
            this.txt_重打 = new System.Windows.Forms.TextBox();
            this.txt_调单 = new System.Windows.Forms.TextBox();
            this.txt_赠品 = new System.Windows.Forms.TextBox();
            this.txt_反审核 = new System.Windows.Forms.TextBox();
            this.txt_POS设置 = new System.Windows.Forms.TextBox();
            this.txt_切换退货状态 = new System.Windows.Forms.TextBox();
            this.dgv_隐藏列 = new System.Windows.Forms.DataGridView();
            this.列名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.隐藏 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lbl_txt_标题1 = new System.Windows.Forms.Label();
            this.lbl_txt_标题2 = new System.Windows.Forms.Label();
            this.lbl_txt_脚注1 = new System.Windows.Forms.Label();
            this.lbl_txt_脚注2 = new System.Windows.Forms.Label();
            this.lbl_cb_报表样式 = new System.Windows.Forms.Label();
            this.lbl_cb_界面放大 = new System.Windows.Forms.Label();
            this.lbl_cb_添加同一商品方式 = new System.Windows.Forms.Label();
            this.lbl_txt_条码_开始 = new System.Windows.Forms.Label();
            this.lbl_txt_金额_开始 = new System.Windows.Forms.Label();
            this.lbl_txt_金额_小数位 = new System.Windows.Forms.Label();
            this.lbl_txt_单价_开始 = new System.Windows.Forms.Label();
            this.lbl_txt_单价_小数位 = new System.Windows.Forms.Label();
            this.lbl_cb_钱箱端口 = new System.Windows.Forms.Label();
            this.lbl_cb_客户显示屏端口 = new System.Windows.Forms.Label();
            this.lbl_cb_客显波特率 = new System.Windows.Forms.Label();
            this.lbl_cb_客显兼容品牌 = new System.Windows.Forms.Label();
            this.lbl_cb_仓库 = new System.Windows.Forms.Label();
            this.lbl_txt_收款 = new System.Windows.Forms.Label();
            this.lbl_txt_顾客 = new System.Windows.Forms.Label();
            this.lbl_txt_挂单 = new System.Windows.Forms.Label();
            this.lbl_txt_钱箱 = new System.Windows.Forms.Label();
            this.lbl_txt_全清 = new System.Windows.Forms.Label();
            this.lbl_txt_改数量 = new System.Windows.Forms.Label();
            this.lbl_txt_改单价 = new System.Windows.Forms.Label();
            this.lbl_txt_删除 = new System.Windows.Forms.Label();
            this.lbl_txt_重打 = new System.Windows.Forms.Label();
            this.lbl_txt_调单 = new System.Windows.Forms.Label();
            this.lbl_txt_赠品 = new System.Windows.Forms.Label();
            this.lbl_txt_反审核 = new System.Windows.Forms.Label();
            this.lbl_txt_POS设置 = new System.Windows.Forms.Label();
            this.lbl_txt_切换退货状态 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.panel_设置.SuspendLayout();
            this.grp_打印.SuspendLayout();
            this.grp_电子秤.SuspendLayout();
            this.grp_设备.SuspendLayout();
            this.grp_快捷键.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_隐藏列)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_设置
            // 
            this.panel_设置.Name = "panel_设置";
            this.panel_设置.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grp_电子秤
            // 
            this.grp_电子秤.Name = "grp_电子秤";
            this.grp_电子秤.Text = "电子秤";
            // 
            // grp_打印
            // 
            this.grp_打印.Name = "grp_打印";
            this.grp_打印.Text = "打印与界面";
            // 
            // grp_设备
            // 
            this.grp_设备.Name = "grp_设备";
            this.grp_设备.Text = "钱箱、客显与仓库";
            // 
            // grp_快捷键
            // 
            this.grp_快捷键.Name = "grp_快捷键";
            this.grp_快捷键.Text = "快捷键";
            // 
            // txt_标题1
            // 
            this.txt_标题1.Name = "txt_标题1";
            // 
            // txt_标题2
            // 
            this.txt_标题2.Name = "txt_标题2";
            // 
            // txt_脚注1
            // 
            this.txt_脚注1.Name = "txt_脚注1";
            // 
            // txt_脚注2
            // 
            this.txt_脚注2.Name = "txt_脚注2";
            // 
            // cb_启用电子秤
            // 
            this.cb_启用电子秤.Name = "cb_启用电子秤";
            this.cb_启用电子秤.Text = "启用电子秤";
            this.cb_启用电子秤.AutoSize = true;
            this.cb_启用电子秤.CheckedChanged += new System.EventHandler(this.cb_启用电子秤_CheckedChanged);
            // 
            // txt_条码_开始
            // 
            this.txt_条码_开始.Name = "txt_条码_开始";
            // 
            // txt_条码_结束
            // 
            this.txt_条码_结束.Name = "txt_条码_结束";
            // 
            // txt_金额_开始
            // 
            this.txt_金额_开始.Name = "txt_金额_开始";
            // 
            // txt_金额_结束
            // 
            this.txt_金额_结束.Name = "txt_金额_结束";
            // 
            // txt_金额_小数位
            // 
            this.txt_金额_小数位.Name = "txt_金额_小数位";
            // 
            // txt_单价_开始
            // 
            this.txt_单价_开始.Name = "txt_单价_开始";
            // 
            // txt_单价_结束
            // 
            this.txt_单价_结束.Name = "txt_单价_结束";
            // 
            // txt_单价_小数位
            // 
            this.txt_单价_小数位.Name = "txt_单价_小数位";
            // 
            // chk_收款后打印销售单
            // 
            this.chk_收款后打印销售单.Name = "chk_收款后打印销售单";
            this.chk_收款后打印销售单.Text = "收款后打印销售单";
            this.chk_收款后打印销售单.AutoSize = true;
            this.chk_收款后打印销售单.CheckedChanged += new System.EventHandler(this.chk_收款后打印销售单_CheckedChanged);
            // 
            // chk_不显示预览直接打印
            // 
            this.chk_不显示预览直接打印.Name = "chk_不显示预览直接打印";
            this.chk_不显示预览直接打印.Text = "不显示预览直接打印";
            this.chk_不显示预览直接打印.AutoSize = true;
            // 
            // cb_报表样式
            // 
            this.cb_报表样式.Name = "cb_报表样式";
            // 
            // cb_界面放大
            // 
            this.cb_界面放大.Name = "cb_界面放大";
            // 
            // cb_添加同一商品方式
            // 
            this.cb_添加同一商品方式.Name = "cb_添加同一商品方式";
            // 
            // cb_钱箱端口
            // 
            this.cb_钱箱端口.Name = "cb_钱箱端口";
            // 
            // chk_自动打开钱箱
            // 
            this.chk_自动打开钱箱.Name = "chk_自动打开钱箱";
            this.chk_自动打开钱箱.Text = "自动打开钱箱";
            this.chk_自动打开钱箱.AutoSize = true;
            // 
            // btn_改弹钱箱密码
            // 
            this.btn_改弹钱箱密码.Name = "btn_改弹钱箱密码";
            this.btn_改弹钱箱密码.Text = "弹钱箱密码";
            this.btn_改弹钱箱密码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_改弹钱箱密码.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_改弹钱箱密码.Click += new System.EventHandler(this.btn_改弹钱箱密码_Click);
            // 
            // cb_客户显示屏端口
            // 
            this.cb_客户显示屏端口.Name = "cb_客户显示屏端口";
            // 
            // cb_客显波特率
            // 
            this.cb_客显波特率.Name = "cb_客显波特率";
            // 
            // cb_客显兼容品牌
            // 
            this.cb_客显兼容品牌.Name = "cb_客显兼容品牌";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Name = "cb_仓库";
            // 
            // chk_禁止切换仓库
            // 
            this.chk_禁止切换仓库.Name = "chk_禁止切换仓库";
            this.chk_禁止切换仓库.Text = "禁止切换仓库";
            this.chk_禁止切换仓库.AutoSize = true;
            // 
            // color_背景色
            // 
            this.color_背景色.Name = "color_背景色";
            // 
            // btn_背景色_清空
            // 
            this.btn_背景色_清空.Name = "btn_背景色_清空";
            this.btn_背景色_清空.Text = "清空";
            this.btn_背景色_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_背景色_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_背景色_清空.Click += new System.EventHandler(this.btn_背景色_清空_Click);
            // 
            // color_字体颜色
            // 
            this.color_字体颜色.Name = "color_字体颜色";
            // 
            // btn_字体颜色_清空
            // 
            this.btn_字体颜色_清空.Name = "btn_字体颜色_清空";
            this.btn_字体颜色_清空.Text = "清空";
            this.btn_字体颜色_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_字体颜色_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_字体颜色_清空.Click += new System.EventHandler(this.btn_字体颜色_清空_Click);
            // 
            // txt_收款
            // 
            this.txt_收款.Name = "txt_收款";
            // 
            // txt_顾客
            // 
            this.txt_顾客.Name = "txt_顾客";
            // 
            // txt_挂单
            // 
            this.txt_挂单.Name = "txt_挂单";
            // 
            // txt_钱箱
            // 
            this.txt_钱箱.Name = "txt_钱箱";
            // 
            // txt_全清
            // 
            this.txt_全清.Name = "txt_全清";
            // 
            // txt_改数量
            // 
            this.txt_改数量.Name = "txt_改数量";
            // 
            // txt_改单价
            // 
            this.txt_改单价.Name = "txt_改单价";
            // 
            // txt_删除
            // 
            this.txt_删除.Name = "txt_删除";
            // 
            // txt_重打
            // 
            this.txt_重打.Name = "txt_重打";
            // 
            // txt_调单
            // 
            this.txt_调单.Name = "txt_调单";
            // 
            // txt_赠品
            // 
            this.txt_赠品.Name = "txt_赠品";
            // 
            // txt_反审核
            // 
            this.txt_反审核.Name = "txt_反审核";
            // 
            // txt_POS设置
            // 
            this.txt_POS设置.Name = "txt_POS设置";
            // 
            // txt_切换退货状态
            // 
            this.txt_切换退货状态.Name = "txt_切换退货状态";
            // 
            // dgv_隐藏列
            // 
            this.dgv_隐藏列.Name = "dgv_隐藏列";
            this.dgv_隐藏列.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.列名,
            this.隐藏});
            this.dgv_隐藏列.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_隐藏列.RowHeadersWidth = 24;
            this.dgv_隐藏列.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // 列名
            // 
            this.列名.HeaderText = "列名";
            this.列名.Name = "列名";
            // 
            // 隐藏
            // 
            this.隐藏.HeaderText = "隐藏";
            this.隐藏.Name = "隐藏";
            // 
            // lbl_txt_标题1
            // 
            this.lbl_txt_标题1.Name = "lbl_txt_标题1";
            this.lbl_txt_标题1.Text = "标题1";
            this.lbl_txt_标题1.AutoSize = true;
            // 
            // lbl_txt_标题2
            // 
            this.lbl_txt_标题2.Name = "lbl_txt_标题2";
            this.lbl_txt_标题2.Text = "标题2";
            this.lbl_txt_标题2.AutoSize = true;
            // 
            // lbl_txt_脚注1
            // 
            this.lbl_txt_脚注1.Name = "lbl_txt_脚注1";
            this.lbl_txt_脚注1.Text = "脚注1";
            this.lbl_txt_脚注1.AutoSize = true;
            // 
            // lbl_txt_脚注2
            // 
            this.lbl_txt_脚注2.Name = "lbl_txt_脚注2";
            this.lbl_txt_脚注2.Text = "脚注2";
            this.lbl_txt_脚注2.AutoSize = true;
            // 
            // lbl_cb_报表样式
            // 
            this.lbl_cb_报表样式.Name = "lbl_cb_报表样式";
            this.lbl_cb_报表样式.Text = "报表样式";
            this.lbl_cb_报表样式.AutoSize = true;
            // 
            // lbl_cb_界面放大
            // 
            this.lbl_cb_界面放大.Name = "lbl_cb_界面放大";
            this.lbl_cb_界面放大.Text = "界面放大";
            this.lbl_cb_界面放大.AutoSize = true;
            // 
            // lbl_cb_添加同一商品方式
            // 
            this.lbl_cb_添加同一商品方式.Name = "lbl_cb_添加同一商品方式";
            this.lbl_cb_添加同一商品方式.Text = "同一商品";
            this.lbl_cb_添加同一商品方式.AutoSize = true;
            // 
            // lbl_txt_条码_开始
            // 
            this.lbl_txt_条码_开始.Name = "lbl_txt_条码_开始";
            this.lbl_txt_条码_开始.Text = "条码位";
            this.lbl_txt_条码_开始.AutoSize = true;
            // 
            // lbl_txt_金额_开始
            // 
            this.lbl_txt_金额_开始.Name = "lbl_txt_金额_开始";
            this.lbl_txt_金额_开始.Text = "金额位";
            this.lbl_txt_金额_开始.AutoSize = true;
            // 
            // lbl_txt_金额_小数位
            // 
            this.lbl_txt_金额_小数位.Name = "lbl_txt_金额_小数位";
            this.lbl_txt_金额_小数位.Text = "小数位";
            this.lbl_txt_金额_小数位.AutoSize = true;
            // 
            // lbl_txt_单价_开始
            // 
            this.lbl_txt_单价_开始.Name = "lbl_txt_单价_开始";
            this.lbl_txt_单价_开始.Text = "单价位";
            this.lbl_txt_单价_开始.AutoSize = true;
            // 
            // lbl_txt_单价_小数位
            // 
            this.lbl_txt_单价_小数位.Name = "lbl_txt_单价_小数位";
            this.lbl_txt_单价_小数位.Text = "小数位";
            this.lbl_txt_单价_小数位.AutoSize = true;
            // 
            // lbl_cb_钱箱端口
            // 
            this.lbl_cb_钱箱端口.Name = "lbl_cb_钱箱端口";
            this.lbl_cb_钱箱端口.Text = "钱箱端口";
            this.lbl_cb_钱箱端口.AutoSize = true;
            // 
            // lbl_cb_客户显示屏端口
            // 
            this.lbl_cb_客户显示屏端口.Name = "lbl_cb_客户显示屏端口";
            this.lbl_cb_客户显示屏端口.Text = "客显端口";
            this.lbl_cb_客户显示屏端口.AutoSize = true;
            // 
            // lbl_cb_客显波特率
            // 
            this.lbl_cb_客显波特率.Name = "lbl_cb_客显波特率";
            this.lbl_cb_客显波特率.Text = "波特率";
            this.lbl_cb_客显波特率.AutoSize = true;
            // 
            // lbl_cb_客显兼容品牌
            // 
            this.lbl_cb_客显兼容品牌.Name = "lbl_cb_客显兼容品牌";
            this.lbl_cb_客显兼容品牌.Text = "客显品牌";
            this.lbl_cb_客显兼容品牌.AutoSize = true;
            // 
            // lbl_cb_仓库
            // 
            this.lbl_cb_仓库.Name = "lbl_cb_仓库";
            this.lbl_cb_仓库.Text = "仓库";
            this.lbl_cb_仓库.AutoSize = true;
            // 
            // lbl_txt_收款
            // 
            this.lbl_txt_收款.Name = "lbl_txt_收款";
            this.lbl_txt_收款.Text = "收款";
            this.lbl_txt_收款.AutoSize = true;
            // 
            // lbl_txt_顾客
            // 
            this.lbl_txt_顾客.Name = "lbl_txt_顾客";
            this.lbl_txt_顾客.Text = "顾客";
            this.lbl_txt_顾客.AutoSize = true;
            // 
            // lbl_txt_挂单
            // 
            this.lbl_txt_挂单.Name = "lbl_txt_挂单";
            this.lbl_txt_挂单.Text = "挂单";
            this.lbl_txt_挂单.AutoSize = true;
            // 
            // lbl_txt_钱箱
            // 
            this.lbl_txt_钱箱.Name = "lbl_txt_钱箱";
            this.lbl_txt_钱箱.Text = "钱箱";
            this.lbl_txt_钱箱.AutoSize = true;
            // 
            // lbl_txt_全清
            // 
            this.lbl_txt_全清.Name = "lbl_txt_全清";
            this.lbl_txt_全清.Text = "全清";
            this.lbl_txt_全清.AutoSize = true;
            // 
            // lbl_txt_改数量
            // 
            this.lbl_txt_改数量.Name = "lbl_txt_改数量";
            this.lbl_txt_改数量.Text = "改数量";
            this.lbl_txt_改数量.AutoSize = true;
            // 
            // lbl_txt_改单价
            // 
            this.lbl_txt_改单价.Name = "lbl_txt_改单价";
            this.lbl_txt_改单价.Text = "改单价";
            this.lbl_txt_改单价.AutoSize = true;
            // 
            // lbl_txt_删除
            // 
            this.lbl_txt_删除.Name = "lbl_txt_删除";
            this.lbl_txt_删除.Text = "删除";
            this.lbl_txt_删除.AutoSize = true;
            // 
            // lbl_txt_重打
            // 
            this.lbl_txt_重打.Name = "lbl_txt_重打";
            this.lbl_txt_重打.Text = "重打";
            this.lbl_txt_重打.AutoSize = true;
            // 
            // lbl_txt_调单
            // 
            this.lbl_txt_调单.Name = "lbl_txt_调单";
            this.lbl_txt_调单.Text = "调单";
            this.lbl_txt_调单.AutoSize = true;
            // 
            // lbl_txt_赠品
            // 
            this.lbl_txt_赠品.Name = "lbl_txt_赠品";
            this.lbl_txt_赠品.Text = "赠品";
            this.lbl_txt_赠品.AutoSize = true;
            // 
            // lbl_txt_反审核
            // 
            this.lbl_txt_反审核.Name = "lbl_txt_反审核";
            this.lbl_txt_反审核.Text = "反审核";
            this.lbl_txt_反审核.AutoSize = true;
            // 
            // lbl_txt_POS设置
            // 
            this.lbl_txt_POS设置.Name = "lbl_txt_POS设置";
            this.lbl_txt_POS设置.Text = "POS设置";
            this.lbl_txt_POS设置.AutoSize = true;
            // 
            // lbl_txt_切换退货状态
            // 
            this.lbl_txt_切换退货状态.Name = "lbl_txt_切换退货状态";
            this.lbl_txt_切换退货状态.Text = "退货状态";
            this.lbl_txt_切换退货状态.AutoSize = true;
            this.panel_Main.Controls.Add(this.panel_设置);
            this.panel_Main.Controls.SetChildIndex(this.panel_设置, 0);
            this.panel_设置.Controls.Add(this.dgv_隐藏列);
            this.panel_设置.Controls.Add(this.grp_快捷键);
            this.panel_设置.Controls.Add(this.grp_设备);
            this.panel_设置.Controls.Add(this.grp_电子秤);
            this.panel_设置.Controls.Add(this.grp_打印);
            this.lbl_txt_标题1.Location = new System.Drawing.Point(6, 20);
            this.txt_标题1.Location = new System.Drawing.Point(72, 20);
            this.txt_标题1.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_标题2.Location = new System.Drawing.Point(198, 20);
            this.txt_标题2.Location = new System.Drawing.Point(6, 48);
            this.txt_标题2.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_脚注1.Location = new System.Drawing.Point(132, 48);
            this.txt_脚注1.Location = new System.Drawing.Point(198, 48);
            this.txt_脚注1.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_脚注2.Location = new System.Drawing.Point(6, 76);
            this.txt_脚注2.Location = new System.Drawing.Point(72, 76);
            this.txt_脚注2.Size = new System.Drawing.Size(120, 22);
            this.lbl_cb_报表样式.Location = new System.Drawing.Point(198, 76);
            this.cb_报表样式.Location = new System.Drawing.Point(6, 104);
            this.cb_报表样式.Size = new System.Drawing.Size(120, 22);
            this.chk_收款后打印销售单.Location = new System.Drawing.Point(132, 104);
            this.chk_不显示预览直接打印.Location = new System.Drawing.Point(228, 104);
            this.lbl_cb_界面放大.Location = new System.Drawing.Point(6, 132);
            this.cb_界面放大.Location = new System.Drawing.Point(72, 132);
            this.cb_界面放大.Size = new System.Drawing.Size(120, 22);
            this.lbl_cb_添加同一商品方式.Location = new System.Drawing.Point(198, 132);
            this.cb_添加同一商品方式.Location = new System.Drawing.Point(6, 160);
            this.cb_添加同一商品方式.Size = new System.Drawing.Size(120, 22);
            this.color_背景色.Location = new System.Drawing.Point(132, 160);
            this.color_背景色.Size = new System.Drawing.Size(120, 22);
            this.btn_背景色_清空.Location = new System.Drawing.Point(258, 160);
            this.btn_背景色_清空.Size = new System.Drawing.Size(80, 28);
            this.color_字体颜色.Location = new System.Drawing.Point(6, 194);
            this.color_字体颜色.Size = new System.Drawing.Size(120, 22);
            this.btn_字体颜色_清空.Location = new System.Drawing.Point(132, 194);
            this.btn_字体颜色_清空.Size = new System.Drawing.Size(80, 28);
            this.grp_打印.Controls.Add(this.btn_字体颜色_清空);
            this.grp_打印.Controls.Add(this.color_字体颜色);
            this.grp_打印.Controls.Add(this.btn_背景色_清空);
            this.grp_打印.Controls.Add(this.color_背景色);
            this.grp_打印.Controls.Add(this.cb_添加同一商品方式);
            this.grp_打印.Controls.Add(this.lbl_cb_添加同一商品方式);
            this.grp_打印.Controls.Add(this.cb_界面放大);
            this.grp_打印.Controls.Add(this.lbl_cb_界面放大);
            this.grp_打印.Controls.Add(this.chk_不显示预览直接打印);
            this.grp_打印.Controls.Add(this.chk_收款后打印销售单);
            this.grp_打印.Controls.Add(this.cb_报表样式);
            this.grp_打印.Controls.Add(this.lbl_cb_报表样式);
            this.grp_打印.Controls.Add(this.txt_脚注2);
            this.grp_打印.Controls.Add(this.lbl_txt_脚注2);
            this.grp_打印.Controls.Add(this.txt_脚注1);
            this.grp_打印.Controls.Add(this.lbl_txt_脚注1);
            this.grp_打印.Controls.Add(this.txt_标题2);
            this.grp_打印.Controls.Add(this.lbl_txt_标题2);
            this.grp_打印.Controls.Add(this.txt_标题1);
            this.grp_打印.Controls.Add(this.lbl_txt_标题1);
            this.cb_启用电子秤.Location = new System.Drawing.Point(6, 20);
            this.lbl_txt_条码_开始.Location = new System.Drawing.Point(102, 20);
            this.txt_条码_开始.Location = new System.Drawing.Point(168, 20);
            this.txt_条码_开始.Size = new System.Drawing.Size(120, 22);
            this.txt_条码_结束.Location = new System.Drawing.Point(6, 48);
            this.txt_条码_结束.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_金额_开始.Location = new System.Drawing.Point(132, 48);
            this.txt_金额_开始.Location = new System.Drawing.Point(198, 48);
            this.txt_金额_开始.Size = new System.Drawing.Size(120, 22);
            this.txt_金额_结束.Location = new System.Drawing.Point(6, 76);
            this.txt_金额_结束.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_金额_小数位.Location = new System.Drawing.Point(132, 76);
            this.txt_金额_小数位.Location = new System.Drawing.Point(198, 76);
            this.txt_金额_小数位.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_单价_开始.Location = new System.Drawing.Point(6, 104);
            this.txt_单价_开始.Location = new System.Drawing.Point(72, 104);
            this.txt_单价_开始.Size = new System.Drawing.Size(120, 22);
            this.txt_单价_结束.Location = new System.Drawing.Point(198, 104);
            this.txt_单价_结束.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_单价_小数位.Location = new System.Drawing.Point(6, 132);
            this.txt_单价_小数位.Location = new System.Drawing.Point(72, 132);
            this.txt_单价_小数位.Size = new System.Drawing.Size(120, 22);
            this.grp_电子秤.Controls.Add(this.txt_单价_小数位);
            this.grp_电子秤.Controls.Add(this.lbl_txt_单价_小数位);
            this.grp_电子秤.Controls.Add(this.txt_单价_结束);
            this.grp_电子秤.Controls.Add(this.txt_单价_开始);
            this.grp_电子秤.Controls.Add(this.lbl_txt_单价_开始);
            this.grp_电子秤.Controls.Add(this.txt_金额_小数位);
            this.grp_电子秤.Controls.Add(this.lbl_txt_金额_小数位);
            this.grp_电子秤.Controls.Add(this.txt_金额_结束);
            this.grp_电子秤.Controls.Add(this.txt_金额_开始);
            this.grp_电子秤.Controls.Add(this.lbl_txt_金额_开始);
            this.grp_电子秤.Controls.Add(this.txt_条码_结束);
            this.grp_电子秤.Controls.Add(this.txt_条码_开始);
            this.grp_电子秤.Controls.Add(this.lbl_txt_条码_开始);
            this.grp_电子秤.Controls.Add(this.cb_启用电子秤);
            this.lbl_cb_钱箱端口.Location = new System.Drawing.Point(6, 20);
            this.cb_钱箱端口.Location = new System.Drawing.Point(72, 20);
            this.cb_钱箱端口.Size = new System.Drawing.Size(120, 22);
            this.chk_自动打开钱箱.Location = new System.Drawing.Point(198, 20);
            this.btn_改弹钱箱密码.Location = new System.Drawing.Point(6, 48);
            this.btn_改弹钱箱密码.Size = new System.Drawing.Size(80, 28);
            this.lbl_cb_客户显示屏端口.Location = new System.Drawing.Point(92, 48);
            this.cb_客户显示屏端口.Location = new System.Drawing.Point(158, 48);
            this.cb_客户显示屏端口.Size = new System.Drawing.Size(120, 22);
            this.lbl_cb_客显波特率.Location = new System.Drawing.Point(284, 48);
            this.cb_客显波特率.Location = new System.Drawing.Point(6, 82);
            this.cb_客显波特率.Size = new System.Drawing.Size(120, 22);
            this.lbl_cb_客显兼容品牌.Location = new System.Drawing.Point(132, 82);
            this.cb_客显兼容品牌.Location = new System.Drawing.Point(198, 82);
            this.cb_客显兼容品牌.Size = new System.Drawing.Size(120, 22);
            this.lbl_cb_仓库.Location = new System.Drawing.Point(6, 110);
            this.cb_仓库.Location = new System.Drawing.Point(72, 110);
            this.cb_仓库.Size = new System.Drawing.Size(120, 22);
            this.chk_禁止切换仓库.Location = new System.Drawing.Point(198, 110);
            this.grp_设备.Controls.Add(this.chk_禁止切换仓库);
            this.grp_设备.Controls.Add(this.cb_仓库);
            this.grp_设备.Controls.Add(this.lbl_cb_仓库);
            this.grp_设备.Controls.Add(this.cb_客显兼容品牌);
            this.grp_设备.Controls.Add(this.lbl_cb_客显兼容品牌);
            this.grp_设备.Controls.Add(this.cb_客显波特率);
            this.grp_设备.Controls.Add(this.lbl_cb_客显波特率);
            this.grp_设备.Controls.Add(this.cb_客户显示屏端口);
            this.grp_设备.Controls.Add(this.lbl_cb_客户显示屏端口);
            this.grp_设备.Controls.Add(this.btn_改弹钱箱密码);
            this.grp_设备.Controls.Add(this.chk_自动打开钱箱);
            this.grp_设备.Controls.Add(this.cb_钱箱端口);
            this.grp_设备.Controls.Add(this.lbl_cb_钱箱端口);
            this.lbl_txt_收款.Location = new System.Drawing.Point(6, 20);
            this.txt_收款.Location = new System.Drawing.Point(72, 20);
            this.txt_收款.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_顾客.Location = new System.Drawing.Point(198, 20);
            this.txt_顾客.Location = new System.Drawing.Point(6, 48);
            this.txt_顾客.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_挂单.Location = new System.Drawing.Point(132, 48);
            this.txt_挂单.Location = new System.Drawing.Point(198, 48);
            this.txt_挂单.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_钱箱.Location = new System.Drawing.Point(6, 76);
            this.txt_钱箱.Location = new System.Drawing.Point(72, 76);
            this.txt_钱箱.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_全清.Location = new System.Drawing.Point(198, 76);
            this.txt_全清.Location = new System.Drawing.Point(6, 104);
            this.txt_全清.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_改数量.Location = new System.Drawing.Point(132, 104);
            this.txt_改数量.Location = new System.Drawing.Point(198, 104);
            this.txt_改数量.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_改单价.Location = new System.Drawing.Point(6, 132);
            this.txt_改单价.Location = new System.Drawing.Point(72, 132);
            this.txt_改单价.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_删除.Location = new System.Drawing.Point(198, 132);
            this.txt_删除.Location = new System.Drawing.Point(6, 160);
            this.txt_删除.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_重打.Location = new System.Drawing.Point(132, 160);
            this.txt_重打.Location = new System.Drawing.Point(198, 160);
            this.txt_重打.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_调单.Location = new System.Drawing.Point(6, 188);
            this.txt_调单.Location = new System.Drawing.Point(72, 188);
            this.txt_调单.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_赠品.Location = new System.Drawing.Point(198, 188);
            this.txt_赠品.Location = new System.Drawing.Point(6, 216);
            this.txt_赠品.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_反审核.Location = new System.Drawing.Point(132, 216);
            this.txt_反审核.Location = new System.Drawing.Point(198, 216);
            this.txt_反审核.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_POS设置.Location = new System.Drawing.Point(6, 244);
            this.txt_POS设置.Location = new System.Drawing.Point(72, 244);
            this.txt_POS设置.Size = new System.Drawing.Size(120, 22);
            this.lbl_txt_切换退货状态.Location = new System.Drawing.Point(198, 244);
            this.txt_切换退货状态.Location = new System.Drawing.Point(6, 272);
            this.txt_切换退货状态.Size = new System.Drawing.Size(120, 22);
            this.grp_快捷键.Controls.Add(this.txt_切换退货状态);
            this.grp_快捷键.Controls.Add(this.lbl_txt_切换退货状态);
            this.grp_快捷键.Controls.Add(this.txt_POS设置);
            this.grp_快捷键.Controls.Add(this.lbl_txt_POS设置);
            this.grp_快捷键.Controls.Add(this.txt_反审核);
            this.grp_快捷键.Controls.Add(this.lbl_txt_反审核);
            this.grp_快捷键.Controls.Add(this.txt_赠品);
            this.grp_快捷键.Controls.Add(this.lbl_txt_赠品);
            this.grp_快捷键.Controls.Add(this.txt_调单);
            this.grp_快捷键.Controls.Add(this.lbl_txt_调单);
            this.grp_快捷键.Controls.Add(this.txt_重打);
            this.grp_快捷键.Controls.Add(this.lbl_txt_重打);
            this.grp_快捷键.Controls.Add(this.txt_删除);
            this.grp_快捷键.Controls.Add(this.lbl_txt_删除);
            this.grp_快捷键.Controls.Add(this.txt_改单价);
            this.grp_快捷键.Controls.Add(this.lbl_txt_改单价);
            this.grp_快捷键.Controls.Add(this.txt_改数量);
            this.grp_快捷键.Controls.Add(this.lbl_txt_改数量);
            this.grp_快捷键.Controls.Add(this.txt_全清);
            this.grp_快捷键.Controls.Add(this.lbl_txt_全清);
            this.grp_快捷键.Controls.Add(this.txt_钱箱);
            this.grp_快捷键.Controls.Add(this.lbl_txt_钱箱);
            this.grp_快捷键.Controls.Add(this.txt_挂单);
            this.grp_快捷键.Controls.Add(this.lbl_txt_挂单);
            this.grp_快捷键.Controls.Add(this.txt_顾客);
            this.grp_快捷键.Controls.Add(this.lbl_txt_顾客);
            this.grp_快捷键.Controls.Add(this.txt_收款);
            this.grp_快捷键.Controls.Add(this.lbl_txt_收款);
            this.grp_打印.Location = new System.Drawing.Point(6, 6);
            this.grp_打印.Size = new System.Drawing.Size(370, 200);
            this.grp_电子秤.Location = new System.Drawing.Point(382, 6);
            this.grp_电子秤.Size = new System.Drawing.Size(370, 130);
            this.grp_设备.Location = new System.Drawing.Point(6, 212);
            this.grp_设备.Size = new System.Drawing.Size(370, 130);
            this.grp_快捷键.Location = new System.Drawing.Point(382, 142);
            this.grp_快捷键.Size = new System.Drawing.Size(370, 200);
            this.dgv_隐藏列.Dock = System.Windows.Forms.DockStyle.None;
            this.dgv_隐藏列.Location = new System.Drawing.Point(6, 348);
            this.dgv_隐藏列.Size = new System.Drawing.Size(746, 120);
            this.dgv_隐藏列.AllowUserToAddRows = false;
            this.panel_设置.AutoScroll = true;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.txt_收款.Tag = "txt_收款";
            this.txt_顾客.Tag = "txt_顾客";
            this.txt_挂单.Tag = "txt_挂单";
            this.txt_钱箱.Tag = "txt_钱箱";
            this.txt_全清.Tag = "txt_全清";
            this.txt_改数量.Tag = "txt_改数量";
            this.txt_改单价.Tag = "txt_改单价";
            this.txt_删除.Tag = "txt_删除";
            this.txt_重打.Tag = "txt_重打";
            this.txt_调单.Tag = "txt_调单";
            this.txt_赠品.Tag = "txt_赠品";
            this.txt_反审核.Tag = "txt_反审核";
            this.txt_POS设置.Tag = "txt_POS设置";
            this.txt_切换退货状态.Tag = "txt_切换退货状态";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.Load += new System.EventHandler(this.FrmD_SetPos_Load);
            this.Name = "FrmD_SetPos";
            this.Text = "POS设置";
            this.ClientSize = new System.Drawing.Size(760, 560);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_隐藏列)).EndInit();
            this.grp_快捷键.ResumeLayout(false);
            this.grp_快捷键.PerformLayout();
            this.grp_设备.ResumeLayout(false);
            this.grp_设备.PerformLayout();
            this.grp_电子秤.ResumeLayout(false);
            this.grp_电子秤.PerformLayout();
            this.grp_打印.ResumeLayout(false);
            this.grp_打印.PerformLayout();
            this.panel_设置.ResumeLayout(false);
            this.panel_设置.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
