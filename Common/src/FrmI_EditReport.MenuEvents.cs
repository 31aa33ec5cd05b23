/*
 * Menu handlers for the report designer form: each layout or insert item forwards one
 * GRDesignerAction value to the embedded axGRDesigner control through DoAction, which then works
 * on the current design and selection. The form's close handler asks whether to save and can keep
 * the form open. The printer-setup item shows a standard print dialog and writes the chosen
 * printer's name into the static box found under the name "ReportControl" in _currentReport.
 */
using Frame;
using grdesLib;
using grproLib;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// The insert handlers for group, column, field and parameter keep no state of their own;
        /// the designer control decides where and how the new item is placed.
        /// </summary>
        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertGroup);
        }

        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertColumn);
        }

        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertField);
        }

        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaInsertParameter);
        }

        /// <summary>
        /// The six alignment handlers and the align-to-grid handler pass one designer action each,
        /// so the alignment is worked out by axGRDesigner on its current selection.
        /// </summary>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignLeft);
        }

        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignCenter);
        }

        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignRight);
        }

        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignTop);
        }

        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignMiddle);
        }

        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignBottom);
        }

        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaAlignToGrid);
        }

        /// <summary>
        /// Width, height, both-size and size-to-grid are likewise passed straight to the designer
        /// as one action each.
        /// </summary>
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameWidth);
        }

        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameHeight);
        }

        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSameSize);
        }

        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSizeToGrid);
        }

        /// <summary>
        /// The horizontal spacing handlers map equal, increase, decrease and remove onto the
        /// matching designer actions; the vertical handlers below follow the same pattern.
        /// </summary>
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceEqually);
        }

        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceIncrease);
        }

        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceDecrease);
        }

        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaHorzSpaceRemove);
        }

        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceEqually);
        }

        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceIncrease);
        }

        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceDecrease);
        }

        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaVertSpaceRemove);
        }

        /// <summary>
        /// Bring-to-front and send-to-back change the stacking order inside the designer.
        /// </summary>
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaBringToFront);
        }

        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(GRDesignerAction.grdaSendToBack);
        }

        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The three buttons give three outcomes: Yes saves and then lets the form close, No
            // closes without saving, and Cancel stops the close.
            DialogResult result = MessageBox.Show("SaveReportPrompt", "SaveReportCaption", MessageBoxButtons.YesNoCancel);
            if (result == DialogResult.Yes)
            {
                SaveReport();
            }
            else if (result == DialogResult.Cancel)
            {
                // Setting Cancel on the closing event aborts the close, so the form stays open
                // with its unsaved changes.
                e.Cancel = true;
            }
        }

        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            // Every result other than Cancel is treated as acceptance, so the printer name is read
            // for those results.
            if (printDialog.ShowDialog() != DialogResult.Cancel)
            {
                string printerName = printDialog.PrinterSettings.PrinterName.ToString();
                // Any exception while looking up or updating that control is caught and discarded,
                // so no error is shown and the text is simply left unchanged.
                try
                {
                    // The control found under the name "ReportControl" is turned into a static box
                    // before its text is set to the printer name.
                    SetStaticBoxText(GetAsStaticBox(GetControlByName(_currentReport, "ReportControl")), printerName);
                }
                catch
                {
                }
            }
        }
    }
}
