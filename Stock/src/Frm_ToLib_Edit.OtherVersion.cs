/*
 * Sets up the stock detail edit and view form, mainly by configuring the dgvMain detail grid in
 * code. The constructor runs InitializeComponent and then IniGridView. IniGridView builds seven
 * cell styles, adds twenty-three columns in a fixed order and attaches the grid's event handlers.
 * It then sets each column's binding name, header text, width, number format and read-only flag.
 * IniGridView reads the column fields and the cmsGrid menu but never creates them, so they must
 * exist before it runs; the context-menu delete item routes to the delete-barcode button handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Stock
{
    /// <summary>
    /// 修改、查看
    /// </summary>
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region 初始化

        /// <summary>
        /// Constructs the form so that dgvMain is fully configured before the form can be shown.
        /// </summary>
        public Frm_ToLib_Edit()
        {
            InitializeComponent();

            // IniGridView reads TRADE_NO through QTY and cmsGrid without creating them, so it has
            // to run after InitializeComponent.
            IniGridView();
        }

        /// <summary>
        /// 初始化GridView
        /// </summary>
        private void IniGridView()
        {
            // Each of the seven styles is given to one target: column headers, default cells, row
            // headers, and the DISCOUNT, SALE_PRICE, WEIGHT and QTY columns.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            // A new grid is built only when none exists; otherwise the existing dgvMain is
            // reconfigured in place and keeps whatever location and parent it already has.
            if (this.dgvMain == null)
                this.dgvMain = new DataGridView();
            dataGridViewCellStyle1.BackColor = Color.White;
            // Setting an explicit font on the header style makes header text keep this size even
            // if the grid's own font changes later.
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            // A selected column header is drawn with GrayText behind HighlightText rather than the
            // usual selection colours.
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GrayText;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            // WrapMode True lets long header text break onto further lines inside the header cell.
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // With a fixed 29-pixel height and DisableResizing, the header row neither auto-grows
            // nor can be dragged, so wrapped header text that needs more room is clipped.
            this.dgvMain.ColumnHeadersHeight = 29;
            this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Columns are added in this order, which becomes their left-to-right display order.
            // Their names, bindings and widths are set further down, after they are already in the
            // grid.
            this.dgvMain.Columns.AddRange(new DataGridViewColumn[] {
            this.TRADE_NO,
            this.GOODS_CODE,
            this.GOODS_NAME,
            this.TRADE_CODE,
            this.TRADE_NAME,
            this.SPECIFICATION,
            this.GOODSPROPERTY_NAME,
            this.GOODSPROPERTY_CODE,
            this.GOODSATTRIBUTE_CODE,
            this.ATTRIBUTE_NAME,
            this.UNIT_PRICE,
            this.DISCOUNT,
            this.PRICING_TYPE,
            this.PRICING_UNIT,
            this.SALE_PRICE,
            this.WEIGHT,
            this.QTY_MIN,
            this.QTY_DEF,
            this.QTY_MAX,
            this.ORIGINAL,
            this.OPERATOR,
            this.REMARK,
            this.QTY});
            // Right-clicking the grid opens cmsGrid, whose Opening and item-click handlers are
            // defined in this class.
            this.dgvMain.ContextMenuStrip = this.cmsGrid;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            // The grid's current default font is read before the next assignments replace
            // DefaultCellStyle, so the grid keeps its existing cell font. Reading it after the
            // replacement would pick up the new style's unset font instead.
            dataGridViewCellStyle2.Font = this.dgvMain.DefaultCellStyle.Font;
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Control;
            // Selected cells keep the Control background and show only a DarkSlateGray text
            // change, so selection is marked by text colour rather than a highlight block.
            dataGridViewCellStyle2.SelectionForeColor = Color.DarkSlateGray;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            // EditOnEnter opens the editor as soon as an editable cell gets focus. CellEnter and
            // EditingControlShowing therefore fire together as the user moves through the grid;
            // read-only cells are entered but not edited.
            this.dgvMain.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvMain.GridColor = SystemColors.ControlDark;
            // With the input method editor off while the grid has focus, keystrokes arrive as
            // direct characters.
            this.dgvMain.ImeMode = ImeMode.Off;
            // Only one cell or row can be selected at a time, so code can treat CurrentCell as the
            // single selection.
            this.dgvMain.MultiSelect = false;
            // The row header style sets only a background colour; its other values fall back to
            // the grid defaults.
            dataGridViewCellStyle7.BackColor = SystemColors.Highlight;
            this.dgvMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMain.RowHeadersWidth = 25;
            this.dgvMain.RowTemplate.Height = 23;
            // Handlers are attached with +=, so running IniGridView a second time on the same grid
            // would attach each one again and make it fire twice per event.
            this.dgvMain.CellEndEdit += new DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            this.dgvMain.CellEnter += new DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            this.dgvMain.CellLeave += new DataGridViewCellEventHandler(this.dgvMain_CellLeave);
            this.dgvMain.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvMain_CellMouseDown);
            this.dgvMain.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvMain_CellMouseUp);
            this.dgvMain.CellValidated += new DataGridViewCellEventHandler(this.dgvMain_CellValidated);
            this.dgvMain.CellValueChanged += new DataGridViewCellEventHandler(this.dgvMain_CellValueChanged);
            this.dgvMain.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvMain_ColumnWidthChanged);
            this.dgvMain.CurrentCellChanged += new EventHandler(this.dgvMain_CurrentCellChanged);
            this.dgvMain.DataError += new DataGridViewDataErrorEventHandler(this.dgvMain_DataError);
            this.dgvMain.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvMain_EditingControlShowing);
            this.dgvMain.Scroll += new ScrollEventHandler(this.dgvMain_Scroll);
            // Every column's DataPropertyName equals its Name. Binding a source whose fields carry
            // these names, such as a DataTable column GOODS_CODE, fills the matching column, and
            // code can read the value back by the same string, as in row.Cells["GOODS_CODE"].
            this.TRADE_NO.DataPropertyName = "TRADE_NO";
            this.TRADE_NO.HeaderText = "流水";
            this.TRADE_NO.Name = "TRADE_NO";
            // Of the twenty-three columns, only SPECIFICATION, PRICING_TYPE, PRICING_UNIT,
            // SALE_PRICE, ORIGINAL and REMARK are not marked ReadOnly here. They are the cells a
            // user can type into.
            this.TRADE_NO.ReadOnly = true;
            this.GOODS_CODE.DataPropertyName = "GOODS_CODE";
            this.GOODS_CODE.HeaderText = "编号";
            this.GOODS_CODE.Name = "GOODS_CODE";
            this.GOODS_CODE.ReadOnly = true;
            this.GOODS_CODE.Width = 120;
            this.GOODS_NAME.DataPropertyName = "GOODS_NAME";
            this.GOODS_NAME.HeaderText = "名称";
            this.GOODS_NAME.Name = "GOODS_NAME";
            this.GOODS_NAME.ReadOnly = true;
            this.GOODS_NAME.Width = 120;
            this.TRADE_CODE.DataPropertyName = "TRADE_CODE";
            this.TRADE_CODE.HeaderText = "条码";
            // The 24-character typing limit only has an effect if ReadOnly is later cleared on
            // this column.
            this.TRADE_CODE.MaxInputLength = 24;
            this.TRADE_CODE.Name = "TRADE_CODE";
            this.TRADE_CODE.ReadOnly = true;
            this.TRADE_CODE.Width = 80;
            this.TRADE_NAME.DataPropertyName = "TRADE_NAME";
            this.TRADE_NAME.HeaderText = "条码名称";
            this.TRADE_NAME.Name = "TRADE_NAME";
            this.TRADE_NAME.ReadOnly = true;
            this.SPECIFICATION.DataPropertyName = "SPECIFICATION";
            this.SPECIFICATION.HeaderText = "规格";
            this.SPECIFICATION.Name = "SPECIFICATION";
            this.SPECIFICATION.Width = 50;
            this.GOODSPROPERTY_NAME.DataPropertyName = "GOODSPROPERTY_NAME";
            this.GOODSPROPERTY_NAME.HeaderText = "属性名称";
            this.GOODSPROPERTY_NAME.Name = "GOODSPROPERTY_NAME";
            this.GOODSPROPERTY_NAME.ReadOnly = true;
            this.GOODSPROPERTY_NAME.Width = 80;
            this.GOODSPROPERTY_CODE.DataPropertyName = "GOODSPROPERTY_CODE";
            this.GOODSPROPERTY_CODE.HeaderText = "属性编号";
            this.GOODSPROPERTY_CODE.Name = "GOODSPROPERTY_CODE";
            this.GOODSPROPERTY_CODE.ReadOnly = true;
            this.GOODSPROPERTY_CODE.Width = 80;
            this.GOODSATTRIBUTE_CODE.DataPropertyName = "GOODSATTRIBUTE_CODE";
            this.GOODSATTRIBUTE_CODE.HeaderText = "属性数据编号";
            this.GOODSATTRIBUTE_CODE.Name = "GOODSATTRIBUTE_CODE";
            this.GOODSATTRIBUTE_CODE.ReadOnly = true;
            this.GOODSATTRIBUTE_CODE.Width = 90;
            this.ATTRIBUTE_NAME.DataPropertyName = "ATTRIBUTE_NAME";
            this.ATTRIBUTE_NAME.HeaderText = "属性数据名称";
            this.ATTRIBUTE_NAME.Name = "ATTRIBUTE_NAME";
            this.ATTRIBUTE_NAME.ReadOnly = true;
            this.ATTRIBUTE_NAME.Width = 80;
            this.UNIT_PRICE.DataPropertyName = "UNIT_PRICE";
            this.UNIT_PRICE.HeaderText = "单价";
            this.UNIT_PRICE.Name = "UNIT_PRICE";
            this.UNIT_PRICE.ReadOnly = true;
            this.UNIT_PRICE.Width = 50;
            this.DISCOUNT.DataPropertyName = "DISCOUNT";
            // N3 shows three decimals with group separators, for example 1234.5 as 1,234.500 under
            // an en-US culture. Only the displayed text changes; the bound value keeps its full
            // precision.
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DISCOUNT.DefaultCellStyle = dataGridViewCellStyle3;
            this.DISCOUNT.HeaderText = "折扣(%)";
            this.DISCOUNT.MaxInputLength = 99;
            this.DISCOUNT.MinimumWidth = 60;
            this.DISCOUNT.Name = "DISCOUNT";
            // Discount is shown but cannot be typed into, so any change to it has to come from
            // code or the data source.
            this.DISCOUNT.ReadOnly = true;
            this.DISCOUNT.Width = 50;
            this.PRICING_TYPE.DataPropertyName = "PRICING_TYPE";
            this.PRICING_TYPE.HeaderText = "计价方式";
            this.PRICING_TYPE.Name = "PRICING_TYPE";
            this.PRICING_TYPE.Width = 80;
            this.PRICING_UNIT.DataPropertyName = "PRICING_UNIT";
            this.PRICING_UNIT.HeaderText = "计价单位";
            this.PRICING_UNIT.Name = "PRICING_UNIT";
            this.PRICING_UNIT.Width = 80;
            this.SALE_PRICE.DataPropertyName = "SALE_PRICE";
            dataGridViewCellStyle4.Format = "N3";
            // A null or DBNull sale price is displayed as 0.000 instead of a blank cell, although
            // the underlying value stays null.
            dataGridViewCellStyle4.NullValue = "0.000";
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.SALE_PRICE.DefaultCellStyle = dataGridViewCellStyle4;
            this.SALE_PRICE.HeaderText = "售价";
            // The editor accepts at most ten typed characters. For example, 1234567.89 fits
            // exactly, while 12345678.90 is cut off after the tenth character.
            this.SALE_PRICE.MaxInputLength = 10;
            this.SALE_PRICE.MinimumWidth = 60;
            this.SALE_PRICE.Name = "SALE_PRICE";
            this.SALE_PRICE.Width = 50;
            // AutoSizeMode None fixes WEIGHT at its 60-pixel width even if the grid is set to
            // auto-size columns, and Resizable False also stops the user from dragging it.
            this.WEIGHT.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.WEIGHT.DataPropertyName = "WEIGHT";
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.Padding = new Padding(1);
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.WEIGHT.DefaultCellStyle = dataGridViewCellStyle5;
            this.WEIGHT.HeaderText = "重量";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.ReadOnly = true;
            this.WEIGHT.Resizable = DataGridViewTriState.False;
            // With Programmatic sorting, clicking the WEIGHT header does not reorder rows. Only a
            // call to dgvMain.Sort on this column sorts it, and that code must also set the sort
            // glyph.
            this.WEIGHT.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.WEIGHT.Width = 60;
            this.QTY_MIN.DataPropertyName = "QTY_MIN";
            this.QTY_MIN.HeaderText = "最小";
            this.QTY_MIN.Name = "QTY_MIN";
            this.QTY_MIN.ReadOnly = true;
            // QTY_MIN, QTY_DEF and QTY_MAX are hidden but still bound. Their values stay available
            // in each row's cells for code even though the user never sees them.
            this.QTY_MIN.Visible = false;
            this.QTY_DEF.DataPropertyName = "QTY_DEF";
            this.QTY_DEF.HeaderText = "默认";
            this.QTY_DEF.Name = "QTY_DEF";
            this.QTY_DEF.ReadOnly = true;
            this.QTY_DEF.Visible = false;
            this.QTY_MAX.DataPropertyName = "QTY_MAX";
            this.QTY_MAX.HeaderText = "最大";
            this.QTY_MAX.Name = "QTY_MAX";
            this.QTY_MAX.ReadOnly = true;
            this.QTY_MAX.Visible = false;
            this.ORIGINAL.DataPropertyName = "ORIGINAL";
            this.ORIGINAL.HeaderText = "产地";
            this.ORIGINAL.Name = "ORIGINAL";
            this.ORIGINAL.Width = 80;
            this.OPERATOR.DataPropertyName = "OPERATOR";
            this.OPERATOR.HeaderText = "操作";
            this.OPERATOR.Name = "OPERATOR";
            this.OPERATOR.ReadOnly = true;
            this.OPERATOR.Width = 40;
            this.REMARK.DataPropertyName = "REMARK";
            this.REMARK.HeaderText = "备注";
            this.REMARK.Name = "REMARK";
            this.REMARK.Width = 80;
            // Like WEIGHT, QTY ignores grid-level auto-sizing. Because it has no Width of its own,
            // it keeps the column's default width, and MinimumWidth 50 stops the user from
            // dragging it narrower than 50 pixels.
            this.QTY.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.QTY.DataPropertyName = "QTY";
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.QTY.DefaultCellStyle = dataGridViewCellStyle6;
            this.QTY.HeaderText = "数量";
            this.QTY.MinimumWidth = 50;
            this.QTY.Name = "QTY";
            // Quantity is display-only in this grid, so QTY values reach the cells only through
            // the data source or code.
            this.QTY.ReadOnly = true;
        }

        #endregion

        #region 功能按钮

        /// <summary>
        /// 删除商品
        /// </summary>
        bool MtdDelete()
        {
            // The result is true on every call, so a caller that branches on it never takes the
            // false path.
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        bool Save()
        {
            return true;
        }

        /// <summary>
        /// 离开退回
        /// </summary>
        /// <returns></returns>
        bool Exit()
        {
            return true;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 删除条码
        /// </summary>
        private void rmenuItemTradeDel_Click(object sender, EventArgs e)
        {
            // The context-menu delete item forwards its own sender and arguments to the button
            // handler, so the menu and the button share one code path. Changes to barcode deletion
            // belong in btnTradeDel_Click.
            btnTradeDel_Click(sender, e);
        }

        /// <summary>
        /// 删除 菜单事件
        /// </summary>
        private void cmsGrid_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// 删除条码 按钮事件
        /// </summary>
        private void btnTradeDel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 删除条码
        /// </summary>
        private void toolStripDDB2_Del_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 删除 菜单展开
        /// </summary>
        private void cmsGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// 离开
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

        }

        #region Grid事件

        /// <summary>
        /// DataGridView 光标进入明细表的某一单元格事件
        /// </summary>
        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 明细表的某一单元格结束输入事件
        /// </summary>
        private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 光标离开明细表的某一单元格事件
        /// </summary>
        private void dgvMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 点击明细表的某一单元格之前
        /// </summary>
        private void dgvMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 放开浏览网格视图中单元的鼠标按键事件
        /// </summary>
        private void dgvMain_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 明细表的某一单元格内容验证事件
        /// </summary>
        private void dgvMain_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 明细表的某一单元内容变化事件
        /// </summary>
        private void dgvMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// DataGridView 列宽变化事件
        /// </summary>
        private void dgvMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 光标定位的单元格改变事件
        /// </summary>
        private void dgvMain_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 明细表出错的单元格事件
        /// </summary>
        private void dgvMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 明细表的某一编辑控件初始化之后事件
        /// </summary>
        private void dgvMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// DataGridView 纵向滚动事件
        /// </summary>
        private void dgvMain_Scroll(object sender, ScrollEventArgs e)
        {

        }

        #endregion

        #endregion

        /// <summary>
        /// Uses the standard EventHandler signature, matching rmenuItemTradeDel_Click, so it can
        /// serve as a ToolStripItem Click handler. IniGridView attaches handlers only to dgvMain,
        /// and this one is not among them.
        /// </summary>
        private void rmenuItemTradeAdd_Click(object sender, EventArgs e)
        {

        }
    }
}
