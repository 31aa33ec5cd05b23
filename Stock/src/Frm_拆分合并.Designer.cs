namespace Stock
{
    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_拆分合并 declare and use are created and laid out here.
    partial class Frm_拆分合并
    {
        internal System.Windows.Forms.Panel panel_拆分合并工具;
        internal System.Windows.Forms.Panel panel_拆分合并合计;
        internal System.Windows.Forms.Panel panel_查询工具;
        internal System.Windows.Forms.Panel panel_查询合计;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_拆分合并 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_拆分合并查询 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.GoodsTypeTree = new Common.GoodsTree(this.components);
            this.panel_拆分合并工具 = new System.Windows.Forms.Panel();
            this.lb_品名或编码 = new System.Windows.Forms.Label();
            this.txt_品名或编码 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.chk_只显示有上下级单位的 = new System.Windows.Forms.CheckBox();
            this.btn_拆分 = new DevComponents.DotNetBar.ButtonX();
            this.btn_合并 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.panel_拆分合并合计 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_票明细 = new Frame.DataGridViewEx();
            this.panel_查询工具 = new System.Windows.Forms.Panel();
            this.lb_票号 = new System.Windows.Forms.Label();
            this.dtp_日期 = new Common.DateInterval();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_品名或拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_top = new Common.MyComboBox();
            this.btn_查找 = new DevComponents.DotNetBar.ButtonX();
            this.panel_查询合计 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_拆分票合计 = new Frame.TextBoxLine(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.转换比例 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.下级商品单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.转换票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_查询 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.后数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Controls.Add(this.tabControlPanel3);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // tabItem_拆分合并
            // 
            this.tabItem_拆分合并.Name = "tabItem_拆分合并";
            this.tabItem_拆分合并.Text = "拆分合并";
            // 
            // tabItem_拆分合并查询
            // 
            this.tabItem_拆分合并查询.Name = "tabItem_拆分合并查询";
            this.tabItem_拆分合并查询.Text = "拆分合并查询";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.标识,
            this.单位,
            this.规格,
            this.转换比例,
            this.库存数量,
            this.分类,
            this.零售价,
            this.品牌,
            this.拼音码,
            this.条码,
            this.已停用,
            this.分类编号,
            this.商品备注,
            this.下级商品单位});
            this.dgv_Main.CellMouseDoubleClick += this.dgv_Main_CellMouseDoubleClick;
            this.tabControlPanel2.Controls.Add(this.dgv_Main);
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.GoodsTypeTree.Size = new System.Drawing.Size(180, 300);
            this.GoodsTypeTree.AfterSelect += this.GoodsTypeTree_AfterSelect;
            this.tabControlPanel2.Controls.Add(this.GoodsTypeTree);
            // 
            // panel_拆分合并工具
            // 
            this.panel_拆分合并工具.Name = "panel_拆分合并工具";
            this.panel_拆分合并工具.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_拆分合并工具.Size = new System.Drawing.Size(800, 34);
            this.tabControlPanel2.Controls.Add(this.panel_拆分合并工具);
            // 
            // lb_品名或编码
            // 
            this.lb_品名或编码.Name = "lb_品名或编码";
            this.lb_品名或编码.Text = "品名或编码";
            this.lb_品名或编码.Location = new System.Drawing.Point(6, 9);
            this.lb_品名或编码.Size = new System.Drawing.Size(70, 23);
            this.panel_拆分合并工具.Controls.Add(this.lb_品名或编码);
            // 
            // txt_品名或编码
            // 
            this.txt_品名或编码.Name = "txt_品名或编码";
            this.txt_品名或编码.Location = new System.Drawing.Point(80, 6);
            this.txt_品名或编码.Size = new System.Drawing.Size(140, 23);
            this.txt_品名或编码.KeyDown += this.txt_品名或编码_KeyDown;
            this.panel_拆分合并工具.Controls.Add(this.txt_品名或编码);
            // 
            // btn_查询
            // 
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Location = new System.Drawing.Point(226, 5);
            this.btn_查询.Size = new System.Drawing.Size(60, 23);
            this.btn_查询.Click += this.btn_查询_Click;
            this.panel_拆分合并工具.Controls.Add(this.btn_查询);
            // 
            // chk_只显示有上下级单位的
            // 
            this.chk_只显示有上下级单位的.Name = "chk_只显示有上下级单位的";
            this.chk_只显示有上下级单位的.Text = "只显示有上下级单位的";
            this.chk_只显示有上下级单位的.Location = new System.Drawing.Point(292, 8);
            this.chk_只显示有上下级单位的.Size = new System.Drawing.Size(160, 23);
            this.chk_只显示有上下级单位的.CheckedChanged += this.chk_只显示有上下级单位的_CheckedChanged;
            this.panel_拆分合并工具.Controls.Add(this.chk_只显示有上下级单位的);
            // 
            // btn_拆分
            // 
            this.btn_拆分.Name = "btn_拆分";
            this.btn_拆分.Text = "拆分(F5)";
            this.btn_拆分.Location = new System.Drawing.Point(458, 5);
            this.btn_拆分.Size = new System.Drawing.Size(70, 23);
            this.btn_拆分.Click += this.btn_拆分_Click;
            this.panel_拆分合并工具.Controls.Add(this.btn_拆分);
            // 
            // btn_合并
            // 
            this.btn_合并.Name = "btn_合并";
            this.btn_合并.Text = "合并(F6)";
            this.btn_合并.Location = new System.Drawing.Point(534, 5);
            this.btn_合并.Size = new System.Drawing.Size(70, 23);
            this.btn_合并.Click += this.btn_合并_Click;
            this.panel_拆分合并工具.Controls.Add(this.btn_合并);
            // 
            // btn_修改
            // 
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改商品";
            this.btn_修改.Location = new System.Drawing.Point(610, 5);
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.btn_修改.Click += this.btn_修改_Click;
            this.panel_拆分合并工具.Controls.Add(this.btn_修改);
            // 
            // panel_拆分合并合计
            // 
            this.panel_拆分合并合计.Name = "panel_拆分合并合计";
            this.panel_拆分合并合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_拆分合并合计.Size = new System.Drawing.Size(800, 32);
            this.tabControlPanel2.Controls.Add(this.panel_拆分合并合计);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "合计";
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.panel_拆分合并合计.Controls.Add(this.label1);
            // 
            // txt_合计
            // 
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Location = new System.Drawing.Point(50, 6);
            this.txt_合计.Size = new System.Drawing.Size(400, 23);
            this.panel_拆分合并合计.Controls.Add(this.txt_合计);
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.Text = "表格";
            this.dgvToolButton1.Location = new System.Drawing.Point(456, 5);
            this.dgvToolButton1.Size = new System.Drawing.Size(60, 23);
            this.panel_拆分合并合计.Controls.Add(this.dgvToolButton1);
            // 
            // dgv_票明细
            // 
            this.dgv_票明细.Name = "dgv_票明细";
            this.dgv_票明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票明细.AllowUserToAddRows = false;
            this.dgv_票明细.ReadOnly = true;
            this.dgv_票明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.转换票ID,
            this.仓库ID,
            this.日期,
            this.类型,
            this.品名_查询,
            this.前规格,
            this.前单位,
            this.前进价,
            this.前批号,
            this.前供应商,
            this.前数量,
            this.后规格,
            this.后单位,
            this.后进价,
            this.后批号,
            this.后供应商,
            this.后数量,
            this.票号,
            this.仓库,
            this.操作员});
            this.tabControlPanel3.Controls.Add(this.dgv_票明细);
            // 
            // panel_查询工具
            // 
            this.panel_查询工具.Name = "panel_查询工具";
            this.panel_查询工具.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询工具.Size = new System.Drawing.Size(800, 34);
            this.tabControlPanel3.Controls.Add(this.panel_查询工具);
            // 
            // lb_票号
            // 
            this.lb_票号.Name = "lb_票号";
            this.lb_票号.Text = "日期";
            this.lb_票号.Location = new System.Drawing.Point(6, 9);
            this.lb_票号.Size = new System.Drawing.Size(40, 23);
            this.panel_查询工具.Controls.Add(this.lb_票号);
            // 
            // dtp_日期
            // 
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Location = new System.Drawing.Point(50, 4);
            this.dtp_日期.Size = new System.Drawing.Size(260, 26);
            this.panel_查询工具.Controls.Add(this.dtp_日期);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "品名或拼音码";
            this.label2.Location = new System.Drawing.Point(316, 9);
            this.label2.Size = new System.Drawing.Size(70, 23);
            this.panel_查询工具.Controls.Add(this.label2);
            // 
            // txt_品名或拼音码
            // 
            this.txt_品名或拼音码.Name = "txt_品名或拼音码";
            this.txt_品名或拼音码.Location = new System.Drawing.Point(390, 6);
            this.txt_品名或拼音码.Size = new System.Drawing.Size(130, 23);
            this.panel_查询工具.Controls.Add(this.txt_品名或拼音码);
            // 
            // cb_top
            // 
            this.cb_top.Name = "cb_top";
            this.cb_top.Location = new System.Drawing.Point(526, 6);
            this.cb_top.Size = new System.Drawing.Size(90, 23);
            this.cb_top.Items.AddRange(new object[] { "top 100", "top 500", "top 1000", "" });
            this.panel_查询工具.Controls.Add(this.cb_top);
            // 
            // btn_查找
            // 
            this.btn_查找.Name = "btn_查找";
            this.btn_查找.Text = "查找";
            this.btn_查找.Location = new System.Drawing.Point(622, 5);
            this.btn_查找.Size = new System.Drawing.Size(60, 23);
            this.btn_查找.Click += this.btn_查找_Click;
            this.panel_查询工具.Controls.Add(this.btn_查找);
            // 
            // panel_查询合计
            // 
            this.panel_查询合计.Name = "panel_查询合计";
            this.panel_查询合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_查询合计.Size = new System.Drawing.Size(800, 32);
            this.tabControlPanel3.Controls.Add(this.panel_查询合计);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "合计";
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Size = new System.Drawing.Size(40, 23);
            this.panel_查询合计.Controls.Add(this.label3);
            // 
            // txt_拆分票合计
            // 
            this.txt_拆分票合计.Name = "txt_拆分票合计";
            this.txt_拆分票合计.Location = new System.Drawing.Point(50, 6);
            this.txt_拆分票合计.Size = new System.Drawing.Size(400, 23);
            this.panel_查询合计.Controls.Add(this.txt_拆分票合计);
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "表格";
            this.dgvToolButton2.Location = new System.Drawing.Point(456, 5);
            this.dgvToolButton2.Size = new System.Drawing.Size(60, 23);
            this.panel_查询合计.Controls.Add(this.dgvToolButton2);
            // 
            // 商品ID
            // 
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            // 
            // 品名
            // 
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.品名.DataPropertyName = "品名";
            // 
            // 标识
            // 
            this.标识.Name = "标识";
            this.标识.HeaderText = "标识";
            this.标识.DataPropertyName = "标识";
            // 
            // 单位
            // 
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.单位.DataPropertyName = "单位";
            // 
            // 规格
            // 
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.规格.DataPropertyName = "规格";
            // 
            // 转换比例
            // 
            this.转换比例.Name = "转换比例";
            this.转换比例.HeaderText = "转换比例";
            this.转换比例.DataPropertyName = "转换比例";
            // 
            // 库存数量
            // 
            this.库存数量.Name = "库存数量";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.DataPropertyName = "库存数量";
            // 
            // 分类
            // 
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.分类.DataPropertyName = "分类";
            // 
            // 零售价
            // 
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.DataPropertyName = "零售价";
            // 
            // 品牌
            // 
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.DataPropertyName = "品牌";
            // 
            // 拼音码
            // 
            this.拼音码.Name = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.DataPropertyName = "拼音码";
            // 
            // 条码
            // 
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.条码.DataPropertyName = "条码";
            // 
            // 已停用
            // 
            this.已停用.Name = "已停用";
            this.已停用.HeaderText = "已停用";
            // 
            // 分类编号
            // 
            this.分类编号.Name = "分类编号";
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.DataPropertyName = "分类编号";
            // 
            // 商品备注
            // 
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            // 
            // 下级商品单位
            // 
            this.下级商品单位.Name = "下级商品单位";
            this.下级商品单位.HeaderText = "下级商品单位";
            this.下级商品单位.DataPropertyName = "下级商品单位";
            // 
            // 转换票ID
            // 
            this.转换票ID.Name = "转换票ID";
            this.转换票ID.HeaderText = "转换票ID";
            this.转换票ID.DataPropertyName = "转换票ID";
            // 
            // 仓库ID
            // 
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.DataPropertyName = "仓库ID";
            // 
            // 日期
            // 
            this.日期.Name = "日期";
            this.日期.HeaderText = "日期";
            this.日期.DataPropertyName = "日期";
            // 
            // 类型
            // 
            this.类型.Name = "类型";
            this.类型.HeaderText = "类型";
            this.类型.DataPropertyName = "类型";
            // 
            // 品名_查询
            // 
            this.品名_查询.Name = "品名_查询";
            this.品名_查询.HeaderText = "品名_查询";
            this.品名_查询.DataPropertyName = "品名_查询";
            // 
            // 前规格
            // 
            this.前规格.Name = "前规格";
            this.前规格.HeaderText = "前规格";
            this.前规格.DataPropertyName = "前规格";
            // 
            // 前单位
            // 
            this.前单位.Name = "前单位";
            this.前单位.HeaderText = "前单位";
            this.前单位.DataPropertyName = "前单位";
            // 
            // 前进价
            // 
            this.前进价.Name = "前进价";
            this.前进价.HeaderText = "前进价";
            this.前进价.DataPropertyName = "前进价";
            // 
            // 前批号
            // 
            this.前批号.Name = "前批号";
            this.前批号.HeaderText = "前批号";
            this.前批号.DataPropertyName = "前批号";
            // 
            // 前供应商
            // 
            this.前供应商.Name = "前供应商";
            this.前供应商.HeaderText = "前供应商";
            this.前供应商.DataPropertyName = "前供应商";
            // 
            // 前数量
            // 
            this.前数量.Name = "前数量";
            this.前数量.HeaderText = "前数量";
            this.前数量.DataPropertyName = "前数量";
            // 
            // 后规格
            // 
            this.后规格.Name = "后规格";
            this.后规格.HeaderText = "后规格";
            this.后规格.DataPropertyName = "后规格";
            // 
            // 后单位
            // 
            this.后单位.Name = "后单位";
            this.后单位.HeaderText = "后单位";
            this.后单位.DataPropertyName = "后单位";
            // 
            // 后进价
            // 
            this.后进价.Name = "后进价";
            this.后进价.HeaderText = "后进价";
            this.后进价.DataPropertyName = "后进价";
            // 
            // 后批号
            // 
            this.后批号.Name = "后批号";
            this.后批号.HeaderText = "后批号";
            this.后批号.DataPropertyName = "后批号";
            // 
            // 后供应商
            // 
            this.后供应商.Name = "后供应商";
            this.后供应商.HeaderText = "后供应商";
            this.后供应商.DataPropertyName = "后供应商";
            // 
            // 后数量
            // 
            this.后数量.Name = "后数量";
            this.后数量.HeaderText = "后数量";
            this.后数量.DataPropertyName = "后数量";
            // 
            // 票号
            // 
            this.票号.Name = "票号";
            this.票号.HeaderText = "票号";
            this.票号.DataPropertyName = "票号";
            // 
            // 仓库
            // 
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.DataPropertyName = "仓库";
            // 
            // 操作员
            // 
            this.操作员.Name = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.DataPropertyName = "操作员";
            // 
            // Frm_拆分合并
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.Name = "Frm_拆分合并";
            this.Text = "拆分合并";
            this.Load += this.Frm_拆分合并_Load;
            this.tabControl_Main.Tabs.Add(this.tabItem_拆分合并);
            this.tabControl_Main.Tabs.Add(this.tabItem_拆分合并查询);
            this.tabItem_拆分合并.AttachedControl = this.tabControlPanel2;
            this.tabItem_拆分合并查询.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel2.TabItem = this.tabItem_拆分合并;
            this.tabControlPanel3.TabItem = this.tabItem_拆分合并查询;
            this.tabControl_Main.SelectedTabChanged += this.tabControl_Main_SelectedTabChanged;
            this.已停用.DataPropertyName = "已停用";
            this.品名_查询.DataPropertyName = "商品名称";
            this.商品ID.Visible = false;
            this.转换票ID.Visible = false;
            this.仓库ID.Visible = false;
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.dgv_Using = this.dgv_票明细;
            this.ResumeLayout(false);
        }
    }
}
