/*
 * A DotNetBar button that, when clicked, opens a menu of table tools for the DataGridView held in
 * dgv_Using: save or clear its layout, pick visible columns, open a statistics form, export to
 * Excel, and print with a preview. The layout covers column visibility, widths, display order, the
 * sort column and the row header width. It is written and read through CommonX.SaveReg and LoadReg
 * under one group key: the form's full type name, "_SaveSetting_", the grid's name and GetTag().
 * ReadSetting applies a saved layout and is reached from HandleCreated, which only the container
 * constructor subscribes, or from Read_RegSetting. Printing runs SetupThePrinting, which builds a
 * DataGridViewPrinter; the preview then drives MyPrintDocument, whose BeginPrint and PrintPage
 * handlers call that printer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Frame.MyControls
{
    public class dgvToolButton : DevComponents.DotNetBar.ButtonX
    {
        #region "Colmn Def"

        /// <summary>
        /// The grid every tool works on. The save and delete helpers return false and ReadSetting
        /// returns early while it is null.
        /// </summary>
        private DataGridView _dgv_Using;
        private string _Caption = "";
        /// <summary>
        /// Rebuilt by SetupThePrinting on each print request; the BeginPrint and PrintPage handlers
        /// call it, so it must exist before the preview renders.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private bool _isToExcelAndPrint;
        private string _NoShowColumns;
        /// <summary>
        /// Default opens the menu above the button, right-aligned; any other direction is passed to
        /// ContextMenuStrip.Show from the button's top-left corner.
        /// </summary>
        private ToolStripDropDownDirection _menuLocation;
        private string _TheTitleText;
        private string _TheHeaderText;
        private string _TheEndText;
        /// <summary>
        /// The print options (auto column width, table font size, title font size) start at true, 9
        /// and 14 and change only through the print settings dialog.
        /// </summary>
        private bool _is自动调整整列宽;
        private int _int_表格字号;
        private int _int_标题字号;
        /// <summary>
        /// ReadSetting sets this to true once it finds a nonzero saved row header width; nothing
        /// here sets it back to false.
        /// </summary>
        public bool is_保存;
        /// <summary>
        /// The layout scheme's suffix: it ends the settings key after the function name, so that a
        /// form keeps one layout for each scheme it sets.
        /// </summary>
        public string txt_FenAn = "";
        /// <summary>
        /// Set by the clear-settings item and cleared by the save item. While it is true,
        /// SaveSetting_用户自定义列宽度 writes nothing, so the widths of the just-deleted layout are not
        /// stored again.
        /// </summary>
        private bool _is_刚刚点击了取消dgv布局按钮;
        private IContainer components;
        private ContextMenuStrip MenuMain;
        private ToolStripMenuItem MenuItem_ToExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuItem_Print;
        private ToolStripMenuItem MenuItem_PrintSet;
        private SaveFileDialog dialog_SaveExcel;
        private PrintDocument MyPrintDocument;
        public ToolStripMenuItem MenuItem_HideCol;
        public ToolStripMenuItem MenuItem_Save;
        private ToolStripMenuItem MenuItem_统计;
        private ToolStripMenuItem MenuItem_Cancel;

        #endregion

        public bool isToExcelAndPrint
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._isToExcelAndPrint;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._isToExcelAndPrint = value;
                // Only this setter touches the three menu items; until it runs, they keep their
                // designer-time enabled state.
                this.MenuItem_ToExcel.Enabled = this.MenuItem_Print.Enabled = this.MenuItem_PrintSet.Enabled = this._isToExcelAndPrint;
            }
        }
        /// <summary>
        /// Assigning a grid loads no layout; that happens on handle creation or through
        /// Read_RegSetting.
        /// </summary>
        public DataGridView dgv_Using
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._dgv_Using;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._dgv_Using = value;
            }
        }

        /// <summary>
        /// Passed to dgvToExcel.writeExcelFile as the caption of the exported sheet.
        /// </summary>
        public string ExcelCaption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Caption;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Caption = value;
            }
        }
        // Properties
        [Category("自定义操作"), Description("表格前文字")]
        public string TheHeaderText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._TheHeaderText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._TheHeaderText = value;
            }
        }
        [Description("表格后文字"), Category("自定义操作")]
        public string TheEndText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._TheEndText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._TheEndText = value;
            }
        }

        [Category("杂项"), Description("菜单位置")]
        public ToolStripDropDownDirection menuLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._menuLocation;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._menuLocation = value;
            }
        }

        /// <summary>
        /// Only handed to the show/hide column dialog, which reads its format.
        /// </summary>
        public string NoShowColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._NoShowColumns;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._NoShowColumns = value;
            }
        }

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public dgvToolButton()
        {
            this.ExcelCaption = "";
            this.TheHeaderText = "";
            this.TheEndText = "";
            this._TheTitleText = "";
            this._int_标题字号 = 14;
            this._int_表格字号 = 9;
            this._is自动调整整列宽 = true;
            this._NoShowColumns = "";
            this._menuLocation = ToolStripDropDownDirection.Default;
            // The defaults are set before InitializeComponent, so the isToExcelAndPrint setter,
            // which needs the menu items, is never run here. This constructor does not subscribe
            // HandleCreated, so a saved layout is applied only when Read_RegSetting is called.
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public dgvToolButton(IContainer container)
        {
            this.ExcelCaption = "";
            this.TheHeaderText = "";
            this.TheEndText = "";
            this._TheTitleText = "";
            this._int_标题字号 = 14;
            this._int_表格字号 = 9;
            this._is自动调整整列宽 = true;
            this._NoShowColumns = "";
            this._menuLocation = ToolStripDropDownDirection.Default;
            // The button is registered with the container before the menu is built; the
            // HandleCreated subscription then loads the saved layout once the button gets a window
            // handle.
            container.Add(this);
            this.InitializeComponent();
            this.HandleCreated += new EventHandler(this.HandleCreated_Event);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void set_精简模式()
        {
            this.MenuMain.Items.Remove(this.MenuItem_ToExcel);
            this.MenuMain.Items.Remove(this.MenuItem_PrintSet);
            this.MenuMain.Items.Remove(this.MenuItem_统计);
            this.MenuMain.Items.Remove(this.toolStripSeparator1);
            this.MenuMain.Items.Remove(this.MenuItem_Print);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SaveSetting_用户自定义列宽度()
        {
            // Reports success without writing right after a clear, so closing code that calls this
            // does not undo the deletion.
            if (this._is_刚刚点击了取消dgv布局按钮)
            {
                return true;
            }
            return SaveSetting("is_用户自定义宽度", this._dgv_Using,this.GetTag());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read_RegSetting()
        {
            // Reuses the handle-created handler with a null sender to apply the stored layout on
            // demand.
            HandleCreated_Event(null,EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshSort_dgv()
        {
            string SaveSetting_选择表;
            string[] array;
            int num2;
            int index;
            DataGridViewColumn columnC;
            if (this.dgv_Using != null)
            {
                SaveSetting_选择表 = this.FindForm().GetType().FullName + "_SaveSetting_" + this.dgv_Using.Name + this.GetTag();
                array = new string[this.dgv_Using.Columns.Count];
                for (num2 = 0; num2 < this.dgv_Using.Columns.Count; num2++)
                {
                    array[num2] = this.dgv_Using.Columns[num2].Name;
                    index = CommonX.LoadReg(SaveSetting_选择表, "is_Sort_List", array[num2], 0);
                    if (index != 0)
                    {
                        columnC = this.dgv_Using.Columns[array[num2]];
                        ListSortDirection ascending;
                        if (index == 1)
                        {
                            ascending = ListSortDirection.Ascending;
                        }
                        else
                        {
                            ascending = ListSortDirection.Descending;
                        }
                        this.dgv_Using.Sort(columnC, ascending);
                        return;
                    }
                }
            }
        }




        #region "Private Methods"

        /// <summary>
        /// Returns the function name from the hosting FrmBaseFrame plus txt_FenAn. Any failure
        /// returns "", so the key falls back to form type and grid name only, without the scheme
        /// suffix. Failures include a form of another type, no form, or a null InParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetTag()
        {
            string SaveSetting_选择表 = "";
            try
            {
                SaveSetting_选择表 = ((FrmBaseFrame)this.FindForm()).InParameters.FunctionName + this.txt_FenAn;
            }
            catch (Exception)
            {
                SaveSetting_选择表 = "";
                return SaveSetting_选择表;
            }
            return SaveSetting_选择表;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvToolButton_Click(object sender, EventArgs e)
        {
            // The menu opens only when global_Set grants table-tool rights; otherwise a message
            // box is all the user gets.
            if (global_Set.IsHave_表格工具使用权)
            {
                if (this.menuLocation == ToolStripDropDownDirection.Default)
                {
                    // x = Width - MenuMain.Width lines up the right edges of menu and button, and
                    // y = -MenuMain.Height puts the menu just above it. Example: a 75-wide button
                    // and a 167-wide menu give x = -92.
                    this.MenuMain.Show(this, this.Width - this.MenuMain.Width, -this.MenuMain.Height);
                }
                else
                {
                    this.MenuMain.Show(this, new Point(0, 0), this.menuLocation);
                }
            }
            else
            {
                MessageBox.Show("未获得表格右键使用权限，在管理范围内开启此权限!");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            bool 保存用户自定义设置结果;
            bool 保存列顺序结果;
            PrintPreviewDialog 打印预览对话框;
            FrmD_打印设置 d_打印设置;
            Frm_dgvHideCol frm;
            int i;
            string item;
            bool Checked;
            Frm_统计 frm2;
            // The key suffix is computed once per click, so every branch reads and writes the same
            // group.
            string SaveSetting_选择表 = this.GetTag();
            this.MenuMain.Hide();
            if (e.ClickedItem == this.MenuItem_Save)
            {
                // Clearing the flag first lets later width saves through SaveSetting_用户自定义列宽度
                // write again.
                this._is_刚刚点击了取消dgv布局按钮 = false;
                保存用户自定义设置结果 = this.SaveSetting("is_用户自定义宽度", this._dgv_Using, SaveSetting_选择表);
                保存列顺序结果 = this.SaveSetting("is_序号", this._dgv_Using, SaveSetting_选择表);
                // The sort result is not part of the success test; only widths and display order
                // decide the message.
                this.SaveSetting("is_Sort_List", this._dgv_Using, SaveSetting_选择表);
                if (保存用户自定义设置结果 && 保存列顺序结果)
                {
                    MessageBox.Show("保存设置成功!");
                }
                else
                {
                    MessageBox.Show("保存设置失败!");
                }
            }
            else if (e.ClickedItem == this.MenuItem_Cancel)
            {
                if (MessageBox.Show("确定取消本表格的所有设置嘛?", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;
                }
                // The flag is set once the user confirms, even if the deletion then fails.
                this._is_刚刚点击了取消dgv布局按钮 = true;
                // Deletes the stored group only; the grid keeps its current layout on screen.
                if (!this.deleteSettingByGroupName(this._dgv_Using, SaveSetting_选择表))
                {
                    MessageBox.Show("删除设置失败!");
                }
                else
                {
                    MessageBox.Show("删除设置成功!");
                }
            }
            else if (e.ClickedItem == this.MenuItem_ToExcel)
            {
                if (this._dgv_Using == null)
                {
                    return;
                }
                // The chosen path stays in dialog_SaveExcel.FileName, where toExcel reads it.
                if (this.dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                if (this.toExcel())
                {
                    MessageBox.Show("导出Excel成功!");
                }
                else
                {
                    MessageBox.Show("导出Excel失败!");
                }
            }
            else if (e.ClickedItem == this.MenuItem_Print)
            {
                // A failed setup has already shown its error, so no preview opens.
                if (!this.SetupThePrinting())
                {
                    return;
                }
                打印预览对话框 = new PrintPreviewDialog();
                打印预览对话框.Document = this.MyPrintDocument;
                打印预览对话框.Width = 800;
                打印预览对话框.Height = 600;
                // Each print request builds a new preview dialog starting at 100% zoom; the wheel
                // handler zooms it in 0.25 steps.
                打印预览对话框.MouseWheel += new MouseEventHandler(this.MyPrintPreviewDialog_MouseWheel);
                打印预览对话框.StartPosition = FormStartPosition.CenterScreen;
                打印预览对话框.PrintPreviewControl.Zoom = 1.0;
                打印预览对话框.ShowDialog();
            }
            else if (e.ClickedItem == this.MenuItem_PrintSet)
            {
                d_打印设置 = new FrmD_打印设置();
                // A blank title is shown as the form's caption. The dialog starts from the current
                // values, and they change only when the user confirms with OK.
                d_打印设置.TheTitleText = this._TheTitleText.Trim() == "" ? this.FindForm().Text : this._TheTitleText;
                d_打印设置.TheHeaderText = this._TheHeaderText;
                d_打印设置.TheEndText = this._TheEndText;
                d_打印设置.cb_自动调整列宽.Checked = this._is自动调整整列宽;
                d_打印设置.int_表格字号 = this._int_表格字号;
                d_打印设置.int_标题字号 = this._int_标题字号;
                if (d_打印设置.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The title gets the same blank-to-form-caption rule when it is read back.
                this._TheTitleText = d_打印设置.TheTitleText.Trim() == "" ? this.FindForm().Text : d_打印设置.TheTitleText;
                this._TheHeaderText = d_打印设置.TheHeaderText;
                this._TheEndText = d_打印设置.TheEndText;
                this._int_表格字号 = d_打印设置.int_表格字号;
                this._int_标题字号 = d_打印设置.int_标题字号;
                this._is自动调整整列宽 = d_打印设置.cb_自动调整列宽.Checked;
            }
            else if (e.ClickedItem == this.MenuItem_HideCol)
            {
                frm = new Frm_dgvHideCol();
                frm.TopLevel = true;
                frm.TopMost = true;
                frm.dgv_Main = this._dgv_Using;
                frm._NoShowColumns = this._NoShowColumns;
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                // Every listed item sets a column's visibility. Only visibility is then stored
                // under is_隐藏; widths and order are left unsaved.
                for (i = 0; i < frm.clst_columns.Items.Count; i++)
                {
                    item = frm.clst_columns.Items[i].ToString();
                    // Checked list items become shown columns. Columns are found by the item
                    // text, so the items must be column names.
                    Checked = frm.clst_columns.CheckedItems.Contains(item);
                    this._dgv_Using.Columns[item].Visible = Checked;
                }
                if (!this.SaveSetting("is_隐藏", this._dgv_Using, SaveSetting_选择表))
                {
                    MessageBox.Show("保存设置失败!");
                }
            }
            else if (e.ClickedItem == this.MenuItem_统计)
            {
                frm2 = new Frm_统计();
                frm2.dgv_Main = this._dgv_Using;
                frm2.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyPrintPreviewDialog_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up adds 0.25; wheel down subtracts 0.25 only while the zoom is above 0.25.
            // From the initial 1.0 the steps go 0.75, 0.5, 0.25 and stop there.
            if (e.Delta > 0)
            {
                ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom += 0.25;
            }
            else if (((PrintPreviewDialog)sender).PrintPreviewControl.Zoom > 0.25)
            {
                ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom -= 0.25;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SetupThePrinting()
        {
            // The dialog is never shown; only its default PrinterSettings and page settings are
            // used, so the default printer is chosen without asking.
            PrintDialog MyPrintDialog = new PrintDialog();

            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;

            MyPrintDialog.PrintToFile = false;

            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            this.MyPrintDocument.DocumentName = "张峰百花丽眼";
            this.MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            this.MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so each side gets 0.4 inch.
            this.MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // Stores the form caption as the title when none is set, so later print settings
            // dialogs start from it.
            if (this._TheTitleText.Trim() == "")
            {
                this._TheTitleText = this.FindForm().Text;
            }
            try
            {
                // The title font takes the grid's font family and style at _int_标题字号 points. A
                // null grid or a bad font size throws here and is reported by the catch below.
                Font font = new Font(this._dgv_Using.Font.FontFamily, (float)this._int_标题字号, this._dgv_Using.Font.Style);

                this.MyDataGridViewPrinter = new DataGridViewPrinter(this._dgv_Using, this.MyPrintDocument, true, true, this._TheTitleText, this._TheHeaderText, this._TheEndText, font, Color.Black, true, this._is自动调整整列宽, this._int_表格字号);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scans the columns for the one whose DisplayIndex equals index and returns a Clone of it,
        /// not the grid's own column. It returns null when none matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataGridViewColumn getDataGridViewColumnByDisplayIndex(int index, DataGridView dgv)
        {
            DataGridViewColumn column = null;
            IEnumerator enumerator = dgv.Columns.GetEnumerator();

            try
            {
                while (enumerator.MoveNext())
                {
                    DataGridViewColumn ModelColumnC = (DataGridViewColumn)enumerator.Current; ;
                    if (ModelColumnC.DisplayIndex == index)
                    {
                        column = (DataGridViewColumn)ModelColumnC.Clone();
                        break;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            return column;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // DrawDataGridView returns true while rows remain, and HasMorePages then asks for
            // another page. Leaving HasMorePages false ends the job.
            bool is_打印是否多页 =
 this.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

            if (is_打印是否多页 == true)
            {
                e.HasMorePages = true;
                return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool toExcel()
        {
            string FileName = this.dialog_SaveExcel.FileName;

            // The caption goes in as given and the last argument is an empty string; the result is
            // passed straight on to the Excel menu handler.
            return dgvToExcel.writeExcelFile(_dgv_Using, FileName, _Caption, "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleCreated_Event(object sender, EventArgs e)
        {
            string SaveSetting_选择表 = this.GetTag();
            this.ReadSetting(this._dgv_Using, SaveSetting_选择表);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SaveSetting(string functionName, DataGridView dgv_Using,string strTag)
        {
            string groupName;
            string[] array;
            int num2;
            int SaveReg_ItemValue;
            if (dgv_Using == null)
            {
                return false;
            }
            // Not guarded like ReadSetting: a button with no form throws here instead of returning
            // false.
            groupName = this.FindForm().GetType().FullName + "_SaveSetting_" + dgv_Using.Name+strTag;
            array = new string[dgv_Using.Columns.Count];
            if (functionName == "is_隐藏")
            {
                for (num2 = 0; num2 < dgv_Using.Columns.Count; num2++)
                {
                    array[num2] = dgv_Using.Columns[num2].Name;
                    if (dgv_Using.Columns[num2].Visible)
                    {
                        SaveReg_ItemValue = 1;
                    }
                    else
                    {
                        SaveReg_ItemValue = 0;
                    }
                    if (!CommonX.SaveReg(groupName, functionName, array[num2], SaveReg_ItemValue))
                    {
                        return false;
                    }
                }
            }
            if (functionName == "is_用户自定义宽度")
            {
                // The row header width shares the width group under the fixed item name is_左侧列宽.
                // ReadSetting reads it with default 0 and treats 0 as nothing saved.
                if (!CommonX.SaveReg(groupName, functionName, "is_左侧列宽", dgv_Using.RowHeadersWidth))
                {
                    return false;
                }
                for (num2 = 0; num2 < dgv_Using.Columns.Count; num2++)
                {
                    array[num2] = dgv_Using.Columns[num2].Name;
                    SaveReg_ItemValue = dgv_Using.Columns[array[num2]].Width;
                    if (!CommonX.SaveReg(groupName, functionName, array[num2], SaveReg_ItemValue))
                    {
                        return false;
                    }
                }
            }
            if (functionName == "is_序号")
            {
                for (num2 = 0; num2 < dgv_Using.Columns.Count; num2++)
                {
                    array[num2] = dgv_Using.Columns[num2].Name;
                    SaveReg_ItemValue = dgv_Using.Columns[array[num2]].DisplayIndex;
                    if (!CommonX.SaveReg(groupName, functionName, array[num2], SaveReg_ItemValue))
                    {
                        return false;
                    }
                }
            }
            if (functionName == "is_Sort_List")
            {
                for (num2 = 0; num2 < dgv_Using.Columns.Count; num2++)
                {
                    array[num2] = dgv_Using.Columns[num2].Name;
                    SaveReg_ItemValue = 0;
                    // Sort is encoded as 1 for ascending, -1 for any other order and 0 for
                    // unsorted columns, so at most one column carries a nonzero value.
                    if (dgv_Using.SortedColumn != null && dgv_Using.SortedColumn.Equals(dgv_Using.Columns[num2]))
                    {
                        if (dgv_Using.SortOrder == SortOrder.Ascending)
                        {
                            SaveReg_ItemValue = 1;
                        }
                        else
                        {
                            SaveReg_ItemValue = -1;
                        }
                    }
                    if (!CommonX.SaveReg(groupName, functionName, array[num2], SaveReg_ItemValue))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadSetting(DataGridView dgv_Using, string strTag)
        {
            string groupName;
            string[] array;
            string[] displayOrder;
            int num2;
            int itemValue;
            if (dgv_Using == null)
            {
                return;
            }
            groupName = "";
            try
            {
                groupName = this.FindForm().GetType().FullName + "_SaveSetting_" + dgv_Using.Name + strTag;
            }
            catch (Exception)
            {
                return;
            }
            array = new string[dgv_Using.Columns.Count];
            itemValue = CommonX.LoadReg(groupName, "is_用户自定义宽度", "is_左侧列宽", 0);
            if (itemValue != 0)
            {
                dgv_Using.RowHeadersWidth = itemValue;
                this.is_保存 = true;
            }
            displayOrder = new string[dgv_Using.Columns.Count];
            for (num2 = 0; num2 < dgv_Using.Columns.Count; num2++)
            {
                array[num2] = dgv_Using.Columns[num2].Name;
                itemValue = CommonX.LoadReg(groupName, "is_隐藏", array[num2], -1);
                if (itemValue != -1)
                {
                    // Stored 1 shows the column; any other stored value hides it.
                    dgv_Using.Columns[array[num2]].Visible = itemValue == 1;
                }
                itemValue = CommonX.LoadReg(groupName, "is_用户自定义宽度", array[num2], -1);
                if (itemValue != -1)
                {
                    dgv_Using.Columns[array[num2]].Width = itemValue;
                }
                itemValue = CommonX.LoadReg(groupName, "is_序号", array[num2], -1);
                // Each saved position fills that slot of displayOrder; out-of-range positions are
                // dropped, and when two columns share a slot the later column wins. Example: A, B,
                // C saved as 2, 0, 1 give [B, C, A].
                if (itemValue != -1 && itemValue < dgv_Using.Columns.Count)
                {
                    displayOrder[itemValue] = array[num2];
                }
            }
            try
            {
                // Slots are applied from index 0 upward, so later assignments can shift columns
                // placed earlier. Columns with no saved position keep whatever index results.
                for (int index = 0; index < dgv_Using.Columns.Count; index++)
                {
                    string columnName = displayOrder[index];
                    if (!string.IsNullOrEmpty(columnName))
                    {
                        dgv_Using.Columns[columnName].DisplayIndex = index;
                    }
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyPrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Every preview render or print run raises BeginPrint before its pages, so
            // Initialize_PageNumber runs on the current printer at the start of each run.
            this.MyDataGridViewPrinter.Initialize_PageNumber();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool deleteSettingByGroupName(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null)
            {
                return false;
            }
            string groupName = this.FindForm().GetType().FullName + "_SaveSetting_" + dgv_Using.Name + strTag;

            return CommonX.deleteRegBy节点名称(groupName);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components owns MenuMain, so disposing it also disposes the menu and its items.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu in its display order and wires one ItemClicked handler that tells items
        /// apart by reference, plus the print document events and the button's Click. The button is
        /// anchored to the bottom-right of its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.MenuMain = new ContextMenuStrip(this.components);
            this.MenuItem_Save = new ToolStripMenuItem();
            this.MenuItem_HideCol = new ToolStripMenuItem();
            this.MenuItem_统计 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MenuItem_ToExcel = new ToolStripMenuItem();
            this.MenuItem_Print = new ToolStripMenuItem();
            this.MenuItem_PrintSet = new ToolStripMenuItem();
            this.dialog_SaveExcel = new SaveFileDialog();
            this.MyPrintDocument = new PrintDocument();
            this.MenuItem_Cancel = new ToolStripMenuItem();
            this.MenuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain
            // 
            this.MenuMain.Items.AddRange(new ToolStripItem[] {
            this.MenuItem_Save,
            this.MenuItem_Cancel,
            this.MenuItem_HideCol,
            this.MenuItem_统计,
            this.toolStripSeparator1,
            this.MenuItem_ToExcel,
            this.MenuItem_Print,
            this.MenuItem_PrintSet});
            this.MenuMain.Name = "MenuMain";
            this.MenuMain.Size = new Size(167, 164);
            this.MenuMain.ItemClicked += new ToolStripItemClickedEventHandler(this.MenuMain_ItemClicked);
            // 
            // MenuItem_Save
            // 
            this.MenuItem_Save.Name = "MenuItem_Save";
            this.MenuItem_Save.Size = new Size(166, 22);
            this.MenuItem_Save.Text = "保存表格设置";
            // 
            // MenuItem_HideCol
            // 
            this.MenuItem_HideCol.Name = "MenuItem_HideCol";
            this.MenuItem_HideCol.Size = new Size(166, 22);
            this.MenuItem_HideCol.Text = "显示/隐藏列";
            // 
            // MenuItem_统计
            // 
            this.MenuItem_统计.Name = "MenuItem_统计";
            this.MenuItem_统计.Size = new Size(166, 22);
            this.MenuItem_统计.Text = "统计";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(163, 6);
            // 
            // MenuItem_ToExcel
            // 
            this.MenuItem_ToExcel.Name = "MenuItem_ToExcel";
            this.MenuItem_ToExcel.Size = new Size(166, 22);
            this.MenuItem_ToExcel.Text = "导出Excel";
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.Size = new Size(166, 22);
            this.MenuItem_Print.Text = "打印";
            // 
            // MenuItem_PrintSet
            // 
            this.MenuItem_PrintSet.Name = "MenuItem_PrintSet";
            this.MenuItem_PrintSet.Size = new Size(166, 22);
            this.MenuItem_PrintSet.Text = "打印设置";
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件|*.xls";
            this.dialog_SaveExcel.Title = "导出Excel";
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.BeginPrint += new PrintEventHandler(this.MyPrintDocument_BeginPrint);
            this.MyPrintDocument.PrintPage += new PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // MenuItem_Cancel
            // 
            this.MenuItem_Cancel.Name = "MenuItem_Cancel";
            this.MenuItem_Cancel.Size = new Size(166, 22);
            this.MenuItem_Cancel.Text = "取消表格设置";
            // 
            // dgvToolButton
            // 
            this.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Text = "表格工具";
            this.Click += new EventHandler(this.dgvToolButton_Click);
            this.MenuMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
