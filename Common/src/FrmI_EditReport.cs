/*
 * Edits one report object in an embedded designer control, loading, saving and creating report
 * files through menu commands. The constructor binds the single report instance to the designer.
 * Load, open, save-as and new then change that instance and call Reload so the designer redraws
 * it. currentReportFullPath records the file being edited: Save writes to it directly while it
 * holds a path and falls back to the Save As dialog when it is empty. The other handlers pass menu
 * clicks to the designer as DoAction calls, InsertNewObject calls or property changes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// The report object is created before the controls exist and bound afterwards.
        /// axGRDesigner has no field initializer, so the Report assignment has to come after
        /// InitializeComponent.
        /// </summary>
        public FrmI_EditReport()
        {
            // Both paths start empty, so Load keeps the blank report unless a caller sets
            // _reportPath between construction and showing the form.
            _reportPath = "";
            _currentReport = new grproLib.GridppReportClass();
            currentReportFullPath = string.Empty;
            InitializeComponent();
            axGRDesigner.Report = _currentReport;
        }

        /// <summary>
        /// With _reportPath set to a .grf path, the report is read from it and that path becomes
        /// the save target, so a later Save writes back to the same file without a dialog. Unlike
        /// OpenReport, this path changes neither the title nor the detail grid's connection string.
        /// </summary>
        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            //判断报表是否有效
            if (_reportPath == "")
            {
                return;
            }
            //初始化报表相关信息
            currentReportFullPath = _reportPath;
            _currentReport.LoadFromFile(currentReportFullPath);
            //根据初始化的报表加载报表设计器
            axGRDesigner.Reload();
        }

        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenReport();
        }

        /// <summary>
        /// Lets the user pick a report file, loads it into the shared report object and redraws the
        /// designer. Cancelling the dialog leaves the current report, path and title unchanged.
        /// </summary>
        private void OpenReport()
        {
            OpenFileDialog openFileDialog;
            //初始化
            openFileDialog = new OpenFileDialog();
            // Filter pairs are description|pattern: the first pair lists only .grf files and the
            // second lists all files.
            openFileDialog.Filter = "grf files (*.grf)|*.grf| All files (*.*)|*.*";
            openFileDialog.FilterIndex = 0;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing does not shift relative paths.
            openFileDialog.RestoreDirectory = true;
            //选择文件打开对话框
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //给报表保存路径赋值
                currentReportFullPath = openFileDialog.FileName;
                //打开
                _currentReport.LoadFromFile(currentReportFullPath);
                // A loaded report may have no detail grid, and the null check skips Recordset in
                // that case. When a grid exists, its connection string is overwritten with the
                // value below instead of the one stored in the file.
                if (_currentReport.DetailGrid != null)
                {
                    _currentReport.DetailGrid.Recordset.ConnectionString = "<connection string>";
                }
                // Reload follows LoadFromFile so the designer shows the loaded content; the title
                // then shows the full path.
                axGRDesigner.Reload();
                this.Text = currentReportFullPath;
            }
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport();
        }
        /// <summary>
        /// Saves in place when a path is known, with Post called on the designer before SaveToFile
        /// writes the report. With no path, as after New or when the form started without one, it
        /// falls through to Save As.
        /// </summary>
        private void SaveReport()
        {
            if (currentReportFullPath != string.Empty)
            {
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
                return;
            }
            AsSaveReport();
        }
        /// <summary>
        /// 另存为
        /// </summary>
        private void AsSaveReport()
        {
            // The path is only replaced once the user confirms, so cancelling keeps the previous
            // target file and changes nothing else.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "报表";
            saveFileDialog.Filter = "grf files (*.grf)|*.grf| All files (*.*)|*.*";
            // No overwrite confirmation is shown. If the chosen file exists it is deleted below
            // and then written again, so choosing an existing a.grf replaces it without asking.
            saveFileDialog.OverwritePrompt = false;
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                currentReportFullPath = saveFileDialog.FileName;
                if (File.Exists(currentReportFullPath))
                {
                    File.Delete(currentReportFullPath);
                }
                // Same Post-then-SaveToFile order as SaveReport.
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
                // Reads the just-written file back so the designer and title reflect the new path
                // and the saved content.
                ReOpenReport();
            }
        }
        /// <summary>
        /// Clear empties the report object before the file at currentReportFullPath is loaded into
        /// it. The designer is then rebound to that same object, reloaded, and the title updated.
        /// </summary>
        private void ReOpenReport()
        {
            _currentReport.Clear();
            _currentReport.LoadFromFile(currentReportFullPath);
            axGRDesigner.Report = _currentReport;
            axGRDesigner.Reload();
            this.Text = currentReportFullPath;
        }
        private void newMenuItem_Click(object sender, EventArgs e)
        {
            NewReport();
        }

        /// <summary>
        /// Starts a blank report. Clearing the path makes the next Save open the Save As dialog,
        /// and Reload shows the cleared object. The title is reset to the same default name Save As
        /// offers.
        /// </summary>
        private void NewReport()
        {
            this.Text = "报表";
            currentReportFullPath = string.Empty;
            _currentReport.Clear();
            axGRDesigner.Reload();
        }

        /// <summary>
        /// Handles the designer's own save request: DefaultAction is set to false and the save goes
        /// through SaveReport. The designer command and the Save menu therefore share the same path
        /// and dialog logic.
        /// </summary>
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
            axGRDesigner.DefaultAction = false;
            SaveReport();
        }

        /// <summary>
        /// Save As is ignored while the report has no path, for example right after New. The first
        /// save of such a report goes through Save, which opens the same dialog.
        /// </summary>
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            if (currentReportFullPath == string.Empty)
            {
                return;
            }
            AsSaveReport();
        }

        private void exitMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Edit commands map one to one onto designer actions: this item runs grdaUndo, and
        /// repeatMenuItem below runs grdaRedo.
        /// </summary>
        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaUndo);
        }

        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaRedo);
        }

        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaCut);
        }

        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaCopy);
        }

        /// <summary>
        /// plasterMenuItem triggers the designer's paste action.
        /// </summary>
        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPaste);
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaDelete);
        }

        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSelectAll);
        }

        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAutoSize);
        }

        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFieldWizard);
        }

        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaColumnWizard);
        }

        /// <summary>
        /// Empty handler for the designer's open-report event, so that event does nothing extra
        /// here. Opening from the menu goes through OpenReport.
        /// </summary>
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The item's Checked value is read as the toolbar's current visibility. When checked, the
        /// toolbar is hidden and the check cleared; otherwise both are turned on. Refresh repaints
        /// the designer either way, so the two stay in step only if they start in step.
        /// </summary>
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            if (toolbarMenuItem.Checked)
            {
                this.axGRDesigner.ShowToolbar = false;
                this.axGRDesigner.Refresh();
                toolbarMenuItem.Checked = false;
                return;
            }
            this.axGRDesigner.ShowToolbar = true;
            this.axGRDesigner.Refresh();
            toolbarMenuItem.Checked = true;
        }

        /// <summary>
        /// Same toggle pattern as the toolbar item, applied to the object tree.
        /// </summary>
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            if (objectLookMenuItem.Checked)
            {
                this.axGRDesigner.ShowObjectTree = false;
                this.axGRDesigner.Refresh();
                objectLookMenuItem.Checked = false;
                return;
            }
            this.axGRDesigner.ShowObjectTree = true;
            this.axGRDesigner.Refresh();
            objectLookMenuItem.Checked = true;
        }

        /// <summary>
        /// Same toggle pattern, applied to the property grid.
        /// </summary>
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            if (propertyEditMenuItem.Checked)
            {
                this.axGRDesigner.ShowPropertyGrid = false;
                this.axGRDesigner.Refresh();
                propertyEditMenuItem.Checked = false;
                return;
            }
            this.axGRDesigner.ShowPropertyGrid = true;
            this.axGRDesigner.Refresh();
            propertyEditMenuItem.Checked = true;
        }

        /// <summary>
        /// The two layout items call DoWndLayout with the left or right window layout value.
        /// </summary>
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoWndLayout(grdesLib.GRDesignerWindowLayout.grdlLayoutLeft);
        }

        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoWndLayout(grdesLib.GRDesignerWindowLayout.grdlLayoutRight);
        }

        /// <summary>
        /// The view items set PageView to a fixed value instead of toggling, so clicking the same
        /// item twice has no further effect.
        /// </summary>
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PageView = false;
        }

        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.PageView = true;
        }

        /// <summary>
        /// The language items likewise set ChineseInterface to a fixed value each.
        /// </summary>
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ChineseInterface = true;
        }

        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.ChineseInterface = false;
        }

        /// <summary>
        /// Each report dialog item runs one DoAction: page settings here, then the database wizard,
        /// the column header layout and the collection editors below.
        /// </summary>
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaPageSetting);
        }

        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaDatabaseWizard);
        }

        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaColumnHeaderLayout);
        }

        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFieldCollection);
        }

        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaGroupCollection);
        }

        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaColumnCollection);
        }

        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaParameterCollection);
        }

        /// <summary>
        /// Object insertion passes one GRDesignerNewObject value to InsertNewObject, grdoStaticBox
        /// here.
        /// </summary>
        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoStaticBox);
        }

        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoMemoBox);
        }

        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoFieldBox);
        }

        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoSummaryBox);
        }

        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoSystemBox);
        }

        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoRichText);
        }

        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoShape);
        }

        private void lineMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoLine);
        }

        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoPicture);
        }

        private void chartMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoChart);
        }

        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.InsertNewObject(grdesLib.GRDesignerNewObject.grdoSubReport);
        }

        /// <summary>
        /// Section insertion uses DoAction instead: grdaInsertPH, grdaInsertPF, grdaInsertRH,
        /// grdaInsertRF and grdaInsertDetailGrid.
        /// </summary>
        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertPH);
        }

        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertPF);
        }

        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertRH);
        }

        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertRF);
        }

        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertDetailGrid);
        }
    }
}
