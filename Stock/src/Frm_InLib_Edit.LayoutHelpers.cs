namespace Stock
{
   public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
   {
      #region Runtime.CompilerServices
      /// <summary>
      /// Every helper in this region takes its targets as System.Object and casts them inside. A
      /// wrong type therefore fails only at run time, with InvalidCastException, and a null target
      /// fails with NullReferenceException when the member is touched. NoInlining keeps each helper
      /// a separate call that the JIT never folds into its caller, so a failed cast shows up under
      /// the helper's own frame.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetTabIndex(System.Object e,int o) { ((System.Windows.Forms.Control)e).TabIndex=o; }
      /// <summary>
      /// A null o passes the string cast, so null reaches the Text setter as is. Any other
      /// non-string value throws before the control is changed.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetText(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).Text=((System.String)o); }
      /// <summary>
      /// Returns the live ControlCollection typed as object. AddControl expects exactly this value
      /// as its first argument, not the parent control.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetControls(System.Object e) { return ((System.Windows.Forms.Control)e).Controls; }
      /// <summary>
      /// The first argument must come from GetControls. Passing the parent control itself fails the
      /// ControlCollection cast.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddControl(System.Object e,System.Object o) { ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)o); }
      /// <summary>
      /// Dock and Anchor exclude each other in WinForms, because setting one resets the other.
      /// Whichever of SetDock and SetAnchor runs last on a control decides its layout.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetDock(System.Object e,System.Windows.Forms.DockStyle o) { ((System.Windows.Forms.Control)e).Dock=o; }
      /// <summary>
      /// Hands the integer on unchanged and returns whatever that call yields. Nothing here checks
      /// the value or catches what the call throws.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static string GetString(System.Int32 e) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e); }
      /// <summary>
      /// Name is the key that Controls.Find and the string indexer of a ControlCollection match on.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetName(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).Name=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetAccessibleRole(System.Object e,System.Windows.Forms.AccessibleRole o) { ((System.Windows.Forms.Control)e).AccessibleRole=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetAnchor(System.Object e,System.Windows.Forms.AnchorStyles o) { ((System.Windows.Forms.Control)e).Anchor=o; }
      /// <summary>
      /// ColorTable exists only on ButtonX, so the cast rejects every other control, plain WinForms
      /// buttons included.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetButtonColorTable(System.Object e,DevComponents.DotNetBar.eButtonColor o) { ((DevComponents.DotNetBar.ButtonX)e).ColorTable=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetFont(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).Font=((System.Drawing.Font)o); }
      /// <summary>
      /// Each call adds one more subscription. Running the same setup twice makes the handler fire
      /// twice per click.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddClickHandler(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).Click+=((System.EventHandler)o); }
      /// <summary>
      /// Control.BackColor throws ArgumentException for Transparent unless the control enables
      /// transparent back colors. Pair this value with SetBackColor only for such controls.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Color GetTransparentColor() { return System.Drawing.Color.Transparent; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetBackColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.Control)e).BackColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetVisible(System.Object e,System.Boolean o) { ((System.Windows.Forms.Control)e).Visible=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonGrid(System.Object e,System.Object o) { ((Frame.MyControls.dgvToolButton)e).dgv_Using=((System.Windows.Forms.DataGridView)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonExcelCaption(System.Object e,System.Object o) { ((Frame.MyControls.dgvToolButton)e).ExcelCaption=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonExcelAndPrint(System.Object e,System.Boolean o) { ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonMenuLocation(System.Object e,System.Windows.Forms.ToolStripDropDownDirection o) { ((Frame.MyControls.dgvToolButton)e).menuLocation=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonHiddenColumns(System.Object e,System.Object o) { ((Frame.MyControls.dgvToolButton)e).NoShowColumns=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonEndText(System.Object e,System.Object o) { ((Frame.MyControls.dgvToolButton)e).TheEndText=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolButtonHeaderText(System.Object e,System.Object o) { ((Frame.MyControls.dgvToolButton)e).TheHeaderText=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetAllowDrop(System.Object e,System.Boolean o) { ((System.Windows.Forms.Control)e).AllowDrop=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetAllowUserToOrderColumns(System.Object e,System.Boolean o) { ((System.Windows.Forms.DataGridView)e).AllowUserToOrderColumns=o; }
      /// <summary>
      /// BackgroundColor paints only the grid area not covered by cells. Cell colours come from the
      /// cell style setters below.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetGridBackgroundColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.DataGridView)e).BackgroundColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetClipboardCopyMode(System.Object e,System.Windows.Forms.DataGridViewClipboardCopyMode o) { ((System.Windows.Forms.DataGridView)e).ClipboardCopyMode=o; }
      /// <summary>
      /// The cell style helpers act on the DataGridViewCellStyle they are given, not on a grid.
      /// SetColumnHeadersDefaultCellStyle, SetDefaultCellStyle and SetRowHeadersDefaultCellStyle
      /// take that style as their second argument.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleAlignment(System.Object e,System.Windows.Forms.DataGridViewContentAlignment o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Color GetWhiteSmokeColor() { return System.Drawing.Color.WhiteSmoke; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleBackColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).BackColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleFont(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridViewCellStyle)e).Font=((System.Drawing.Font)o); }
      /// <summary>
      /// SystemColors follow the user's colour scheme. These getters therefore give theme-dependent
      /// values, not fixed RGB values.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Color GetWindowTextColor() { return System.Drawing.SystemColors.WindowText; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleForeColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Color GetHighlightColor() { return System.Drawing.SystemColors.Highlight; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleSelectionBackColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Color GetHighlightTextColor() { return System.Drawing.SystemColors.HighlightText; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleSelectionForeColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetCellStyleWrapMode(System.Object e,System.Windows.Forms.DataGridViewTriState o) { ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetColumnHeadersDefaultCellStyle(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle=((System.Windows.Forms.DataGridViewCellStyle)o); }
      /// <summary>
      /// DataGridView accepts a header height only from 4 to 32768 and throws
      /// ArgumentOutOfRangeException outside that range. While the height size mode is AutoSize,
      /// the grid recalculates the height itself. A value set here holds only under EnableResizing
      /// or DisableResizing.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetColumnHeadersHeight(System.Object e,System.Int32 o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeight=o; }
      /// <summary>
      /// Order matters: set the size mode before SetColumnHeadersHeight, or an AutoSize mode
      /// applied afterwards replaces the height just set.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetColumnHeadersHeightSizeMode(System.Object e,System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o) { ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode=o; }
      /// <summary>
      /// Returns the grid's column collection typed as object. AddGridColumns expects this value,
      /// not the grid.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetGridColumns(System.Object e) { return ((System.Windows.Forms.DataGridView)e).Columns; }
      /// <summary>
      /// AddRange needs a real DataGridViewColumn array. A List or any other collection fails the
      /// cast. Columns are added in array order.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddGridColumns(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetContextMenuStrip(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).ContextMenuStrip=((System.Windows.Forms.ContextMenuStrip)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Drawing.Color GetControlTextColor() { return System.Drawing.SystemColors.ControlText; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetDefaultCellStyle(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).DefaultCellStyle=((System.Windows.Forms.DataGridViewCellStyle)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetEditMode(System.Object e,System.Windows.Forms.DataGridViewEditMode o) { ((System.Windows.Forms.DataGridView)e).EditMode=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetGridColor(System.Object e,System.Drawing.Color o) { ((System.Windows.Forms.DataGridView)e).GridColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetImeMode(System.Object e,System.Windows.Forms.ImeMode o) { ((System.Windows.Forms.Control)e).ImeMode=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetMultiSelect(System.Object e,System.Boolean o) { ((System.Windows.Forms.DataGridView)e).MultiSelect=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetRowHeadersDefaultCellStyle(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).RowHeadersDefaultCellStyle=((System.Windows.Forms.DataGridViewCellStyle)o); }
      /// <summary>
      /// The row header width is limited to 4 through 32768. A value outside that range throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetRowHeadersWidth(System.Object e,System.Int32 o) { ((System.Windows.Forms.DataGridView)e).RowHeadersWidth=o; }
      /// <summary>
      /// The template row is the model for rows the grid creates later. Changing it through
      /// SetRowHeight affects only rows added afterwards, and existing rows keep their height.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetRowTemplate(System.Object e) { return ((System.Windows.Forms.DataGridView)e).RowTemplate; }
      /// <summary>
      /// Casts to DataGridViewRow. In this region it is meant for the object returned by
      /// GetRowTemplate.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetRowHeight(System.Object e,System.Int32 o) { ((System.Windows.Forms.DataGridViewRow)e).Height=o; }
      /// <summary>
      /// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any column's
      /// SortMode is Automatic. The column sort modes must allow the chosen mode before this call.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetSelectionMode(System.Object e,System.Windows.Forms.DataGridViewSelectionMode o) { ((System.Windows.Forms.DataGridView)e).SelectionMode=o; }
      /// <summary>
      /// Like every Add*Handler helper here, this adds a subscription. Repeating the setup
      /// duplicates the handler.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellEndEditHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellEndEdit+=((System.Windows.Forms.DataGridViewCellEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellEnterHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellEnter+=((System.Windows.Forms.DataGridViewCellEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellLeaveHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellLeave+=((System.Windows.Forms.DataGridViewCellEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellMouseDownHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellMouseDown+=((System.Windows.Forms.DataGridViewCellMouseEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellMouseUpHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellMouseUp+=((System.Windows.Forms.DataGridViewCellMouseEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellValidatedHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellValidated+=((System.Windows.Forms.DataGridViewCellEventHandler)o); }
      /// <summary>
      /// A CellValidating handler can set Cancel to keep the user in the cell. In that case
      /// CellValidated and CellEndEdit for that cell do not follow.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellValidatingHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellValidating+=((System.Windows.Forms.DataGridViewCellValidatingEventHandler)o); }
      /// <summary>
      /// CellValueChanged also fires when code writes a cell value, not only on user edits.
      /// Handlers attached here run during programmatic fills as well.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCellValueChangedHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CellValueChanged+=((System.Windows.Forms.DataGridViewCellEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddColumnWidthChangedHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).ColumnWidthChanged+=((System.Windows.Forms.DataGridViewColumnEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddCurrentCellChangedHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).CurrentCellChanged+=((System.EventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddEditingControlShowingHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).EditingControlShowing+=((System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddScrollHandler(System.Object e,System.Object o) { ((System.Windows.Forms.DataGridView)e).Scroll+=((System.Windows.Forms.ScrollEventHandler)o); }
      /// <summary>
      /// Returns the live ToolStripItemCollection typed as object. AddToolStripItems expects this
      /// value, not the strip.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetToolStripItems(System.Object e) { return ((System.Windows.Forms.ToolStrip)e).Items; }
      /// <summary>
      /// AddRange needs a real ToolStripItem array. Items are appended in array order.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddToolStripItems(System.Object e,System.Object o) { ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])o); }
      /// <summary>
      /// The CancelEventArgs passed to Opening lets the handler set Cancel and keep the menu from
      /// showing.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddDropDownOpeningHandler(System.Object e,System.Object o) { ((System.Windows.Forms.ToolStripDropDown)e).Opening+=((System.ComponentModel.CancelEventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolStripItemName(System.Object e,System.Object o) { ((System.Windows.Forms.ToolStripItem)e).Name=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolStripItemSize(System.Object e,System.Drawing.Size o) { ((System.Windows.Forms.ToolStripItem)e).Size=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetToolStripItemText(System.Object e,System.Object o) { ((System.Windows.Forms.ToolStripItem)e).Text=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddToolStripItemClickHandler(System.Object e,System.Object o) { ((System.Windows.Forms.ToolStripItem)e).Click+=((System.EventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetPopupItemStyle(System.Object e,DevComponents.DotNetBar.eDotNetBarStyle o) { ((DevComponents.DotNetBar.PopupItemControl)e).Style=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetButtonTooltip(System.Object e,System.Object o) { ((DevComponents.DotNetBar.ButtonX)e).Tooltip=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetBalloonAntiAlias(System.Object e,System.Boolean o) { ((DevComponents.DotNetBar.BalloonTip)e).AntiAlias=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetBalloonInitialDelay(System.Object e,System.Int32 o) { ((DevComponents.DotNetBar.BalloonTip)e).InitialDelay=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetBalloonShowCloseButton(System.Object e,System.Boolean o) { ((DevComponents.DotNetBar.BalloonTip)e).ShowCloseButton=o; }
      /// <summary>
      /// ResourceManager.GetObject returns null for an unknown name. SetBackgroundImage then clears
      /// the image instead of failing. A resource that is not an Image fails the cast in
      /// SetBackgroundImage.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetResourceObject(System.Object e,System.Object o) { return ((System.Resources.ResourceManager)e).GetObject((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetBackgroundImage(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).BackgroundImage=((System.Drawing.Image)o); }
      /// <summary>
      /// The layout decides how BackgroundImage fills the control. It has no visible effect while
      /// the image is null.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetBackgroundImageLayout(System.Object e,System.Windows.Forms.ImageLayout o) { ((System.Windows.Forms.Control)e).BackgroundImageLayout=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddMouseLeaveHandler(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).MouseLeave+=((System.EventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxAllowDown(System.Object e,System.Boolean o) { ((Frame.TextNumBox)e).allowDown=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxAllowEnter(System.Object e,System.Boolean o) { ((Frame.TextNumBox)e).allowEnter=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxAllowNegative(System.Object e,System.Boolean o) { ((Frame.TextNumBox)e).AllowNegative=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxAllowUp(System.Object e,System.Boolean o) { ((Frame.TextNumBox)e).allowUp=o; }
      /// <summary>
      /// Returns the border style typed as object. SetElementStyleClass, SetElementStyleBackColor
      /// and SetElementStyleBorderBottom cast their target to ElementStyle, and this getter and
      /// GetBackgroundStyle supply such targets.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetTextBoxBorder(System.Object e) { return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetElementStyleClass(System.Object e,System.Object o) { ((DevComponents.DotNetBar.ElementStyle)e).Class=((System.String)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxDecimalPlaces(System.Object e,System.Int32 o) { ((Frame.TextNumBox)e).DecimalPlaces=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetFocusHighlightEnabled(System.Object e,System.Boolean o) { ((DevComponents.DotNetBar.Controls.TextBoxX)e).FocusHighlightEnabled=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxCharInputControl(System.Object e,Frame.TextNumBox.enum_字符输入控制 o) { ((Frame.TextNumBox)e).Input_字符输入控制=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetNumBoxInputType(System.Object e,Frame.TextNumBox.enumInputType o) { ((Frame.TextNumBox)e).InputType=o; }
      /// <summary>
      /// This helper casts to TextBoxBase, a wider type than the TextBoxX casts elsewhere. Any text
      /// box deriving from it works, and other controls throw. A negative MaxLength throws
      /// ArgumentOutOfRangeException.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetMaxLength(System.Object e,System.Int32 o) { ((System.Windows.Forms.TextBoxBase)e).MaxLength=o; }
      /// <summary>
      /// TextChanged fires when code sets Text as well, SetText included. A handler attached before
      /// the initial SetText call runs during setup.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddTextChangedHandler(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).TextChanged+=((System.EventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddKeyDownHandler(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).KeyDown+=((System.Windows.Forms.KeyEventHandler)o); }
      /// <summary>
      /// Leave fires when focus moves away from the control. Code that moves focus, for example by
      /// switching grid cells, triggers it too.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void AddLeaveHandler(System.Object e,System.Object o) { ((System.Windows.Forms.Control)e).Leave+=((System.EventHandler)o); }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetAutoSize(System.Object e,System.Boolean o) { ((System.Windows.Forms.Control)e).AutoSize=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetAllowEmptyState(System.Object e,System.Boolean o) { ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState=o; }
      /// <summary>
      /// Returns the background style typed as object, for the ElementStyle setters below. The cast
      /// accepts any VisualControlBase.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static System.Object GetBackgroundStyle(System.Object e) { return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetElementStyleBackColor(System.Object e,System.Drawing.Color o) { ((DevComponents.DotNetBar.ElementStyle)e).BackColor=o; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      internal static void SetElementStyleBorderBottom(System.Object e,DevComponents.DotNetBar.eStyleBorderType o) { ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom=o; }
      #endregion
   }
}
