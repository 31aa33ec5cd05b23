/*
 * Lists the configured steps for one window, identified by a type and a title, under a menu item
 * chosen in the combo box, and lets the user add, edit or delete them. getInstance closes any
 * editor still held in a static field, keeping its screen position in NativeConfig so the new one
 * opens in the same place. Load fills the combo box from NativeConfig using the key from getKey,
 * and choosing a menu item reloads the grid through refresh_step. Add and edit open a
 * FrmD_NativeInput without blocking and pass it successCallBack, which reloads the grid. While
 * that form is open, setFoucus forwards controls to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
namespace Frame
{
    public partial class FrmD_NativeBuilder : FrmBaseFrame
    {


        #region 成员
        string _moudle_formTitle;
        public string moudle_formTitle
        {
            get { return _moudle_formTitle; }
            set { _moudle_formTitle = value; }
        }
        string _moudle_type;
        public string moudle_type
        {
            get { return _moudle_type; }
            set { _moudle_type = value; }
        }
        Control _currentFormControl;
        public Control currentFormControl
        {
            get { return _currentFormControl; }
            set { _currentFormControl = value; }
        }
        /// <summary>
        /// Set by add or edit. successCallBack sets it back to null. setFoucus does nothing while
        /// it is null, and FormClosed closes the input form if one is still open.
        /// </summary>
        FrmD_NativeInput frmD_NativeInput;

        #endregion

        /// <summary>
        /// The step editor for one window: its title, its type and the window itself.
        /// </summary>
        public FrmD_NativeBuilder(string formTitle, string type, Control formControl)
        {
            InitializeComponent();
            this.moudle_formTitle = formTitle;
            this.moudle_type = type;
            this.currentFormControl = formControl;
        }

        #region 方法 构造 初始化



        /// <summary>
        /// The editor most recently created by getInstance; FormClosed sets it back to null.
        /// </summary>
        static FrmD_NativeBuilder frmD_NativeBuilder;
        public static FrmD_NativeBuilder getInstance(string formTitle, string type, Control formControl)
        {
            // KeyPreview makes the target form receive key events before its child controls do.
            if (formControl is FrmBaseFrame)
            {
                ((FrmBaseFrame)formControl).KeyPreview = true;
            }
            if (frmD_NativeBuilder != null)
            {
                // The old window's location is saved before it closes, so the new window's Load
                // can place itself at that same point.
                NativeConfig.formShowLoaction =  frmD_NativeBuilder.Location;
                frmD_NativeBuilder.Close();
            }
            // This is set after the old window's Close because that window's FormClosed handler
            // sets the flag to false.
            NativeConfig.is_确定菜单 = true;
            frmD_NativeBuilder = new FrmD_NativeBuilder(formTitle, type, formControl);

            return frmD_NativeBuilder;
        }

        /// <summary>
        /// Returns the current editor without creating one, or null once it has closed.
        /// </summary>
        public static FrmD_NativeBuilder getInsance()
        {
            return frmD_NativeBuilder;

        }

        private void FrmD_NativeBuilder_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = this.moudle_formTitle + "-步骤设置";
            refresh_MenuItem();
            // This is set before cb_menu.Text is assigned, because that assignment can select an
            // item and bind the grid. Only the designer columns, bound by DataPropertyName, then
            // appear.
            this.dgv_step.AutoGenerateColumns = false;
            // If this text matches an item, the item is selected and SelectedIndexChanged loads
            // its steps.
            cb_menu.Text = NativeConfig.str_当前菜单名称;
            // Point.IsEmpty is also true for a saved location of (0,0), so that case falls back to
            // centering.
            if (!NativeConfig.formShowLoaction.IsEmpty)
            {

                this.Location = NativeConfig.formShowLoaction;

            }

            else
            {

                // For example, a 1920-wide screen and a 514-wide window give x = (1920 - 514) / 2
                // = 703.
                this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            }

        }

        private void FrmD_NativeBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // With the field cleared, getInstance has nothing to close and getInsance returns
            // null.
            frmD_NativeBuilder = null;
            NativeConfig.is_确定菜单 = false;
            if (frmD_NativeInput != null)
            {

                frmD_NativeInput.Close();
            }
        }
        private void dgv_step_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click takes the edit path, including its checks for a selected menu item
            // and a current row.
            this.btn_update.PerformClick();
        }
        #endregion

        #region 菜单模块
        /// <summary>
        /// 刷新菜单项
        /// </summary>
        void refresh_MenuItem()
        {
            // The box is cleared first so repeated refreshes do not add items twice; a null list
            // leaves it empty.
            this.cb_menu.Items.Clear();
            List<string> enums = NativeConfig.getInstance().getMenutItems(getKey());

            if (enums != null)
            {
                foreach (string menu in enums)
                {
                    this.cb_menu.Items.Add(menu);
                }
            }


        }
        private void btn_menu编辑_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the menu editor closes, so the two reloads after it see the
            // editor's changes.
            Frmd_编辑菜单项 frmd_编辑菜单项 = new Frmd_编辑菜单项();
            frmd_编辑菜单项.moudle_formTitle = this.moudle_formTitle;
            frmd_编辑菜单项.moudle_type = this.moudle_type;
            frmd_编辑菜单项.key = getKey();
            frmd_编辑菜单项.TopMost = true;
            frmd_编辑菜单项.ShowDialog();
            this.refresh_MenuItem();
            this.refresh_step();
        }

        private void cb_menu_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The choice is stored in NativeConfig so that a later editor restores it in Load.
            NativeConfig.str_当前菜单名称 = this.cb_menu.SelectedItem.ToString();
            this.refresh_step();
        }

        #endregion

        #region 步骤模块

        //设置焦点

        public void setFoucus(Control control)
        {
            // The form that hosts the control is passed on as the window the step belongs to.
            Control inputControl = control.FindForm();
            if (frmD_NativeInput != null)
            {
                Control currentControl = control;
                // A grid's cell editor has no name; it sits in a panel inside the DataGridView, so
                // going up two parents reaches the named grid.
                if (currentControl.Name == "" && currentControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                {
                    currentControl = control.Parent.Parent;
                }

                if (currentControl.Name != "")
                {

                    frmD_NativeInput.set_初始化窗品信息(currentControl, inputControl);

                }
                else
                {
                    MessageBox.Show("找不到父级窗体");
                }

            }



        }


        void refresh_step()
        {
            // The count is reset first so it reads zero when no menu item is selected.
            this.lb_统计.Text = "共0项";
            if (cb_menu.SelectedItem != null)
            {
                string cb_value = this.cb_menu.Text;
                System.Collections.Generic.List<NativeVo> nativeVos = NativeConfig.getInstance().getNativeVoList(getKey(), cb_value);
                this.dgv_step.DataSource = new BindingList<NativeVo>(nativeVos);
                // AllowUserToAddRows is off, so Rows.Count equals the number of steps; three steps
                // give 共3项.
                this.lb_统计.Text = "共" + this.dgv_step.Rows.Count + "项";
            }
            else
            {
                this.dgv_step.DataSource = null;
            }


        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            NativeVo nativeVo;
            if (this.dgv_step.CurrentRow == null)
            {
                return;
            }
            else
            {
                nativeVo = (NativeVo)this.dgv_step.CurrentRow.DataBoundItem;
            }

            DialogResult result = MessageBox.Show(
              "您确定删除该项配置吗？", "提醒",
              MessageBoxButtons.OKCancel,
              MessageBoxIcon.Asterisk);
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // The delete is identified by type, title, menu text and the bound NativeVo; the grid
            // reloads only if the delete reports success.
            if (NativeConfig.getInstance().delStep(this.moudle_type, this.moudle_formTitle, this.cb_menu.Text, nativeVo))
            {

                this.refresh_step();
                MessageBox.Show("删除成功");
            }
            else
            {
                MessageBox.Show("删除失败");
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {

            // Steps belong to a menu item, so adding one requires a selected item.
            if (this.cb_menu.SelectedItem == null)
            {
                return;
            }
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.callBack = new FrmD_NativeInput.successCallBack(this.successCallBack);
            frmD_NativeInput.moudle_type = this.moudle_type;
            frmD_NativeInput.moudle_formTitle = this.moudle_formTitle;
            frmD_NativeInput.moudle_title = this.cb_menu.SelectedItem.ToString();
            // Show, unlike ShowDialog, leaves other windows usable, and setFoucus can forward
            // controls to the input form during that time.
            frmD_NativeInput.Show();

        }
        /// <summary>
        /// The input form calls this back; it reloads the grid and drops the reference so setFoucus
        /// stops forwarding.
        /// </summary>
        void successCallBack()
        {

            this.refresh_step();
            frmD_NativeInput = null;

        }

        private void btn_update_Click(object sender, EventArgs e)
        {

            if (this.cb_menu.SelectedItem == null)
            {
                return;
            }
            if (this.dgv_step.CurrentRow == null)
            {
                return;
            }

            NativeVo nativeVo = (NativeVo)this.dgv_step.CurrentRow.DataBoundItem;
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.callBack = new FrmD_NativeInput.successCallBack(this.successCallBack);
            frmD_NativeInput.moudle_type = this.moudle_type;
            frmD_NativeInput.moudle_formTitle = this.moudle_formTitle;
            frmD_NativeInput.moudle_title = this.cb_menu.SelectedItem.ToString();
            // Unlike add, edit also hands the input form the NativeVo of the selected row.
            frmD_NativeInput.nativeVo = nativeVo;
            frmD_NativeInput.Show();

        }
        #endregion

        #region 统一方法区

        /// <summary>
        /// NativeConfig builds this key from type and title; it selects both the menu items and the
        /// step lists.
        /// </summary>
        string getKey()
        {
            return NativeConfig.getInstance().getkey(this.moudle_type, this.moudle_formTitle);
        }

        /// <summary>
        /// components is disposed only when disposing is true; the base class handles the rest.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
