using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
	public partial class FrmI_EditReport : Form
	{
		/// <summary>
		/// Adding axGRDesigner before menuStrip1 lets the menu dock first, above the fill.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmI_EditReport));
			this.anotherSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.formatMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.alignTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMiddleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignBottomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.alignGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameWidthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameHightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameBothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sameGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.lSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceEquallyMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceIncraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceEquallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceIncreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceDecreaseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vSpaceRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.bringToFrontMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToBackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.objectLookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertyEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.layoutWindowLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.layoutWindowRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.commonViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.chineseInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.pageSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parameterCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.databaseQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fieldCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnCollectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnTitleLayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.StaticBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.memoBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fieldBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.summaryBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.systemBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.richtextBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shapeBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bsubReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.pageHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reportFooterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detailGridMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.gourpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.columnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parameterMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.repeatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.plasterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.autoResizetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildFieldMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildColumnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.axGRDesigner = new AxgrdesLib.AxGRDesigner();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).BeginInit();
			this.SuspendLayout();
			// 
			// anotherSaveMenuItem
			// 
			this.anotherSaveMenuItem.Name = "anotherSaveMenuItem";
			this.anotherSaveMenuItem.Size = new System.Drawing.Size(128, 22);
			this.anotherSaveMenuItem.Text = "ДцÈ¡Îª(&A)...";
			this.anotherSaveMenuItem.Click += new System.EventHandler(this.anotherSaveMenuItem_Click);
			// 
			// formatMenu
			// 
			this.formatMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignMenuItem,
            this.sameSizeMenuItem,
            this.toolStripSeparator13,
            this.lSpaceMenuItem,
            this.vSpaceMenuItem,
            this.toolStripSeparator14,
            this.bringToFrontMenu,
            this.sendToBackMenuItem});
			this.formatMenu.Name = "formatMenu";
			this.formatMenu.Size = new System.Drawing.Size(58, 21);
			this.formatMenu.Text = "¸ñʽ(&M)";
			// 
			// alignMenuItem
			// 
			this.alignMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignLeftMenuItem,
            this.alignCenterMenuItem,
            this.alignRightMenuItem,
            this.toolStripSeparator12,
            this.alignTopMenuItem,
            this.alignMiddleMenuItem,
            this.alignBottomMenuItem,
            this.toolStripSeparator11,
            this.alignGridMenuItem});
			this.alignMenuItem.Name = "alignMenuItem";
			this.alignMenuItem.Size = new System.Drawing.Size(151, 22);
			this.alignMenuItem.Text = "Ë®×¼¶ÔÆë(&F)";
			// 
			// alignLeftMenuItem
			// 
			this.alignLeftMenuItem.Name = "alignLeftMenuItem";
			this.alignLeftMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignLeftMenuItem.Text = "¶Ô¶¼×ó¶ÔÆë(&L)";
			this.alignLeftMenuItem.Click += new System.EventHandler(this.alignLeftMenuItem_Click);
			// 
			// alignCenterMenuItem
			// 
			this.alignCenterMenuItem.Name = "alignCenterMenuItem";
			this.alignCenterMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignCenterMenuItem.Text = "¾ÓÖж¼¶ÔÆë(&C)";
			this.alignCenterMenuItem.Click += new System.EventHandler(this.alignCenterMenuItem_Click);
			// 
			// alignRightMenuItem
			// 
			this.alignRightMenuItem.Name = "alignRightMenuItem";
			this.alignRightMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignRightMenuItem.Text = "¶Ô¶¼ÓÒ¶ÔÆë(&R)";
			this.alignRightMenuItem.Click += new System.EventHandler(this.alignRightMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(162, 6);
			// 
			// alignTopMenuItem
			// 
			this.alignTopMenuItem.Name = "alignTopMenuItem";
			this.alignTopMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignTopMenuItem.Text = "Ê×Æð¶Ô¶¼ÉϱßÀë(&L)";
			this.alignTopMenuItem.Click += new System.EventHandler(this.alignTopMenuItem_Click);
			// 
			// alignMiddleMenuItem
			// 
			this.alignMiddleMenuItem.Name = "alignMiddleMenuItem";
			this.alignMiddleMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignMiddleMenuItem.Text = "¾ÓÖж¼ÉϱßÀë(&C)";
			this.alignMiddleMenuItem.Click += new System.EventHandler(this.alignMiddleMenuItem_Click);
			// 
			// alignBottomMenuItem
			// 
			this.alignBottomMenuItem.Name = "alignBottomMenuItem";
			this.alignBottomMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignBottomMenuItem.Text = "Ä©Î²¶Ô¶¼ÉϱßÀë(&R)";
			this.alignBottomMenuItem.Click += new System.EventHandler(this.alignBottomMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
			// 
			// alignGridMenuItem
			// 
			this.alignGridMenuItem.Name = "alignGridMenuItem";
			this.alignGridMenuItem.Size = new System.Drawing.Size(165, 22);
			this.alignGridMenuItem.Text = "¶Ô¶¼µ½¸ñÏß(&A)";
			this.alignGridMenuItem.Click += new System.EventHandler(this.alignGridMenuItem_Click);
			// 
			// sameSizeMenuItem
			// 
			this.sameSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sameWidthMenuItem,
            this.sameHightMenuItem,
            this.sameBothMenuItem,
            this.sameGridMenuItem});
			this.sameSizeMenuItem.Name = "sameSizeMenuItem";
			this.sameSizeMenuItem.Size = new System.Drawing.Size(151, 22);
			this.sameSizeMenuItem.Text = "ͬһ´óС(&S)";
			// 
			// sameWidthMenuItem
			// 
			this.sameWidthMenuItem.Name = "sameWidthMenuItem";
			this.sameWidthMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameWidthMenuItem.Text = "¶Ô¶¼¿í¶È(&W)";
			this.sameWidthMenuItem.Click += new System.EventHandler(this.sameWidthMenuItem_Click);
			// 
			// sameHightMenuItem
			// 
			this.sameHightMenuItem.Name = "sameHightMenuItem";
			this.sameHightMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameHightMenuItem.Text = "¶Ô¶¼¸ß¶È(&H)";
			this.sameHightMenuItem.Click += new System.EventHandler(this.sameHightMenuItem_Click);
			// 
			// sameBothMenuItem
			// 
			this.sameBothMenuItem.Name = "sameBothMenuItem";
			this.sameBothMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameBothMenuItem.Text = "¶Ô¶¼¿í¶È³¤¶È(&B)";
			this.sameBothMenuItem.Click += new System.EventHandler(this.sameBothMenuItem_Click);
			// 
			// sameGridMenuItem
			// 
			this.sameGridMenuItem.Name = "sameGridMenuItem";
			this.sameGridMenuItem.Size = new System.Drawing.Size(177, 22);
			this.sameGridMenuItem.Text = "°´¸ñ¶ÔÆë´óС(&A)";
			this.sameGridMenuItem.Click += new System.EventHandler(this.sameGridMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(148, 6);
			// 
			// lSpaceMenuItem
			// 
			this.lSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSpaceEquallyMenu,
            this.lSpaceIncraseMenuItem,
            this.lSpaceDecreaseMenuItem,
            this.lSpaceRemoveMenuItem});
			this.lSpaceMenuItem.Name = "lSpaceMenuItem";
			this.lSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
			this.lSpaceMenuItem.Text = "Ë®Æ½¼ä¾à(&H)";
			// 
			// lSpaceEquallyMenu
			// 
			this.lSpaceEquallyMenu.Name = "lSpaceEquallyMenu";
			this.lSpaceEquallyMenu.Size = new System.Drawing.Size(139, 22);
			this.lSpaceEquallyMenu.Text = "ÓàÏ¼ÏàµÈ(&I)";
			this.lSpaceEquallyMenu.Click += new System.EventHandler(this.lSpaceEquallyMenu_Click);
			// 
			// lSpaceIncraseMenuItem
			// 
			this.lSpaceIncraseMenuItem.Name = "lSpaceIncraseMenuItem";
			this.lSpaceIncraseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.lSpaceIncraseMenuItem.Text = "ÔöÇ¿¼ä¾à(&C)";
			this.lSpaceIncraseMenuItem.Click += new System.EventHandler(this.lSpaceIncraseMenuItem_Click);
			// 
			// lSpaceDecreaseMenuItem
			// 
			this.lSpaceDecreaseMenuItem.Name = "lSpaceDecreaseMenuItem";
			this.lSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.lSpaceDecreaseMenuItem.Text = "¼õСˮƽ¼ä¾à(&D)";
			this.lSpaceDecreaseMenuItem.Click += new System.EventHandler(this.lSpaceDecreaseMenuItem_Click);
			// 
			// lSpaceRemoveMenuItem
			// 
			this.lSpaceRemoveMenuItem.Name = "lSpaceRemoveMenuItem";
			this.lSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
			this.lSpaceRemoveMenuItem.Text = "ɾ³ýˮƽ¼ä¾à(&H)";
			this.lSpaceRemoveMenuItem.Click += new System.EventHandler(this.lSpaceRemoveMenuItem_Click);
			// 
			// vSpaceMenuItem
			// 
			this.vSpaceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vSpaceEquallyMenuItem,
            this.vSpaceIncreaseMenuItem,
            this.vSpaceDecreaseMenuItem,
            this.vSpaceRemoveMenuItem});
			this.vSpaceMenuItem.Name = "vSpaceMenuItem";
			this.vSpaceMenuItem.Size = new System.Drawing.Size(151, 22);
			this.vSpaceMenuItem.Text = "´¹Ö±¼ä¾à(&V)";
			// 
			// vSpaceEquallyMenuItem
			// 
			this.vSpaceEquallyMenuItem.Name = "vSpaceEquallyMenuItem";
			this.vSpaceEquallyMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceEquallyMenuItem.Text = "ÓàÏ¼ÏàµÈ(&I)";
			this.vSpaceEquallyMenuItem.Click += new System.EventHandler(this.vSpaceEquallyMenuItem_Click);
			// 
			// vSpaceIncreaseMenuItem
			// 
			this.vSpaceIncreaseMenuItem.Name = "vSpaceIncreaseMenuItem";
			this.vSpaceIncreaseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceIncreaseMenuItem.Text = "ÔöÇ¿¼ä¾à(&C)";
			this.vSpaceIncreaseMenuItem.Click += new System.EventHandler(this.vSpaceIncreaseMenuItem_Click);
			// 
			// vSpaceDecreaseMenuItem
			// 
			this.vSpaceDecreaseMenuItem.Name = "vSpaceDecreaseMenuItem";
			this.vSpaceDecreaseMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceDecreaseMenuItem.Text = "¼õСˮƽ¼ä¾à(&D)";
			this.vSpaceDecreaseMenuItem.Click += new System.EventHandler(this.vSpaceDecreaseMenuItem_Click);
			// 
			// vSpaceRemoveMenuItem
			// 
			this.vSpaceRemoveMenuItem.Name = "vSpaceRemoveMenuItem";
			this.vSpaceRemoveMenuItem.Size = new System.Drawing.Size(139, 22);
			this.vSpaceRemoveMenuItem.Text = "ɾ³ýˮƽ¼ä¾à(&H)";
			this.vSpaceRemoveMenuItem.Click += new System.EventHandler(this.vSpaceRemoveMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(148, 6);
			// 
			// bringToFrontMenu
			// 
			this.bringToFrontMenu.Name = "bringToFrontMenu";
			this.bringToFrontMenu.Size = new System.Drawing.Size(151, 22);
			this.bringToFrontMenu.Text = "ÖÃÓÚ¶¥²ã(&A)";
			this.bringToFrontMenu.Click += new System.EventHandler(this.bringToFrontMenu_Click);
			// 
			// sendToBackMenuItem
			// 
			this.sendToBackMenuItem.Name = "sendToBackMenuItem";
			this.sendToBackMenuItem.Size = new System.Drawing.Size(151, 22);
			this.sendToBackMenuItem.Text = "ÖÃÓÚµ×²ã(&B)";
			this.sendToBackMenuItem.Click += new System.EventHandler(this.sendToBackMenuItem_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarMenuItem,
            this.statusMenuItem,
            this.toolStripSeparator4,
            this.objectLookMenuItem,
            this.propertyEditMenuItem,
            this.toolStripSeparator5,
            this.layoutWindowLeftMenuItem,
            this.layoutWindowRightMenuItem,
            this.toolStripSeparator6,
            this.commonViewMenuItem,
            this.pageViewMenuItem,
            this.toolStripSeparator7,
            this.chineseInterfaceMenuItem,
            this.englishInterfaceMenuItem});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Size = new System.Drawing.Size(60, 21);
			this.viewMenu.Text = "ÊÓͼ(&V)";
			// 
			// toolbarMenuItem
			// 
			this.toolbarMenuItem.Checked = true;
			this.toolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolbarMenuItem.Name = "toolbarMenuItem";
			this.toolbarMenuItem.Size = new System.Drawing.Size(188, 22);
			this.toolbarMenuItem.Text = "¹¤¾ßÌõ(&T)";
			this.toolbarMenuItem.Click += new System.EventHandler(this.toolbarMenuItem_Click);
			// 
			// statusMenuItem
			// 
			this.statusMenuItem.Name = "statusMenuItem";
			this.statusMenuItem.Size = new System.Drawing.Size(188, 22);
			this.statusMenuItem.Text = "״̬À¸(&S)";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
			// 
			// objectLookMenuItem
			// 
			this.objectLookMenuItem.Checked = true;
			this.objectLookMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.objectLookMenuItem.Name = "objectLookMenuItem";
			this.objectLookMenuItem.Size = new System.Drawing.Size(188, 22);
			this.objectLookMenuItem.Text = "¶ÔÏó²é¿´ÇøÓò(&O)";
			this.objectLookMenuItem.Click += new System.EventHandler(this.objectLookMenuItem_Click);
			// 
			// propertyEditMenuItem
			// 
			this.propertyEditMenuItem.Checked = true;
			this.propertyEditMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.propertyEditMenuItem.Name = "propertyEditMenuItem";
			this.propertyEditMenuItem.Size = new System.Drawing.Size(188, 22);
			this.propertyEditMenuItem.Text = "²¼¾à´°¿Ú(&P)";
			this.propertyEditMenuItem.Click += new System.EventHandler(this.propertyEditMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
			// 
			// layoutWindowLeftMenuItem
			// 
			this.layoutWindowLeftMenuItem.Name = "layoutWindowLeftMenuItem";
			this.layoutWindowLeftMenuItem.Size = new System.Drawing.Size(188, 22);
			this.layoutWindowLeftMenuItem.Text = "²¼¾ÖÔÚ×ó±ß(&L)";
			this.layoutWindowLeftMenuItem.Click += new System.EventHandler(this.layoutWindowLeftMenuItem_Click);
			// 
			// layoutWindowRightMenuItem
			// 
			this.layoutWindowRightMenuItem.Name = "layoutWindowRightMenuItem";
			this.layoutWindowRightMenuItem.Size = new System.Drawing.Size(188, 22);
			this.layoutWindowRightMenuItem.Text = "²¼¾ÖÔÚÓұߣ¨ÍƼöʹÓã©(&R)";
			this.layoutWindowRightMenuItem.Click += new System.EventHandler(this.layoutWindowRightMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
			// 
			// commonViewMenuItem
			// 
			this.commonViewMenuItem.Name = "commonViewMenuItem";
			this.commonViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.commonViewMenuItem.Size = new System.Drawing.Size(188, 22);
			this.commonViewMenuItem.Text = "ͨÓÃÄ£Ê½²é¿´(&M)";
			this.commonViewMenuItem.Click += new System.EventHandler(this.commonViewMenuItem_Click);
			// 
			// pageViewMenuItem
			// 
			this.pageViewMenuItem.Name = "pageViewMenuItem";
			this.pageViewMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.pageViewMenuItem.Size = new System.Drawing.Size(188, 22);
			this.pageViewMenuItem.Text = "Ò³ÃæÄ£Ê½²é¿´(&P)";
			this.pageViewMenuItem.Click += new System.EventHandler(this.pageViewMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
			// 
			// chineseInterfaceMenuItem
			// 
			this.chineseInterfaceMenuItem.Name = "chineseInterfaceMenuItem";
			this.chineseInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.chineseInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
			this.chineseInterfaceMenuItem.Text = "ÖÐÎÄÃæ°å(&O)";
			this.chineseInterfaceMenuItem.Click += new System.EventHandler(this.chineseInterfaceMenuItem_Click);
			// 
			// englishInterfaceMenuItem
			// 
			this.englishInterfaceMenuItem.Name = "englishInterfaceMenuItem";
			this.englishInterfaceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.englishInterfaceMenuItem.Size = new System.Drawing.Size(188, 22);
			this.englishInterfaceMenuItem.Text = "Ó¢ÎÄÃæ°å(&E)";
			this.englishInterfaceMenuItem.Click += new System.EventHandler(this.englishInterfaceMenuItem_Click);
			// 
			// reportMenu
			// 
			this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetMenuItem,
            this.parameterCollectionMenuItem,
            this.toolStripSeparator8,
            this.databaseQueryMenuItem,
            this.fieldCollectionMenuItem,
            this.groupCollectionMenuItem,
            this.columnCollectionMenuItem,
            this.columnTitleLayoutMenuItem,
            this.打印机设置ToolStripMenuItem});
			this.reportMenu.Name = "reportMenu";
			this.reportMenu.Size = new System.Drawing.Size(60, 21);
			this.reportMenu.Text = "±¨±í(&T)";
			// 
			// pageSetMenuItem
			// 
			this.pageSetMenuItem.Name = "pageSetMenuItem";
			this.pageSetMenuItem.Size = new System.Drawing.Size(163, 22);
			this.pageSetMenuItem.Text = "Ò³Éè¼Æ(&P)...";
			this.pageSetMenuItem.Click += new System.EventHandler(this.pageSetMenuItem_Click);
			// 
			// parameterCollectionMenuItem
			// 
			this.parameterCollectionMenuItem.Name = "parameterCollectionMenuItem";
			this.parameterCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.parameterCollectionMenuItem.Text = "±¨±í²ÎÊýÉèÖÃ";
			this.parameterCollectionMenuItem.Click += new System.EventHandler(this.parameterCollectionMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(160, 6);
			// 
			// databaseQueryMenuItem
			// 
			this.databaseQueryMenuItem.Name = "databaseQueryMenuItem";
			this.databaseQueryMenuItem.Size = new System.Drawing.Size(163, 22);
			this.databaseQueryMenuItem.Text = "Êý¾Ý²éѯÉèÖÃ";
			this.databaseQueryMenuItem.Click += new System.EventHandler(this.databaseQueryMenuItem_Click);
			// 
			// fieldCollectionMenuItem
			// 
			this.fieldCollectionMenuItem.Name = "fieldCollectionMenuItem";
			this.fieldCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.fieldCollectionMenuItem.Text = "×Ö¶Î¼¯ºÏÉèÖÃ";
			this.fieldCollectionMenuItem.Click += new System.EventHandler(this.fieldCollectionMenuItem_Click);
			// 
			// groupCollectionMenuItem
			// 
			this.groupCollectionMenuItem.Name = "groupCollectionMenuItem";
			this.groupCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.groupCollectionMenuItem.Text = "×Ö¶Î·Ö×éÉèÖÃ(&G)";
			this.groupCollectionMenuItem.Click += new System.EventHandler(this.groupCollectionMenuItem_Click);
			// 
			// columnCollectionMenuItem
			// 
			this.columnCollectionMenuItem.Name = "columnCollectionMenuItem";
			this.columnCollectionMenuItem.Size = new System.Drawing.Size(163, 22);
			this.columnCollectionMenuItem.Text = "Áнṹ×Ö¶ÎÉèÖÃ";
			this.columnCollectionMenuItem.Click += new System.EventHandler(this.columnCollectionMenuItem_Click);
			// 
			// columnTitleLayoutMenuItem
			// 
			this.columnTitleLayoutMenuItem.Name = "columnTitleLayoutMenuItem";
			this.columnTitleLayoutMenuItem.Size = new System.Drawing.Size(163, 22);
			this.columnTitleLayoutMenuItem.Text = "ϸ½Ú²¼¾ÖÉèÖÃ";
			this.columnTitleLayoutMenuItem.Click += new System.EventHandler(this.columnTitleLayoutMenuItem_Click);
			// 
			// 打印机设置ToolStripMenuItem
			// 
			this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
			this.打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.打印机设置ToolStripMenuItem.Text = "´òÓ¡»úÉèÖÃ";
			this.打印机设置ToolStripMenuItem.Click += new System.EventHandler(this.打印机设置ToolStripMenuItem_Click);
			// 
			// insertMenu
			// 
			this.insertMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StaticBoxMenuItem,
            this.memoBoxMenuItem,
            this.fieldBoxMenuItem,
            this.summaryBoxMenuItem,
            this.systemBoxMenuItem,
            this.richtextBoxMenuItem,
            this.shapeBoxMenuItem,
            this.lineMenuItem,
            this.pictureBoxMenuItem,
            this.chartMenuItem,
            this.bsubReportMenuItem,
            this.toolStripSeparator9,
            this.pageHeaderMenuItem,
            this.pageFooterMenuItem,
            this.reportHeaderMenuItem,
            this.reportFooterMenuItem,
            this.detailGridMenuItem,
            this.toolStripSeparator10,
            this.gourpMenuItem,
            this.columnMenuItem,
            this.FieldMenuItem,
            this.parameterMenuItem1});
			this.insertMenu.Name = "insertMenu";
			this.insertMenu.Size = new System.Drawing.Size(56, 21);
			this.insertMenu.Text = "²åÈë(&I)";
			// 
			// StaticBoxMenuItem
			// 
			this.StaticBoxMenuItem.Name = "StaticBoxMenuItem";
			this.StaticBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.StaticBoxMenuItem.Text = "¾²Ì¬ÎÄ±¾(&S)";
			this.StaticBoxMenuItem.Click += new System.EventHandler(this.StaticBoxMenuItem_Click);
			// 
			// memoBoxMenuItem
			// 
			this.memoBoxMenuItem.Name = "memoBoxMenuItem";
			this.memoBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.memoBoxMenuItem.Text = "¶à¼¶×é¿òÐÍ(&B)";
			this.memoBoxMenuItem.Click += new System.EventHandler(this.memoBoxMenuItem_Click);
			// 
			// fieldBoxMenuItem
			// 
			this.fieldBoxMenuItem.Name = "fieldBoxMenuItem";
			this.fieldBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.fieldBoxMenuItem.Text = "ÐÐ±íסÎļþ(&F)";
			this.fieldBoxMenuItem.Click += new System.EventHandler(this.fieldBoxMenuItem_Click);
			// 
			// summaryBoxMenuItem
			// 
			this.summaryBoxMenuItem.Name = "summaryBoxMenuItem";
			this.summaryBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.summaryBoxMenuItem.Text = "ͳ¼Æ¿òÐÍ(&U)";
			this.summaryBoxMenuItem.Click += new System.EventHandler(this.summaryBoxMenuItem_Click);
			// 
			// systemBoxMenuItem
			// 
			this.systemBoxMenuItem.Name = "systemBoxMenuItem";
			this.systemBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.systemBoxMenuItem.Text = "ϵͳÒýÓÃw£¨&Y£©";
			this.systemBoxMenuItem.Click += new System.EventHandler(this.systemBoxMenuItem_Click);
			// 
			// richtextBoxMenuItem
			// 
			this.richtextBoxMenuItem.Name = "richtextBoxMenuItem";
			this.richtextBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.richtextBoxMenuItem.Text = "¸»ÎıståÐÍ(&R)";
			this.richtextBoxMenuItem.Click += new System.EventHandler(this.richtextBoxMenuItem_Click);
			// 
			// shapeBoxMenuItem
			// 
			this.shapeBoxMenuItem.Name = "shapeBoxMenuItem";
			this.shapeBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.shapeBoxMenuItem.Text = "ͼÐοòÐÍ(&P)";
			this.shapeBoxMenuItem.Click += new System.EventHandler(this.shapeBoxMenuItem_Click);
			// 
			// lineMenuItem
			// 
			this.lineMenuItem.Name = "lineMenuItem";
			this.lineMenuItem.Size = new System.Drawing.Size(152, 22);
			this.lineMenuItem.Text = "ÏßÐÍ¿òÐÍ(&L)";
			this.lineMenuItem.Click += new System.EventHandler(this.lineMenuItem_Click);
			// 
			// pictureBoxMenuItem
			// 
			this.pictureBoxMenuItem.Name = "pictureBoxMenuItem";
			this.pictureBoxMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pictureBoxMenuItem.Text = "ͼÏñ(&P)";
			this.pictureBoxMenuItem.Click += new System.EventHandler(this.pictureBoxMenuItem_Click);
			// 
			// chartMenuItem
			// 
			this.chartMenuItem.Name = "chartMenuItem";
			this.chartMenuItem.Size = new System.Drawing.Size(152, 22);
			this.chartMenuItem.Text = "Í³¼Æͼ(&C)";
			this.chartMenuItem.Click += new System.EventHandler(this.chartMenuItem_Click);
			// 
			// bsubReportMenuItem
			// 
			this.bsubReportMenuItem.Name = "bsubReportMenuItem";
			this.bsubReportMenuItem.Size = new System.Drawing.Size(152, 22);
			this.bsubReportMenuItem.Text = "ÏÂÏÈ±¨±í(&B)";
			this.bsubReportMenuItem.Click += new System.EventHandler(this.bsubReportMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(149, 6);
			// 
			// pageHeaderMenuItem
			// 
			this.pageHeaderMenuItem.Name = "pageHeaderMenuItem";
			this.pageHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pageHeaderMenuItem.Text = "Ò³Í·(&H)";
			this.pageHeaderMenuItem.Click += new System.EventHandler(this.pageHeaderMenuItem_Click);
			// 
			// pageFooterMenuItem
			// 
			this.pageFooterMenuItem.Name = "pageFooterMenuItem";
			this.pageFooterMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pageFooterMenuItem.Text = "Ò³½Å(&F)";
			this.pageFooterMenuItem.Click += new System.EventHandler(this.pageFooterMenuItem_Click);
			// 
			// reportHeaderMenuItem
			// 
			this.reportHeaderMenuItem.Name = "reportHeaderMenuItem";
			this.reportHeaderMenuItem.Size = new System.Drawing.Size(152, 22);
			this.reportHeaderMenuItem.Text = "±¨Í·(&E)";
			this.reportHeaderMenuItem.Click += new System.EventHandler(this.reportHeaderMenuItem_Click);
			// 
			// reportFooterMenuItem
			// 
			this.reportFooterMenuItem.Name = "reportFooterMenuItem";
			this.reportFooterMenuItem.Size = new System.Drawing.Size(152, 22);
			this.reportFooterMenuItem.Text = "±¨½Å(&D)";
			this.reportFooterMenuItem.Click += new System.EventHandler(this.reportFooterMenuItem_Click);
			// 
			// detailGridMenuItem
			// 
			this.detailGridMenuItem.Name = "detailGridMenuItem";
			this.detailGridMenuItem.Size = new System.Drawing.Size(152, 22);
			this.detailGridMenuItem.Text = "Ã÷Ï¸±í(&Y)";
			this.detailGridMenuItem.Click += new System.EventHandler(this.detailGridMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
			// 
			// gourpMenuItem
			// 
			this.gourpMenuItem.Name = "gourpMenuItem";
			this.gourpMenuItem.Size = new System.Drawing.Size(152, 22);
			this.gourpMenuItem.Text = "×Ö¶Î·Ö×é Í·/½Å(&E)";
			this.gourpMenuItem.Click += new System.EventHandler(this.gourpMenuItem_Click);
			// 
			// columnMenuItem
			// 
			this.columnMenuItem.Name = "columnMenuItem";
			this.columnMenuItem.Size = new System.Drawing.Size(152, 22);
			this.columnMenuItem.Text = "Áзּ¶(&O)";
			this.columnMenuItem.Click += new System.EventHandler(this.columnMenuItem_Click);
			// 
			// FieldMenuItem
			// 
			this.FieldMenuItem.Name = "FieldMenuItem";
			this.FieldMenuItem.Size = new System.Drawing.Size(152, 22);
			this.FieldMenuItem.Text = "×Ö¶Î (&U)";
			this.FieldMenuItem.Click += new System.EventHandler(this.FieldMenuItem_Click);
			// 
			// parameterMenuItem1
			// 
			this.parameterMenuItem1.Name = "parameterMenuItem1";
			this.parameterMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.parameterMenuItem1.Text = "²ÎÊý (&M)";
			this.parameterMenuItem1.Click += new System.EventHandler(this.parameterMenuItem1_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.reportMenu,
            this.insertMenu,
            this.formatMenu,
            this.HelpMenu});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(556, 25);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.anotherSaveMenuItem,
            this.toolStripSeparator1,
            this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(58, 21);
			this.fileMenu.Text = "ÎļþF";
			// 
			// newMenuItem
			// 
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.Size = new System.Drawing.Size(128, 22);
			this.newMenuItem.Text = "ÐÂ½¨(&N)";
			this.newMenuItem.Click += new System.EventHandler(this.newMenuItem_Click);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.Size = new System.Drawing.Size(128, 22);
			this.openMenuItem.Text = "´ò¿ª(&O)";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.Size = new System.Drawing.Size(128, 22);
			this.saveMenuItem.Text = "±£´æ(&S)";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new System.Drawing.Size(128, 22);
			this.exitMenuItem.Text = "Í˳ö(&X)";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// editMenu
			// 
			this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelMenuItem,
            this.repeatMenuItem,
            this.toolStripSeparator2,
            this.cutMenuItem,
            this.copyMenuItem,
            this.plasterMenuItem,
            this.deleteMenuItem,
            this.selectAllMenuItem,
            this.toolStripSeparator3,
            this.autoResizetMenuItem,
            this.buildFieldMenuItem,
            this.buildColumnMenuItem});
			this.editMenu.Name = "editMenu";
			this.editMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.editMenu.Size = new System.Drawing.Size(59, 21);
			this.editMenu.Text = "±à¼­(&E)";
			// 
			// cancelMenuItem
			// 
			this.cancelMenuItem.Name = "cancelMenuItem";
			this.cancelMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.cancelMenuItem.Size = new System.Drawing.Size(186, 22);
			this.cancelMenuItem.Text = "³·Ïû(&U)";
			this.cancelMenuItem.Click += new System.EventHandler(this.cancelMenuItem_Click);
			// 
			// repeatMenuItem
			// 
			this.repeatMenuItem.Name = "repeatMenuItem";
			this.repeatMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.repeatMenuItem.Size = new System.Drawing.Size(186, 22);
			this.repeatMenuItem.Text = "Ö´ÐÐ(&R)";
			this.repeatMenuItem.Click += new System.EventHandler(this.repeatMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
			// 
			// cutMenuItem
			// 
			this.cutMenuItem.Name = "cutMenuItem";
			this.cutMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.cutMenuItem.Size = new System.Drawing.Size(186, 22);
			this.cutMenuItem.Text = "¼ôÇÐ(&T)";
			this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
			// 
			// copyMenuItem
			// 
			this.copyMenuItem.Name = "copyMenuItem";
			this.copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.copyMenuItem.Size = new System.Drawing.Size(186, 22);
			this.copyMenuItem.Text = "¸´ÖÆ(&C)";
			this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
			// 
			// plasterMenuItem
			// 
			this.plasterMenuItem.Name = "plasterMenuItem";
			this.plasterMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.plasterMenuItem.Size = new System.Drawing.Size(186, 22);
			this.plasterMenuItem.Text = "ÕªÌù(&P)";
			this.plasterMenuItem.Click += new System.EventHandler(this.plasterMenuItem_Click);
			// 
			// deleteMenuItem
			// 
			this.deleteMenuItem.Name = "deleteMenuItem";
			this.deleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.deleteMenuItem.Size = new System.Drawing.Size(186, 22);
			this.deleteMenuItem.Text = "ɾ³ý(&D)";
			this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
			// 
			// selectAllMenuItem
			// 
			this.selectAllMenuItem.Name = "selectAllMenuItem";
			this.selectAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.selectAllMenuItem.Size = new System.Drawing.Size(186, 22);
			this.selectAllMenuItem.Text = "È«Ñ¡(&S)";
			this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
			// 
			// autoResizetMenuItem
			// 
			this.autoResizetMenuItem.Name = "autoResizetMenuItem";
			this.autoResizetMenuItem.Size = new System.Drawing.Size(186, 22);
			this.autoResizetMenuItem.Text = "×Ô¶¯»Ö¸´¸ñʽ(&R)";
			this.autoResizetMenuItem.Click += new System.EventHandler(this.autoResizetMenuItem_Click);
			// 
			// buildFieldMenuItem
			// 
			this.buildFieldMenuItem.Name = "buildFieldMenuItem";
			this.buildFieldMenuItem.Size = new System.Drawing.Size(186, 22);
			this.buildFieldMenuItem.Text = "¹¹½¨×Ö¶Î£¨&F£©...";
			this.buildFieldMenuItem.Click += new System.EventHandler(this.buildFieldMenuItem_Click);
			// 
			// buildColumnMenuItem
			// 
			this.buildColumnMenuItem.Name = "buildColumnMenuItem";
			this.buildColumnMenuItem.Size = new System.Drawing.Size(186, 22);
			this.buildColumnMenuItem.Text = "½¨Á¢Áгɷ֨&C£©...";
			this.buildColumnMenuItem.Click += new System.EventHandler(this.buildColumnMenuItem_Click);
			// 
			// HelpMenu
			// 
			this.HelpMenu.Name = "HelpMenu";
			this.HelpMenu.Size = new System.Drawing.Size(61, 21);
			this.HelpMenu.Text = "帮助(&H)";
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog";
			// 
			// axGRDesigner
			// 
			this.axGRDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axGRDesigner.Enabled = true;
			this.axGRDesigner.Location = new System.Drawing.Point(0, 25);
			this.axGRDesigner.Name = "axGRDesigner";
			this.axGRDesigner.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGRDesigner.OcxState")));
			this.axGRDesigner.Size = new System.Drawing.Size(556, 393);
			this.axGRDesigner.TabIndex = 1;
			// 
			// FrmI_EditReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 418);
			this.Controls.Add(this.axGRDesigner);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.MinimizeBox = false;
			this.Name = "FrmI_EditReport";
			this.Text = "报表设计器";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmI_EditReport_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmI_EditReport_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.axGRDesigner)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
