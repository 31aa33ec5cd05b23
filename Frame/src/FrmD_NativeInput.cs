/*
 * A dialog that adds or edits one walkthrough step. set_初始化窗品信息 fills the read-only target boxes
 * from a picked control, and Load refills every box from nativeVo when one was given. 保存 copies
 * all boxes onto a step and hands it to NativeConfig.getInstance(). The caller sets moudle_type,
 * moudle_formTitle and moudle_title before saving, and nativeVo before the form loads, since Load
 * reads it once. callBack runs only when the store returns true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 导航步骤录入: one step of a walkthrough menu. The control is picked by focusing it in the
    /// target window (FrmD_NativeBuilder.setFoucus hands it in through set_初始化窗品信息); the step
    /// then shows a message, writes a value or clicks it. 保存 adds the step, or updates it when
    /// nativeVo was given, and reports back through callBack.
    /// </summary>
    public class FrmD_NativeInput : Form
    {
        /// <summary>
        /// The hook takes no arguments, so the caller must already know which menu it opened this
        /// dialog for.
        /// </summary>
        public delegate void successCallBack();

        public successCallBack callBack;
        /// <summary>
        /// These three name the menu the step is stored under and go unchanged to addStep or
        /// updateStep, so they must be set before 保存 is clicked.
        /// </summary>
        public string moudle_type;
        public string moudle_formTitle;
        public string moudle_title;

        /// <summary>
        /// The step to change; null to add a new one.
        /// </summary>
        public NativeVo nativeVo;

        /// <summary>
        /// The first five boxes describe the picked control and are made read-only below, so only a
        /// pick or nativeVo fills them; the rest are typed.
        /// </summary>
        private readonly TextBox txt_contrlName = new TextBox();
        private readonly TextBox txt_contrlType = new TextBox();
        private readonly TextBox txt_type = new TextBox();
        private readonly TextBox txt_formTitle = new TextBox();
        private readonly TextBox txt_colName = new TextBox();
        private readonly TextBox txt_description = new TextBox();
        private readonly NumericUpDown num_showTime = new NumericUpDown();
        private readonly TextBox txt_property = new TextBox();
        private readonly TextBox txt_value = new TextBox();
        private readonly TextBox txt_eventType = new TextBox();
        private readonly Button btn_save = new Button();
        private readonly Button btn_cancel = new Button();

        public FrmD_NativeInput()
        {
            this.Text = "导航步骤";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 330);

            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, "控件名", txt_contrlName);
            AddRow(table, "控件类型", txt_contrlType);
            AddRow(table, "窗口类型", txt_type);
            AddRow(table, "窗口标题", txt_formTitle);
            AddRow(table, "表格列名", txt_colName);
            AddRow(table, "描述", txt_description);
            AddRow(table, "显示时间(毫秒)", num_showTime);
            AddRow(table, "赋值属性", txt_property);
            AddRow(table, "赋值", txt_value);
            AddRow(table, "自动执行事件", txt_eventType);
            foreach (TextBox picked in new TextBox[] { txt_contrlName, txt_contrlType, txt_type, txt_formTitle, txt_colName })
            {
                picked.ReadOnly = true;
            }
            // Timer intervals must be at least 1 ms.
            num_showTime.Minimum = 1;
            num_showTime.Maximum = 600000;
            // A new step shows for 2000 ms unless the user changes it; Load may overwrite this.
            num_showTime.Value = 2000;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            btn_cancel.Text = "取消";
            btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            btn_save.Text = "保存";
            btn_save.Click += new EventHandler(this.btn_save_Click);
            // With RightToLeft flow, the first control added sits at the right edge, so 取消 ends up
            // right of 保存.
            buttons.Controls.Add(btn_cancel);
            buttons.Controls.Add(btn_save);

            // The Fill table is added before the Bottom strip, so docking lays out the strip first
            // and the table fills only what is left; in the other order the table would run under
            // the buttons.
            this.Controls.Add(table);
            this.Controls.Add(buttons);
            this.Load += new EventHandler(this.FrmD_NativeInput_Load);
        }

        /// <summary>
        /// Each call fills the next two cells, caption then input, and with two columns that makes
        /// one row; the order of calls is the order of rows.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control input)
        {
            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Dock = DockStyle.Fill;
            input.Dock = DockStyle.Fill;
            table.Controls.Add(label);
            table.Controls.Add(input);
        }

        private void FrmD_NativeInput_Load(object sender, EventArgs e)
        {
            if (nativeVo == null)
            {
                return;
            }
            // Changing a step keeps its control; only what the step does can be edited.
            txt_contrlName.Text = nativeVo.contrlName;
            txt_contrlType.Text = nativeVo.contrlType;
            txt_type.Text = nativeVo.type;
            txt_formTitle.Text = nativeVo.formTitle;
            txt_colName.Text = nativeVo.colName;
            txt_description.Text = nativeVo.description_showMessage;
            // Setting Value outside Minimum..Maximum throws, so a stored time such as 0 is skipped
            // and the box keeps 2000.
            if (nativeVo.description_showTime >= num_showTime.Minimum && nativeVo.description_showTime <= num_showTime.Maximum)
            {
                num_showTime.Value = nativeVo.description_showTime;
            }
            txt_property.Text = nativeVo.setValue_property;
            txt_value.Text = nativeVo.setValue_value;
            txt_eventType.Text = nativeVo.event_eventType;
        }

        /// <summary>
        /// 初始化窗体信息: takes the focused control and its window as the step's target. For a grid,
        /// the current cell's column is the step's column.
        /// </summary>
        public void set_初始化窗品信息(Control currentControl, Control inputControl)
        {
            txt_contrlName.Text = currentControl.Name;
            txt_contrlType.Text = currentControl.GetType().ToString();
            txt_type.Text = inputControl.GetType().ToString();
            txt_formTitle.Text = NativeConfig.getFormTitle(inputControl);
            // Only a grid with a current cell names a column; any other pick clears the box, so a
            // column from an earlier pick does not stay.
            DataGridView grid = currentControl as DataGridView;
            txt_colName.Text = (grid != null && grid.CurrentCell != null) ? grid.Columns[grid.CurrentCell.ColumnIndex].Name : "";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The target stays empty until a control is picked or nativeVo is loaded.
            if (txt_contrlName.Text == "")
            {
                MessageBox.Show("请先在窗口中点选要导航的控件");
                return;
            }
            // In update mode the same object is changed in place, so it holds the new values even
            // when updateStep returns false.
            bool isNew = nativeVo == null;
            NativeVo step = isNew ? new NativeVo() : nativeVo;
            step.contrlName = txt_contrlName.Text;
            step.contrlType = txt_contrlType.Text;
            step.type = txt_type.Text;
            step.formTitle = txt_formTitle.Text;
            step.colName = txt_colName.Text;
            step.description_showMessage = txt_description.Text;
            step.description_showTime = (int)num_showTime.Value;
            step.setValue_property = txt_property.Text;
            step.setValue_value = txt_value.Text;
            step.event_eventType = txt_eventType.Text;

            bool saved = isNew
                ? NativeConfig.getInstance().addStep(moudle_type, moudle_formTitle, moudle_title, step)
                : NativeConfig.getInstance().updateStep(moudle_type, moudle_formTitle, moudle_title, step);
            // On failure the dialog stays open with its boxes intact, and callBack is not run.
            if (!saved)
            {
                MessageBox.Show("保存失败");
                return;
            }
            if (callBack != null)
            {
                callBack();
            }
            this.Close();
        }

        /// <summary>
        /// Nothing is written to nativeVo here, because the boxes are copied onto it only in
        /// btn_save_Click.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
