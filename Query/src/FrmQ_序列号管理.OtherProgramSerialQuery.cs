/*
 * Drives a serial-number query form built on FrmBaseFrame. On load, WhenLoad sets up the dgvShow
 * columns and fills the cob_SerialStatus combo from BLLSys_SerialStatus records.
 * FrmBaseEntity_p_Get_Items fills dgvShow row by row from BLLSer_SerialExistence records that
 * match a condition string. FrmBaseEntity_FillShowTotal sums named columns over every grid row
 * into the tbx_A_ text boxes. The many static helpers each cast an object argument to a concrete
 * WinForms, DevComponents, Frame or Common type and then set one property, add to a collection,
 * return a color, or attach a handler; an argument of the wrong type throws InvalidCastException
 * at the cast.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using Common;
using Frame;
using ModelSerialTS;
using ModelMergeInvs;
namespace Query
{
    public partial class FrmQ_序列号管理 : FrmBaseFrame
    {
        /// <summary>
        /// Load-time setup. It binds and locks the grid columns first, then loads the status
        /// choices into the combo box.
        /// </summary>
        void WhenLoad()
        {
            dgvShow初始化();
            FrmBaseEntity_初始化SysNos();
        }

        #region 系统编号

        /// <summary>
        /// Reads every status record returned by GetModelList and adds one combo entry per record,
        /// pairing Sys_No with Sys_MeaningStatus. Two records would give two entries.
        /// </summary>
        public void FrmBaseEntity_初始化SysNos()
        {
            var m = new BLL.BLLSys_SerialStatus();
            var mlist = m.GetModelList("");
            // Clearing first means a second call replaces the entries rather than adding them
            // again, so the combo never shows a duplicate set.
            this.cob_SerialStatus.Items.Clear();
            foreach (var item in mlist)
            {
                this.cob_SerialStatus.AddItem(item.Sys_No,item.Sys_MeaningStatus);
            }
        }
        #endregion

        #region dgvShow初始化

        /// <summary>
        /// Sets up the result grid. The grid keeps only the columns defined for it, each column
        /// gets the property name it shows, and the columns are split into a locked block and an
        /// editable block.
        /// </summary>
        public void dgvShow初始化()
        {
            // With auto-generation off, setting a DataSource does not add one column per property.
            // Only the predefined clo_ columns appear, filled through their DataPropertyName.
            this.dgvShow.AutoGenerateColumns = false;
            // The grid-level flag is cleared first because a read-only grid makes every cell
            // read-only whatever its column says. The per-column flags below only take effect
            // while this stays false.
            this.dgvShow.ReadOnly = false;

            //初始化绑定字段
            dgvShow.Columns["clo_ProduceDate"].DataPropertyName = "ProduceDate";
            // Columns are found by Name. If a column named here is renamed, the lookup returns
            // null and the assignment throws NullReferenceException.
            dgvShow.Columns["clo_SerialStatus"].DataPropertyName = "SerialStatus";
            dgvShow.Columns["clo_CarName"].DataPropertyName = "CarName";
            dgvShow.Columns["clo_AssessNo"].DataPropertyName = "AssessNo";
            dgvShow.Columns["clo_VIN"].DataPropertyName = "VIN";
            dgvShow.Columns["clo_ParameterShort"].DataPropertyName = "ParameterShort";
            dgvShow.Columns["clo_Storage"].DataPropertyName = "Storage";
            dgvShow.Columns["clo_Foshan"].DataPropertyName = "Foshan";
            dgvShow.Columns["clo_Office"].DataPropertyName = "Office";
            dgvShow.Columns["clo_Plant"].DataPropertyName = "Plant";
            dgvShow.Columns["clo_Outlying"].DataPropertyName = "Outlying";
            // The first six columns (date, status, car name, AssessNo, VIN, ParameterShort)
            // describe the record and are locked. Users cannot type over them.
            dgvShow.Columns["clo_ProduceDate"].ReadOnly = true;
            dgvShow.Columns["clo_SerialStatus"].ReadOnly = true;
            dgvShow.Columns["clo_CarName"].ReadOnly = true;
            dgvShow.Columns["clo_AssessNo"].ReadOnly = true;
            dgvShow.Columns["clo_VIN"].ReadOnly = true;
            dgvShow.Columns["clo_ParameterShort"].ReadOnly = true;
            // The last five columns (Storage, Foshan, Office, Plant, Outlying) stay editable. They
            // are the only cells a user can change by hand.
            dgvShow.Columns["clo_Storage"].ReadOnly = false;
            dgvShow.Columns["clo_Foshan"].ReadOnly = false;
            dgvShow.Columns["clo_Office"].ReadOnly = false;
            dgvShow.Columns["clo_Plant"].ReadOnly = false;
            dgvShow.Columns["clo_Outlying"].ReadOnly = false;
        }

        #endregion

        #region  获取单证 明细
        /// <summary>
        /// Loads records matching condSql through the business layer, prepares that many rows, then
        /// writes each record into row j field by field. j counts 0, 1, 2… in list order, so row
        /// order follows the order the records come back.
        /// </summary>
        public void FrmBaseEntity_p_Get_Items(string condSql)
        {
            var m = new BLL.BLLSer_SerialExistence();
            var mlist = m.GetModelList(condSql);
            // Later writes go to rows 0 through Count-1 by index. The grid must hold at least that
            // many rows after this call, or the cell indexer throws ArgumentOutOfRangeException.
            // An empty result writes nothing.
            this.dgvShow.CloneInsertDataTable(0, mlist.Count);
            // j is the row index and moves in step with the loop. The first record goes to row 0,
            // the second to row 1, and so on.
            var j = 0;
            foreach (var item in mlist)
            {

                // Cells are set directly instead of through data binding, so each value lands in
                // the column whose Name matches. The DataPropertyName set during setup is not used
                // on this path.
                this.dgvShow["clo_ProduceDate", j].Value = item.ProduceDate;
                this.dgvShow["clo_SerialStatus", j].Value = item.SerialStatus;
                this.dgvShow["clo_CarName", j].Value = item.CarName;
                this.dgvShow["clo_AssessNo", j].Value = item.AssessNo;
                this.dgvShow["clo_VIN", j].Value = item.VIN;
                this.dgvShow["clo_ParameterShort", j].Value = item.ParameterShort;
                this.dgvShow["clo_Storage", j].Value = item.Storage;
                this.dgvShow["clo_Foshan", j].Value = item.Foshan;
                this.dgvShow["clo_Office", j].Value = item.Office;
                this.dgvShow["clo_Plant", j].Value = item.Plant;
                this.dgvShow["clo_Outlying", j].Value = item.Outlying;
                //序列号的值（是否对拆）
                dgvShow["Not_Sequential", j].Value = 0;
                j++;
            }
        }

        #endregion

        #region 合计 计算

        /// <summary>
        /// Adds up named columns over all grid rows and shows each total as text. Every column
        /// named here must exist in dgvShow, or the string indexer fails. With three rows holding
        /// 1, 1 and 0 under 出厂合格证, tbx_A_出厂合格证 shows "2".
        /// </summary>
        public void FrmBaseEntity_FillShowTotal()
        {
            int j = 0;
            // The amount total is a double, while the count totals are ints. Only the amount can
            // show a fraction, for example 12.5 + 3 shows "15.5".
            double total_多选金额2 = 0;
            int total_序列号 = 0;
            int total_出厂合格证 = 0;
            int total_随车工具 = 0;
            int total_三角警示架 = 0;
            int total_钥匙_单 = 0;
            int total_千斤顶 = 0;
            int total_发动机舱发电机用保险丝 = 0;
            int total_用户手册 = 0;
            int total_车载查询卡 = 0;
            int total_DEF尿素溶液 = 0;
            // Rows.Count includes the blank new-row placeholder while AllowUserToAddRows is on.
            // That row's empty cells also go through the converters.
            for (j = 0; j < dgvShow.Rows.Count; j++)
            {
                // Each cell value goes through DecConvert or IntConvert before it is added, so a
                // raw object or empty cell is never added directly.
                total_多选金额2 += DecConvert(dgvShow["多选金额2", j].Value);

                // The serial total reads Not_Sequential, the column the loader sets to 0 on every
                // row it writes.
                total_序列号 += IntConvert(dgvShow["Not_Sequential", j].Value);

                total_出厂合格证 += IntConvert(dgvShow["出厂合格证", j].Value);
                total_随车工具 += IntConvert(dgvShow["随车工具", j].Value);
                total_三角警示架 += IntConvert(dgvShow["三角警示架", j].Value);
                total_钥匙_单 += IntConvert(dgvShow["钥匙_单", j].Value);
                total_千斤顶 += IntConvert(dgvShow["千斤顶", j].Value);
                total_发动机舱发电机用保险丝 += IntConvert(dgvShow["发动机舱发电机用保险丝", j].Value);
                total_用户手册 += IntConvert(dgvShow["用户手册", j].Value);
                total_车载查询卡 += IntConvert(dgvShow["车载查询卡", j].Value);
                total_DEF尿素溶液 += IntConvert(dgvShow["DEF尿素溶液", j].Value);
            }
            // The totals are written only after the loop finishes. The boxes show the full sums,
            // never partial ones.
            tbx_A_多选金额2.Text = total_多选金额2.ToString();

            tbx_A_序列号.Text = total_序列号.ToString();

            tbx_A_出厂合格证.Text = total_出厂合格证.ToString();
            tbx_A_随车工具.Text = total_随车工具.ToString();
            tbx_A_三角警示架.Text = total_三角警示架.ToString();
            tbx_A_钥匙_单.Text = total_钥匙_单.ToString();
            tbx_A_千斤顶.Text = total_千斤顶.ToString();
            tbx_A_发动机舱发电机用保险丝.Text = total_发动机舱发电机用保险丝.ToString();
            tbx_A_用户手册.Text = total_用户手册.ToString();
            tbx_A_车载查询卡.Text = total_车载查询卡.ToString();
            tbx_A_DEF尿素溶液.Text = total_DEF尿素溶液.ToString();
        }

        #endregion

        #region 控件属性设置

        /// <summary>
        /// Each setter below takes object parameters and casts with a direct cast. A null control
        /// throws NullReferenceException when the property is set, and a wrong type throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetAccessibleRole(object control, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// In WinForms, Anchor and Dock exclude each other. Whichever of SetAnchor or SetDock runs
        /// last on a control decides its layout.
        /// </summary>
        internal static void SetAnchor(object control, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)control).Anchor = value;
        }

        /// <summary>
        /// Links a dgvToolButton to the grid it works on. A null value passes the cast and is
        /// stored as null.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
        }

        /// <summary>
        /// A (string) cast accepts null, so a null name is passed straight to the control; any
        /// other non-string type throws.
        /// </summary>
        internal static void SetControlName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }

        internal static void SetToolButtonNoShowColumns(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Control.TabIndex rejects negative values with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTabIndex(object control, int value)
        {
            ((System.Windows.Forms.Control)control).TabIndex = value;
        }

        internal static void SetToolButtonEndText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)value;
        }

        /// <summary>
        /// When new-row entry is on, the grid keeps an extra placeholder row. That row is counted
        /// in Rows.Count, which the totals loop walks.
        /// </summary>
        internal static void SetGridAllowUserToAddRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetGridAllowUserToDeleteRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetCellStyleBackColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The style object is assigned as it is, so a style shared by several grids is the same
        /// instance in each.
        /// </summary>
        internal static void SetGridAlternatingRowsStyle(object grid, object value)
        {
            ((System.Windows.Forms.DataGridView)grid).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        internal static void SetCellStyleAlignment(object style, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// The SystemColors getters return colors that follow the current Windows theme rather than
        /// fixed RGB values.
        /// </summary>
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        internal static void SetCellStyleFont(object style, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).Font = (System.Drawing.Font)value;
        }

        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object style, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).WrapMode = value;
        }

        internal static void SetGridColumnHeadersStyle(object grid, object value)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the column collection as object so it can be passed to AddColumnRange, which
        /// casts it back to DataGridViewColumnCollection.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn[]. Any other array type fails the cast. Adding a
        /// column that already belongs to another grid throws InvalidOperationException.
        /// </summary>
        internal static void AddColumnRange(object columns, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((System.Windows.Forms.DataGridView)grid).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// DockStyle.Fill makes the control take all space left over by siblings docked earlier, so
        /// the docking order affects the result.
        /// </summary>
        internal static void SetDock(object control, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)control).Dock = value;
        }

        internal static void SetGridColor(object grid, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)grid).GridColor = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// Setting this to true overrides every column's ReadOnly flag, including the editable clo_
        /// columns set during grid setup.
        /// </summary>
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// DataGridView.RowHeadersWidth accepts only 4 to 32768 and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((System.Windows.Forms.DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// The row template is returned as object for SetRowHeight. Changing the template affects
        /// rows created afterwards, not rows already in the grid.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Heights below the row's MinimumHeight are rejected by DataGridViewRow.
        /// </summary>
        internal static void SetRowHeight(object row, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)row).Height = value;
        }

        internal static void SetGridSelectionMode(object grid, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).SelectionMode = value;
        }

        internal static void SetGridShowCellToolTips(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// The handler must be a DataGridViewCellEventHandler. Because the method uses +=, calling
        /// it twice with the same handler subscribes it twice, and the handler then runs twice per
        /// double-click.
        /// </summary>
        internal static void AddGridCellDoubleClick(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView)grid).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Columns["clo_…"] lookups elsewhere in this class find columns by this Name. Changing it
        /// breaks those lookups.
        /// </summary>
        internal static void SetColumnName(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// Works on any DataGridViewBand, so the same method serves both columns and rows.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetColumnToolTipText(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).ToolTipText = (string)value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// DataGridViewColumn.Width rejects values below the column's MinimumWidth.
        /// </summary>
        internal static void SetColumnWidth(object column, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).Width = value;
        }

        internal static void SetCellStyleFormat(object style, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).Format = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).AutoSize = value;
        }

        /// <summary>
        /// Returns Color.Transparent for SetBackColor. A control that does not support transparent
        /// backgrounds throws ArgumentException when given this color.
        /// </summary>
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Goes through Control.BackColor, so the Transparent rule above applies to every control
        /// passed in.
        /// </summary>
        internal static void SetBackColor(object control, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)control).BackColor = value;
        }

        internal static void SetLabelTextAlign(object label, System.Drawing.ContentAlignment value)
        {
            ((System.Windows.Forms.Label)label).TextAlign = value;
        }

        /// <summary>
        /// Returns the TextBoxX border style as object. The SetBorder… and SetElementStyleClass
        /// helpers then cast it back to ElementStyle.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        internal static void SetLineColor(object textBox, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it works for any WinForms text box type, including the numeric
        /// and line text boxes here, provided they derive from it.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// The TextNumBox and MyComboBox flag setters store the value only. How the flag is used is
        /// decided by those control classes.
        /// </summary>
        internal static void SetNumBoxAllowDown(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object numBox, bool value)
        {
            ((Frame.TextNumBox)numBox).allowUp = value;
        }

        internal static void SetNumBoxDecimalPlaces(object numBox, int value)
        {
            ((Frame.TextNumBox)numBox).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        internal static void SetImeMode(object control, System.Windows.Forms.ImeMode value)
        {
            ((System.Windows.Forms.Control)control).ImeMode = value;
        }

        internal static void SetNumBoxInputControl(object numBox, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)numBox).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object numBox, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)numBox).InputType = value;
        }

        /// <summary>
        /// The handler must be a System.EventHandler. Repeated calls add repeated subscriptions.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Gives the MagicQuery control the grid it reads. A null value passes the cast.
        /// </summary>
        internal static void SetMagicQueryGrid(object query, object value)
        {
            ((Common.MagicQuery)query).dgv_Using = (System.Windows.Forms.DataGridView)value;
        }

        internal static void SetControlFont(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Font = (System.Drawing.Font)value;
        }

        internal static void SetMagicQueryHorizontal(object query, bool value)
        {
            ((Common.MagicQuery)query).is横向 = value;
        }

        internal static void SetMagicQueryNoShowColumns(object query, object value)
        {
            ((Common.MagicQuery)query).NoShowColumns = (string)value;
        }

        /// <summary>
        /// The handler must match MagicQuery.NewCondQueryHanlder exactly, or the cast throws. Each
        /// call adds one more subscription.
        /// </summary>
        internal static void AddMagicQueryHandler(object query, object handler)
        {
            ((Common.MagicQuery)query).MagicQuery查询事件 += (Common.MagicQuery.NewCondQueryHanlder)handler;
        }

        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((Common.MyComboBox)combo).Add_Space = value;
        }

        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowDown = value;
        }

        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowEnter = value;
        }

        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowUp = value;
        }

        internal static void SetComboContentType(object combo, Common.EnumContentType value)
        {
            ((Common.MyComboBox)combo).ContentType = value;
        }

        internal static void SetDisplayMember(object listControl, object value)
        {
            ((System.Windows.Forms.ListControl)listControl).DisplayMember = (string)value;
        }

        internal static void SetComboDrawMode(object combo, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)combo).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object combo, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)combo).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((System.Windows.Forms.ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox.ItemHeight throws ArgumentOutOfRangeException for values below 1.
        /// </summary>
        internal static void SetComboItemHeight(object combo, int value)
        {
            ((System.Windows.Forms.ComboBox)combo).ItemHeight = value;
        }

        /// <summary>
        /// Casts to ComboBoxEx and returns its Items collection as object, for use by
        /// AddComboItemRange.
        /// </summary>
        internal static object GetComboItems(object combo)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
        }

        /// <summary>
        /// Accepts the collection only if it is a ComboBox.ObjectCollection. Array covariance lets
        /// a string[] pass the (object[]) cast. A null element makes AddRange throw
        /// ArgumentNullException.
        /// </summary>
        internal static void AddComboItemRange(object items, object value)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])value);
        }

        internal static void SetComboOption(object combo, object value)
        {
            ((Common.MyComboBox)combo).option = (string)value;
        }

        internal static void SetComboStyle(object combo, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Style = value;
        }

        /// <summary>
        /// Each call adds one more subscription to SelectedIndexChanged, so the handler runs once
        /// per subscription on every selection change.
        /// </summary>
        internal static void AddSelectedIndexChanged(object combo, object handler)
        {
            ((System.Windows.Forms.ComboBox)combo).SelectedIndexChanged += (System.EventHandler)handler;
        }

        internal static void SetComboItemText(object item, object value)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)value;
        }

        internal static void SetTabCanReorder(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        internal static void SetSelectedTabFont(object tabControl, object value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (System.Drawing.Font)value;
        }

        internal static void SetSelectedTabIndex(object tabControl, int value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = value;
        }

        internal static void SetTabStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = value;
        }

        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = value;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Casts both arguments to their DevComponents types and returns whatever
        /// TabsCollection.Add returns, unchanged.
        /// </summary>
        internal static int AddTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)control).Padding = value;
        }

        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Ties a TabControlPanel to its TabItem. A null value passes the cast and is assigned as
        /// null.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object value)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)value;
        }

        #endregion
    }
}
