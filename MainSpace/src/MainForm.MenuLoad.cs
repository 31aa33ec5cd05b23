/*
 * Builds the main menu, navigation labels and function buttons from one operator's permission
 * records, and sends button clicks back through the menu handler. Load_menu reads the top-level
 * records (parent 0), adds a menu item for each visible one and places a group label in panel_Nav.
 * Load_next_level_menu then recurses through each record's children, adding drop-down items and,
 * where flagged, a MyButton in panel_Main whose Tag is its menu item. A button click calls
 * menuItem_Click with that menu item, so a button and its menu entry run the same code. The
 * isRelative field is set and cleared by hover and leave on buttons with related functions and is
 * read by btnTmp_MouseUp before it calls rightClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame ;

namespace MainSpace
{
    /// <summary>
    /// 管理样式为Office2007 窗体
    /// </summary>
    public partial class MainForm
        : DevComponents.DotNetBar.Office2007Form , IInterAction
    {
        /// <summary>
        /// 加载菜单
        /// </summary>
        private void Load_menu(MenuStrip mainMenu, string operator_id, string programName)
        {
            // Parent ID 0 selects the top-level records; a null or invalid result leaves the menu
            // and the navigation panel empty.
            Parameters.os_Right pMenu = Parameters.biz_Right.QueryMenuByParent(operator_id, 0);
            if (pMenu == null || !pMenu.isValid)
            {
                return;
            }
            // j counts only the labels actually created, so labels stack without gaps: the first
            // at y=55, the second at y=110, however many records were skipped between them.
            int j = 1;
            for (int i = 0; i < pMenu.objs.Length; i++)
            {
                Parameters.o_Right pdr = pMenu.objs[i];
                if (pdr.是否显示菜单 != 1)
                {
                    continue;
                }
                // A record skipped here loses its menu item and all its children, because the
                // recursive load below is never reached.
                if (pdr.菜单标题 == "操作密码" && !global_Set.isAccessDatabase)
                {
                    continue;
                }

                ToolStripMenuItem pMenuItem =
                    new ToolStripMenuItem(pdr.菜单标题, null,
                    new System.EventHandler(menuItem_Click));
                pMenuItem.Tag = pdr.权限ID;
                mainMenu.Items.Add(pMenuItem);
                // The menu item and its subtree are added before the checks below, so those checks
                // drop only the navigation label, never the menu entry.
                Load_next_level_menu(pMenuItem, operator_id, pdr.权限ID);

                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版
                    && pdr.菜单标题 == "销售发票")
                {
                    continue;
                }
                if (!Frame.global_Set.is_启用网店功能 && pdr.菜单标题.Contains("网购管理"))
                {
                    continue;
                }
                if (pdr.是否显示按钮 != 1)
                {
                    continue;
                }

                DevComponents.DotNetBar.LabelX btnGroup = new DevComponents.DotNetBar.LabelX();
                btnGroup.BackgroundStyle.Class = "";
                btnGroup.Cursor = Cursors.Hand;
                btnGroup.Font = new System.Drawing.Font("微软雅黑", 12f);
                btnGroup.ForeColor = Color.Black;
                // The image comes from 按钮分类 under an Images folder relative to the working
                // directory, while Name takes 按钮图片; Image.FromFile throws if the file is missing,
                // and nothing in this method catches it.
                btnGroup.Image = Image.FromFile("Images\\" + pdr.按钮分类);
                btnGroup.Location = new System.Drawing.Point(7, 55 * j);
                btnGroup.Name = pdr.按钮图片;
                btnGroup.Size = new System.Drawing.Size(178, 48);
                btnGroup.TabIndex = 7;
                btnGroup.Text = pdr.菜单标题.Trim();
                btnGroup.Tag = pdr.按钮分类;
                btnGroup.MouseLeave += new System.EventHandler(this.FrmButtons.btn_Nav_MouseLeave);
                btnGroup.Click += new System.EventHandler(this.FrmButtons.btn_ItemSet_Click);
                btnGroup.MouseEnter += new System.EventHandler(this.FrmButtons.btn_Nav_MouseEnter);
                btnGroup.Parent = this.FrmButtons.panel_Nav;
                j++;
            }
        }
        /// <summary>
        /// 递归加载菜单，加载下级菜单
        /// </summary>
        private void Load_next_level_menu(ToolStripMenuItem menuParent, string operator_id, int menu_parent_id)
        {
            // Each call queries the children of menu_parent_id and calls itself for each child it
            // keeps, so the recursion is as deep as the permission tree; a null or invalid result
            // ends that branch.
            Parameters.os_Right pdrs0 = Parameters.biz_Right.QueryMenuByParent(operator_id, menu_parent_id);
            if (pdrs0 == null || !pdrs0.isValid)
            {
                return;
            }
            for (int o = 0; o < pdrs0.objs.Length; o++)
            {
                if (pdrs0.objs[o].是否显示菜单 != 1)
                {
                    continue;
                }
                Parameters.o_Right pdr0 = pdrs0.objs[o];
                // These exclusions apply at every level below the top, and a skipped record hides
                // its whole subtree because the recursive call at the end of the loop is skipped
                // too.
                if (!global_Set.isAccessDatabase)
                {
                    if (pdr0.菜单标题 == "合同管理")
                    {
                        continue;
                    }
                    if (pdr0.菜单标题 == "操作密码")
                    {
                        continue;
                    }
                }
                // str_成本核算 is a string, so it is compared with the enum member's name.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.成本核算2.ToString()
                    && pdr0.菜单标题 == "内部调拨")
                {
                    continue;
                }

                ToolStripMenuItem menuItem
                    = new ToolStripMenuItem(pdr0.菜单标题, null,
                             new System.EventHandler(this.menuItem_Click));
                menuItem.Tag = pdr0.权限ID;
                menuParent.DropDownItems.Add(menuItem);

                // Separators ("-") and records whose 菜单顺序 is 0 or less still get a menu entry, but
                // no button.
                if (menuItem.Text != "-" && pdr0.菜单顺序 > 0 && pdr0.是否显示按钮 == 1)
                {
                    Frame.MyButton btnTmp = new Frame.MyButton();
                    // Name, and 菜单ID with it, join the category and permission ID: category "A"
                    // with ID 12 gives "A_12".
                    btnTmp.Name = pdr0.按钮分类 + "_" + pdr0.权限ID.ToString();
                    btnTmp.菜单ID = btnTmp.Name;
                    // The position Frm_ButtonsTool saves (Modify_Location), from the panel's origin.
                    btnTmp.Location = new Point(FrmButtons.GetStartX() + pdr0.按钮坐标_X, FrmButtons.GetStartY() + pdr0.按钮坐标_Y);
                    // Buttons with related functions show the arrow that opens their menu (rightClick).
                    btnTmp.isRoule = btnTmp.IsRelative = pdr0.关联功能ID != "";
                    btnTmp.Text = pdr0.菜单标题.Trim();
                    btnTmp.Parent = this.FrmButtons.panel_Main;
                    // Buttons with a 系统功能 value also answer a double-click through the same
                    // handler and are marked as shortcuts.
                    if (pdr0.系统功能 != null && pdr0.系统功能 != "")
                    {
                        btnTmp.DoubleClick += new System.EventHandler(this.btnTmp_Click);
                        btnTmp.IsShortcut = true;
                    }
                    btnTmp.ProgramName = pdr0.程序访问名称;
                    btnTmp.ModuleType = pdr0.程序分类;
                    // btnTmp_Click passes this menu item to menuItem_Click, so the button acts as
                    // its menu entry does.
                    btnTmp.Tag = menuItem;
                    btnTmp.TabStop = false;
                    btnTmp.Click += new System.EventHandler(this.btnTmp_Click);
                    btnTmp.MouseMove
                        += new System.Windows.Forms.MouseEventHandler(this.FrmButtons.button_MouseMove);
                    btnTmp.MouseDown +=
                        new System.Windows.Forms.MouseEventHandler
                                    (this.FrmButtons.button_MouseDown);
                    // MouseUp is wired to every button, but it only acts when isRelative has been
                    // set by hovering a button with related functions.
                    btnTmp.MouseUp +=
                        new System.Windows.Forms.MouseEventHandler
                                    (btnTmp_MouseUp);
                    if (btnTmp.IsRelative)
                    {
                        btnTmp.MouseHover += new System.EventHandler(this.btnTmp_MouseHover);
                        btnTmp.MouseLeave += new System.EventHandler(this.btnTmp_MouseLeave);
                    }

                    string text = pdr0.功能说明;
                    // IndexOf(".") > 0 needs a dot after at least one character: for "Sales.Enter
                    // orders" the caption is "提示：Sales" and the text is "Enter orders"; with a
                    // leading dot or no dot the whole string becomes the text and no caption is
                    // set.
                    if (pdr0.功能说明.IndexOf(".") > 0)
                    {
                        balloonTip1.SetBalloonCaption(btnTmp, "提示：" +
                            pdr0.功能说明.Substring(0, pdr0.功能说明.IndexOf(".")));
                        text = pdr0.功能说明.Substring(pdr0.功能说明.IndexOf(".") + 1);
                    }
                    // The two stored characters backslash and n become real line breaks in the
                    // tip.
                    balloonTip1.SetBalloonText(btnTmp, text.Replace("\\n", "\r\n"));

                    string imageName = pdr0.按钮图片;
                    // An empty name or "0" falls back to default.png; this path is relative to the
                    // working directory, not to the Images folder used for group labels.
                    if (imageName == "" || imageName == "0")
                    {
                        imageName = "default.png";
                    }
                    btnTmp.Image = Image.FromFile(imageName);

                    // The 关于产品 style gets a 100x100 image on a 120x128 button; 行政管理 gets a 150x40
                    // row with its icon and text aligned left, shrunk to a centred 32x30 icon and
                    // brought to the front when the title is blank; other styles keep MyButton's
                    // own sizes.
                    if (pdr0.按钮样式 == "关于产品")
                    {
                        btnTmp.ImageSize = new System.Drawing.Size(100, 100);
                        btnTmp.Width = 120;
                        btnTmp.Height = 128;
                    }
                    else if (pdr0.按钮样式 == "行政管理")
                    {
                        btnTmp.ImageSize = new System.Drawing.Size(24, 24);
                        btnTmp.ImageAlign = ContentAlignment.MiddleLeft;
                        btnTmp.TextAlign = ContentAlignment.MiddleLeft;
                        btnTmp.Width = 150;
                        btnTmp.Height = 40;
                        if (pdr0.菜单标题.Trim() == "")
                        {
                            btnTmp.Width = 32;
                            btnTmp.Height = 30;
                            btnTmp.ImageAlign = ContentAlignment.MiddleCenter;
                            btnTmp.BringToFront();
                        }
                    }
                }

                // Children are loaded whether or not a button was made for this record.
                Load_next_level_menu(menuItem, operator_id, pdr0.权限ID);
            }
        }
        /// <summary>
        /// 模块菜单响应方法, frmModule
        /// </summary>
        private void btnTmp_Click(object sender, System.EventArgs e)
        {
            // Clicks do nothing while FrmButtons is in edit mode.
            if (this.FrmButtons.isEditMode)
            {
                return;
            }
            try
            {
                Frame.MyButton btnTmp = (Frame.MyButton)sender;
                // The cast throws for non-mouse event arguments; the empty catch swallows that and
                // any other exception, so such a click does nothing.
                System.Windows.Forms.MouseEventArgs mouseE = (System.Windows.Forms.MouseEventArgs)e;
                if (mouseE.Button != MouseButtons.Left)
                {
                    return;
                }
                // For buttons with isClickRoule set, rightClick is tried first, and a true result
                // means the menu action is skipped.
                if (btnTmp.isClickRoule && rightClick(btnTmp, e))
                {
                    return;
                }

                menuItem_Click(btnTmp.Tag, e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 为**鼠标移动设定标志**
        /// </summary>
        private void btnTmp_MouseHover(object sender, System.EventArgs e)
        {
            try
            {
                // Hover and leave are wired only to buttons with related functions, so isRelative
                // is true only while the pointer rests on one of those.
                this.isRelative = true;

            }
            catch
            {
            }
        }
        /// <summary>
        /// 清空**鼠标移动设定标志** 
        /// </summary>
        private void btnTmp_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                this.isRelative = false;
            }
            catch
            {
            }
        }
        private void btnTmp_MouseUp(object sender, System.EventArgs e)
        {
            if (this.FrmButtons.isEditMode)
            {
                return;
            }
            // Without a prior hover on a related-function button, releasing the mouse does
            // nothing.
            if (isRelative != true)
            {
                return;
            }
            Frame.MyButton btnTmp = (Frame.MyButton)sender;
            rightClick(btnTmp, e);
        }
        /// <summary>
        /// 鼠标离开右键菜单时隐藏菜单
        /// </summary> 
        private void contextMenuStrip1_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                // Hides the strip that raised the event; a sender that is not a ContextMenuStrip
                // makes the cast throw, and the empty catch ignores it.
                cms.Visible = false;
            }
            catch
            {
            }
        }
    }
}
