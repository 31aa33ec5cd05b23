/*
 * Declares the state of the report designer form: the menu strip and its command items, a file
 * dialog, the designer control, and three fields that track which report is being edited. The
 * handlers in the form's other part read some of these items and drive axGRDesigner.
 * _currentReport is the one report object the designer displays, and open, save and new load into
 * or clear it. Dispose releases the component container before the base form cleans up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using AxgrdesLib;
using grdesLib;
using grproLib;
using AxgrproLib;

namespace Common
{
    public partial class FrmI_EditReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for non-control components added to the form. It can be null, which is why
        /// Dispose checks it before freeing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level menus of the strip. The item fields that follow are the commands whose Click
        /// handlers, in the other part of the class, forward to axGRDesigner.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem reportMenu;
        private System.Windows.Forms.ToolStripMenuItem insertMenu;
        private System.Windows.Forms.ToolStripMenuItem formatMenu;
        /// <summary>
        /// File commands. New, open, save and save-as share currentReportFullPath to decide whether
        /// a save needs a file dialog.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anotherSaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        /// <summary>
        /// Edit commands. Each handler is a single DoAction call; for example, cancelMenuItem runs
        /// grdaUndo and plasterMenuItem runs grdaPaste.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cancelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plasterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoResizetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildFieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildColumnMenuItem;
        /// <summary>
        /// toolbarMenuItem, objectLookMenuItem and propertyEditMenuItem act as check toggles, and
        /// their Checked value is read as the matching designer panel's visibility. The layout,
        /// page-view and language items set designer properties directly.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objectLookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseInterfaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishInterfaceMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Report dialogs such as page setup, the database wizard and the field, group, column and
        /// parameter collections, each opened by one DoAction call.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pageSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseQueryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnTitleLayoutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Insert items for report objects. Each handled one passes a single GRDesignerNewObject
        /// value to InsertNewObject.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem StaticBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richtextBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shapeBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bsubReportMenuItem;
        /// <summary>
        /// Section items call DoAction with the grdaInsert actions for page and report headers and
        /// footers and the detail grid, not InsertNewObject.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pageHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem alignCenterMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem alignRightMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem alignTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignMiddleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignBottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem alignGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameWidthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameHightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameBothMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameGridMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem lSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceEquallyMenu;
        private System.Windows.Forms.ToolStripMenuItem lSpaceIncraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceEquallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceIncreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontMenu;
        private System.Windows.Forms.ToolStripMenuItem sendToBackMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// OpenReport declares a local OpenFileDialog with this same name, so that method works on
        /// its own new instance, not this field.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// The designer control. Its Report property is bound to _currentReport, and the code calls
        /// Reload after each change to that object so the designer shows it.
        /// </summary>
        private AxgrdesLib.AxGRDesigner axGRDesigner;
        private System.Windows.Forms.ToolStripMenuItem 打印机设置ToolStripMenuItem;

        /// <summary>
        /// Path a caller sets before the form loads. The Load handler opens it; only an empty
        /// string leaves the designer on a blank report.
        /// </summary>
        public String _reportPath;
        /// <summary>
        /// Created once in the constructor. Open, new and reopen then load into or clear this same
        /// instance rather than replacing it.
        /// </summary>
        private GridppReport _currentReport = null;
        /// <summary>
        /// File the report was last loaded from or saved to. Empty means no file yet: Save then
        /// opens the Save As dialog, and the Save As menu item does nothing.
        /// </summary>
        public string currentReportFullPath = "";
        /// <summary>
        /// With disposing true the component container is freed; the base Form's cleanup runs in
        /// either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
