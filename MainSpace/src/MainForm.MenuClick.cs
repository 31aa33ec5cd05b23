/*
 * Handles clicks on the main form's menu. A few commands are picked out by their caption: exit,
 * change password, close all windows and screen lock. Any other item's integer Tag is treated as a
 * right ID and looked up in the current operator's rights. That right names a namespace and class,
 * which is created as a Frame.ICommand and executed. Every MDI window opened this way gets a tab
 * in tabStrip_Nav whose Tag holds the right ID, and the NowMdiHave helpers read these tabs to stop
 * conflicting windows from opening together.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Xml.Serialization;
using RightManage;





namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {

		private void menuItem_Click(object sender, EventArgs e)
		{
			//------executing buttion-------
			ToolStripMenuItem SubButton;
			// The cast throws if the sender is not a ToolStripMenuItem, and Tag is later unboxed
			// as int, so every item reaching the rights lookup must carry a boxed int Tag.
			SubButton = (ToolStripMenuItem) sender;

			if (SubButton.Text.Equals("退出系统"))
			{
				Application.Exit();
				return;
			}

			if (SubButton.Text.Equals("修改密码")) //Change Password
			{
				Frame.Database.FrmD_修改密码 frm2 = new Frame.Database.FrmD_修改密码();
				// The dialog only reads the new password twice; it is saved for the operator here.
				if (frm2.ShowDialog() == DialogResult.OK
					&& !Parameters.biz_Operator.ChangePassword(Frame.global_Set.sNowOperatorID, frm2._strName1))
				{
					MessageBox.Show("密码修改失败！");
				}
				return;
			}

			if (SubButton.Text.Equals("关闭全部窗口"))
			{
				FrmButtons.DeleteMDIViewsALONE();
				MessageBox.Show("全部窗口已关闭!");
				return;
			}

			//屏幕锁定
			if (SubButton.Text.Equals("屏幕锁定") && SubButton.Text.Contains("锁定"))
			{
				// If the lock dialog returns OK, execution falls through to the rights lookup for
				// this item's Tag; any other result ends the click.
				Frm_屏幕锁定 frmScreenLocked = new Frm_屏幕锁定(true);

				if (frmScreenLocked.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
			}

			//windows that can not be opened together
			if ((int)SubButton.Tag == 322 && NowMdiHaveID(184))
			{
				MessageBox.Show("该功能与已打开的功能冲突，请先关闭已打开的窗口!");
				return;
			}
			// The right IDs 322/184 and 323/242 block each other in both directions: whichever one
			// has an open tab refuses the other.
			if ((int)SubButton.Tag == 184 && NowMdiHaveID(322))
			{
				MessageBox.Show("该功能与已打开的功能冲突，请先关闭已打开的窗口!");
				return;
			}
			if ((int)SubButton.Tag == 323 && NowMdiHaveID(242))
			{
				MessageBox.Show("该功能与已打开的窗口不能同时使用，请先关闭已打开的窗口!");
				return;
			}
			if ((int)SubButton.Tag == 242 && NowMdiHaveID(323))
			{
				MessageBox.Show("该功能与已打开的窗口不能同时使用，请先关闭已打开的窗口!");
				return;
			}

			//executing command
			int iRightindex;
			Parameters.o_Right oRight;

			// The index returned by GetIndex is used directly as a position in objs, with no check
			// here.
			iRightindex = Parameters.biz_Right.os_NowOperatorRights.GetIndex((int)SubButton.Tag);
			oRight = Parameters.biz_Right.os_NowOperatorRights.objs[iRightindex];

			Frame.global_Set.sCurrentWindowName = oRight.CaptionName;

			// The toolbar settings form is shown modeless and outside MDI, and the handler then
			// carries on with the rest of the right's processing.
			if (oRight.sRightName == "工具栏设置") //Tools tool button
			{
				Frm_ButtonsTool frmButtonsTool = new Frm_ButtonsTool(FrmButtons);  //parameter this
				frmButtonsTool.Show();	//must non-mdi window
			}

			string sFullName;
			sFullName = oRight.sNamespace + "." + oRight.sClassName;

			//sub nav.
			if (oRight.XPID == "Main_开发缺省--1-3" && NowMdiHaveSimple())
			{
				MessageBox.Show("请先关闭已打开的特殊功能窗口!");
				return;
			}

			// Special-menu rights open only once: if a tab already has this right ID, the tab with
			// the same caption is selected and the MDI child with matching text is activated.
			if (oRight.XPID == "Main_特殊菜单")
			{
				if (NowMdiHaveID(oRight.iRightID))
				{
					//already opened, switch to it
					for (int j = 0; j < tabStrip_Nav.Tabs.Count; j++)
					{
						if (tabStrip_Nav.Tabs[j].Text == oRight.CaptionName)
						{
							tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[j];

							for (int k = 0; k < this.MdiChildren.Length; k++)
							{
								if (this.MdiChildren[k].Text == tabStrip_Nav.Tabs[j].Text)
								{
									this.MdiChildren[k].Activate();
									Frame.global_Set.sCurrentWindowName = tabStrip_Nav.Tabs[j].Text;
									break;
								}
							}
						}
					}
					return;
				}

				// A special-menu window cannot open while any tab's XPID is "Main_开发缺省--1-3", and
				// NowMdiHaveSimple blocks that XPID while either kind is open.
				if (NowMdiHaveAlone())
				{
					MessageBox.Show("请先关闭已打开的窗口，再打开特殊菜单!");
					return;
				}
			}

			// A right without a namespace or class name opens nothing.
			if (oRight.sNamespace.Length <= 0 || oRight.sClassName.Length <= 0)
			{
				return;
			}

			//调用dll
			Frame.ICommand menucommand;
			menucommand = (Frame.ICommand)Frame.global_Set.CreateObject(oRight.sNamespace, oRight.sClassName);

			if (menucommand == null)
			{
				MessageBox.Show("无法创建功能模块:" + sFullName);
				return;
			}

			Frame.ControlParameters p;
			p = new Frame.ControlParameters();
			// Numbering the caption keeps duplicate windows apart, and both the nav tab text and
			// the activation-by-text search above depend on it.
			p.Caption = getNextCaption(oRight.CaptionName.Trim());
			p.FunctionName = oRight.sFunctionName;

			p.isMdiWindow = (oRight.iWindow == 1);

			p.isModalWindow = (oRight.iModal == 1); //0

			menucommand.Execute(this, p);

			// Non-MDI windows get no nav tab, so the NowMdiHave checks never see them.
			if (!p.isMdiWindow)
			{
				return;
			}

			//nav tab of the mdi window
			TabItem tabItem = new TabItem();
			tabItem.Text = p.Caption;

			Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

			string sImagePath;
			sImagePath = oRight.sImagePath;

			// An empty path or "无" falls back to the default image, which is resolved against the
			// working directory; Image.FromFile throws if the file is missing.
			if (sImagePath == "" || sImagePath == "无")
			{
				sImagePath = "Images\\default.png";
			}

			Image image = Image.FromFile(sImagePath);

			if (image != null)
			{
				tabItem.Image = image.GetThumbnailImage(48, 48, myCallback, IntPtr.Zero);
			}

			tabItem.MouseDown += new MouseEventHandler(tabItem_MouseDown);
			// NowMdiHaveID parses this stored ID, and getFormLimitStr receives it.
			tabItem.Tag = oRight.iRightID;

			tabStrip_Nav.Tabs.Add(tabItem);
			tabStrip_Nav.SelectedTab = tabItem;
		}
		#region menu item-------
		#region  ThumbnailImage


		/// <summary>
		/// Passed to GetThumbnailImage as its abort callback; returning false requests no abort.
		/// </summary>
		public bool ThumbnailCallback()
		{
			return false;
		}


		#endregion


		// 窗口是否为单独存在状态监测子过程
		private bool NowMdiHaveAlone()
		{
			Parameters.db_Right oRight;

			int i;
			string xpid;

			// With no tabs open, nothing can conflict.
			if (tabStrip_Nav.Tabs.Count < 1)
			{
				return false;
			}

			oRight = new Parameters.db_Right();

			for (i = 0; i < tabStrip_Nav.Tabs.Count; i++)
			{
				xpid = oRight.getFormLimitStr(tabStrip_Nav.Tabs[i].Tag.ToString());

				if (xpid == "Main_开发缺省--1-3")
				{
					return true;
				}
            }

			return false;
		}


		// 窗口是否为单子菜单存在状态监测子过程

		private bool NowMdiHaveSimple()
		{
			Parameters.db_Right oRight;

			int i;
			string xpid;

			if (tabStrip_Nav.Tabs.Count < 1)
			{
				return false;
			}

			oRight = new Parameters.db_Right();

			for (i = 0; i < tabStrip_Nav.Tabs.Count; i++)
			{
				// This matches the same XPID as NowMdiHaveAlone and also matches "Main_特殊菜单".
				xpid = oRight.getFormLimitStr(tabStrip_Nav.Tabs[i].Tag.ToString());

				//特殊菜单有显示
				if (xpid == "Main_特殊菜单")
				{
					return true;
				}

				if (xpid == "Main_开发缺省--1-3")
				{
					return true;
				}

			} 

			return false;
		}






		private bool NowMdiHaveID(int RightID)
		{
			int i, j;
			for (i = 0; i < tabStrip_Nav.Tabs.Count; i++)
			{
				// int.Parse throws if a tab's Tag is not numeric text.
				j = int.Parse(tabStrip_Nav.Tabs[i].Tag.ToString());
				if (j == RightID)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Example: with open children "Report" and "Report2", the first sets iN=1; the second
		/// drops its last character, matches, and sets N=2, so "Report3" is returned. With no
		/// match, the caption is returned unchanged. Only one trailing digit is read, so "Report12"
		/// counts as "Report1" plus 2.
		/// </summary>
		private string getNextCaption(string sOldCaption)
		{
			string tmpCaption = null;
			int iN = 0, N = 0;

			//the Mdi children count.
			for (int i = 0; i < this.MdiChildren.Length; i++)
			{
				tmpCaption = this.MdiChildren[i].Text;
				//form1,form2.......
				if (tmpCaption == sOldCaption)
				{
					if (iN < 1)
						iN = 1;
				}
				else if (tmpCaption.Substring(0, tmpCaption.Length - 1) == sOldCaption)
				{
					if (int.TryParse(tmpCaption.Substring(tmpCaption.Length - 1), out N) && N > iN)
						iN = N;
				}
			}

			//得到最大的新标签1、2、3、4
			if (iN == 0)
				return sOldCaption;

			return (sOldCaption + (iN + 1).ToString());

		}


        #endregion


		/// <summary>
		/// Tool buttons are refreshed whenever a control is added to or removed from the MDI
		/// client.
		/// </summary>
		private void MDIClient_ControlAdded(object sender, ControlEventArgs e)
		{
			SetToolButtons();
		}


		private void MDIClient_ControlRemoved(object sender, ControlEventArgs e)
		{
			SetToolButtons();
		}

	}
}
