/*
 * Handles a right-click (or a click on a focused MyButton) by showing a context menu of the
 * button's related functions. It takes an id from the button's 菜单ID, reads the related ids from
 * that record, then builds or reuses a cached menu. The menu appears just right of the button's
 * lb_roule label, flipping left or up if it would overflow the parent. FrmButtons.lab_关联功能 is
 * shown as a header above the menu and hidden again when the menu closes.
 */
using System;
using DevComponents.Editors;
using System.Windows.Forms;
using Parameters;
using System.Data;
using Frame;
using Common;
using System.Drawing;

namespace MainSpace
{
	public partial class MainForm : DevComponents.DotNetBar.Office2007Form,Frame.IInterAction
	{
		bool rightClick(MyButton btn1, EventArgs e)
		{
			// Only events of exactly MouseEventArgs go on; false means the click was not handled
			// here.
			if (e == null || e.GetType() != typeof(MouseEventArgs))
				return false;
			MouseEventArgs me = (MouseEventArgs)e;
			if (me.Button != MouseButtons.Right && !btn1.Focused)
				return false;

			string rightid = get权限ID(btn1);
			// Returning true marks the click as handled even though no menu is shown.
			if (rightid == null || rightid.Length == 0)
				return true;

			string ids = get关联ID(rightid);
			if (ids == null || ids.Length == 0)
				return true;

			Point pBtn = btn1.PointToScreen(new Point(0, 0));
			Point pLoc = btn1.Location;
			// p0 is the parent's client origin in screen coordinates, so subtracting it turns
			// pRoule into parent coordinates for the header label.
			Point p0 = new Point(pBtn.X - pLoc.X, pBtn.Y - pLoc.Y);
			Point pRoule = btn1.lb_roule.PointToScreen(new Point(0, 0));
			pRoule.X += btn1.lb_roule.Width;
			Point pMenu = pRoule;

			ContextMenuStrip menu = createMenu(ids, rightid);
			menu.VisibleChanged += new EventHandler(contextMenuStrip1_VisibleChanged);
			menu.MouseLeave += new EventHandler(contextMenuStrip1_MouseLeave);
			menu.Width = 150;

			// The header sits one pixel short of its own height above the menu's top edge.
			Point p1 = new Point(pRoule.X - p0.X, pRoule.Y - p0.Y - FrmButtons.lab_关联功能.Height + 1);
			int r2 = p1.X + menu.Width;
			int r4 = p1.Y + menu.Height;
			int xmax = btn1.Parent.Width;
			int ymax = btn1.Parent.Height;

			if (r2 > xmax)
			{
				// Moves the menu to the left of lb_roule instead of its right.
				pMenu.X = pRoule.X - menu.Width - btn1.lb_roule.Width;
				p1.X = p1.X - menu.Width - btn1.lb_roule.Width;
			}
			if (r4 > ymax)
			{
				pMenu.Y = pRoule.Y - menu.Height;
				p1.Y = p1.Y - menu.Height;
			}

			menu.Show(pMenu);
			FrmButtons.lab_关联功能.Width = menu.Width;
			FrmButtons.lab_关联功能.Location = p1;
			FrmButtons.lab_关联功能.Visible = true;
			return true;
		}

		void contextMenuStrip1_VisibleChanged(object sender, EventArgs e)
		{
			//如果menu被关闭，那么关闭功能按钮
			ContextMenuStrip menu = (ContextMenuStrip)sender;
			if (!menu.Visible)
			{
				FrmButtons.lab_关联功能.Visible = false;
			}
		}

		ContextMenuStrip createMenu(string ids, string rightid)
		{
			ContextMenuStrip menu;
			menu = new ContextMenuStrip();
			// Menus are cached per id, so Checked states are computed only when a menu is first
			// built.
			if (menuDictionary.ContainsKey(rightid))
			{
				menu = menuDictionary[rightid];
				menu.Visible = false;
				return menu;
			}
			// Ids are comma-separated; ids with no matching record are skipped.
			string[] ss = ids.Split(',');
			foreach (var str in ss)
			{
				o_Right right = getRightByID(str);
				if (right == null)
					continue;
				ToolStripItem item = new ToolStripMenuItem(right.菜单标题, null,
					new EventHandler(menuItem_Click));
				((ToolStripMenuItem)item).Checked = checkRight(right.权限ID);
				item.ForeColor = SystemColors.MenuText;
				item.Tag = right.权限ID;
				menu.Items.Add(item);
			}
			menuDictionary.Add(rightid, menu);
			return menu;
		}
		bool checkRight(int rightid)
		{
			os_Right rights=biz_Right.os_NowOperatorRights;
			foreach (var right in rights.objs)
			{
				if(right.权限ID==rightid)
					return true;
			}
			return false;
		}

		string get权限ID(MyButton btn1){
			// "A_12" gives "12"; with no '_', IndexOf returns -1 and the whole string is kept.
			return btn1.菜单ID.Substring(btn1.菜单ID.IndexOf('_') + 1);
		}
		//设置和管理右键菜单

		string get关联ID(string rightid)
		{
			if (rightid.Length == 0)
				return "";
			o_Right right = getRightByID(rightid);
			if (right != null && right.关联功能ID != null)
				return right.关联功能ID;
			return "";
		}



		public o_Right getRightByID(string rightid)
		{
			DataSet xmlData = dbright.Select_oByID(rightid);
				os_Right right = new os_Right();
			right.Mapping(xmlData);
			if (right.objs == null || right.objs.Length == 0)
				return null;
			o_Right[] rs = right.objs;
			// Returns only the first mapped record.
			foreach (var item in rs)
			{
				return item;
			}
			return null;
		}


	}
}
