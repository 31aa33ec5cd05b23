/*
 * A WinForms control for one filter-condition row, made of a name label, an operator combo box and
 * a value text box. Setting columnMsg fills the operator list and sets the value box's input type
 * from the column's data type. Setting is_OR hides the operator and value inputs. Pointing at the
 * label shows a delete glyph, and pressing its left 16 pixels removes the row from its parent and
 * disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
	public class MagicCond : UserControl {
		
		columnMsg _columnMsg;
		
		/// <summary>
		/// 內部的條件 要做什麼處理  OR  還是 AND
		/// </summary>
		bool _is_OR;

		#region 屬性 is_OR

		public columnMsg columnMsg {
			get {
				return this._columnMsg;
			}
			set {
				this._columnMsg = value;
				this.set控件數據類型();
			}
		}
		
		public bool is_OR {
			get {
				return this._is_OR;
			}
			set {
				this._is_OR = value;
				this.set控件_或狀態( this._is_OR );
			}
		}

		#endregion
		public MagicCond() {

			InitializeComponent();
			
			// Index 0 is 包含, the first of the ten designer items, until columnMsg replaces the
			// list.
			this.cb_符号.SelectedIndex = 0;

			return;
		}
		
		#region *  各種 set

		void set控件_或狀態( bool isOR ) {
			
			this.txt_条件值.Visible = !isOR;
			this.cb_符号.Visible = !isOR;
			
			// lb_盖住cb covers the combo's right 16 pixels (x 117 to 133), so it hides with the
			// combo.
			this.lb_盖住cb.Visible = !isOR;
			
			// Only the true case sets the label text, so setting false later leaves "條件" in place.
			if( isOR ) {
				this.lb_列名.Text = "條件";
			}
			
			return;
		}
		
		void set控件數據類型() {
			
			// Single, Double, Int32 and DateTime all get the same six comparisons. The "=" and
			// "<>" items here are the 数值 objects, not the string ones with the same text.
			if( this._columnMsg.data_Type == typeof( System.Single ) ) {
				
				this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
				
				this.cb_符号.Items.Clear();
				
				this.cb_符号.Items.AddRange( new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 } );
				
			} else if( this._columnMsg.data_Type == typeof( System.Double ) ) {
				
				this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
				
				this.cb_符号.Items.Clear();
				
				this.cb_符号.Items.AddRange( new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 } );
				
			} else if( this._columnMsg.data_Type == typeof( System.Int32 ) ) {
				
				this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
				
				this.cb_符号.Items.Clear();
				
				this.cb_符号.Items.AddRange( new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 } );
				
			} else if( this._columnMsg.data_Type == typeof( System.String ) ) {
				
				this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
				
				this.cb_符号.Items.Clear();
				
				this.cb_符号.Items.AddRange( new object[] { 包含, 等于, 开头, 不等于 } );
			} else if( this._columnMsg.data_Type == typeof( System.DateTime ) ) {
				
				// DateTime keeps unrestricted text input while offering the numeric operators.
				this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
				
				this.cb_符号.Items.Clear();
				
				this.cb_符号.Items.AddRange( new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 } );
			} else {
				
				// Any other data type ends with an empty operator list and an unchanged input
				// type.
				this.cb_符号.Items.Clear();
			}
			
			// The guard skips selection on an empty list, where index 0 would throw.
			if( 0 < this.cb_符号.Items.Count ) {
				this.cb_符号.SelectedIndex = 0;
			}
			
			return;
		}

		#endregion
		

		#region 點下面板 刪除

		void lb_列名_MouseEnter(object sender, EventArgs e) {
			
			this.btn_删除条件.Visible = true;
		}


		void lb_列名_MouseLeave(object sender, EventArgs e) {
			
			this.btn_删除条件.Visible = false;
		}

		void lb_列名_MouseDown(object sender, MouseEventArgs e) {
			
			// The delete glyph sits at x 3 with width 14, so presses within 16 pixels land on it.
			if( e.X <= 16 ) {
				
				this.Parent.Controls.Remove( this );
				
				this.Dispose();
			}
			
			return;
		}
		void lb_盖住cb_MouseDown(object sender, MouseEventArgs e) {
			
			//弹出
			this.cb_符号.DroppedDown = true;
			
			return;
		}

		#endregion


		#region 主页代码

		private System.ComponentModel.IContainer components;
		private DevComponents.Editors.ComboItem 等于;
		private DevComponents.Editors.ComboItem 大于;
		private DevComponents.Editors.ComboItem 小于;
		private DevComponents.Editors.ComboItem 包含;
		private DevComponents.Editors.ComboItem 大于等于;
		private DevComponents.Editors.ComboItem 小于等于;
		private DevComponents.Editors.ComboItem 不等于;
		private DevComponents.Editors.ComboItem 开头;
		public Frame.TextNumBox txt_条件值;
		public MyComboBox cb_符号;
		public DevComponents.DotNetBar.LabelX lb_列名;
		private System.Windows.Forms.Label btn_删除条件;
		private System.Windows.Forms.Label lb_盖住cb;
		public System.Windows.Forms.Panel panel_Fill;
		private DevComponents.Editors.ComboItem 等于_数值;
		private DevComponents.Editors.ComboItem 不等于_数值;

		// UserControl 重写 Dispose 清理组件列表。
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MagicCond ) );
			this.cb_符号 = new MyComboBox();
			this.等于 = new DevComponents.Editors.ComboItem();
			this.大于 = new DevComponents.Editors.ComboItem();
			this.小于 = new DevComponents.Editors.ComboItem();
			this.包含 = new DevComponents.Editors.ComboItem();
			this.大于等于 = new DevComponents.Editors.ComboItem();
			this.小于等于 = new DevComponents.Editors.ComboItem();
			this.不等于 = new DevComponents.Editors.ComboItem();
			this.开头 = new DevComponents.Editors.ComboItem();
			this.lb_列名 = new DevComponents.DotNetBar.LabelX();
			this.btn_删除条件 = new System.Windows.Forms.Label();
			this.lb_盖住cb = new System.Windows.Forms.Label();
			this.panel_Fill = new System.Windows.Forms.Panel();
			this.txt_条件值 = new Frame.TextNumBox();
			this.等于_数值 = new DevComponents.Editors.ComboItem();
			this.不等于_数值 = new DevComponents.Editors.ComboItem();
			this.panel_Fill.SuspendLayout();
			this.SuspendLayout();
			// 
			// cb_符号
			// 
			this.cb_符号.option = "";
			this.cb_符号.Add_Space = false;
			this.cb_符号.allowDown = false;
			this.cb_符号.allowEnter = false;
			this.cb_符号.allowUp = false;
			this.cb_符号.ContentType = EnumContentType.none;
			this.cb_符号.DisplayMember = "Ex1";
			this.cb_符号.Dock = System.Windows.Forms.DockStyle.Right;
			this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_符号.FormattingEnabled = true;
			this.cb_符号.ItemHeight = 17;
			this.cb_符号.Items.AddRange( new object[] { this.包含, this.等于, this.开头, this.不等于, this.等于_数值, this.大于, this.大于等于, this.小于, this.小于等于, this.不等于_数值 } );
			this.cb_符号.Location = new System.Drawing.Point(58, 0);
			this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
			this.cb_符号.MaxDropDownItems = 16;
			this.cb_符号.Name = "cb_符号";
			this.cb_符号.Size = new System.Drawing.Size(75, 23);
			this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cb_符号.TabIndex = 2;
			// 
			// 等于
			// 
			this.等于.Text = "=";
			// 
			// 大于
			// 
			this.大于.Text = ">";
			// 
			// 小于
			// 
			this.小于.Text = "<";
			// 
			// 包含
			// 
			this.包含.Text = "包含";
			// 
			// 大于等于
			// 
			this.大于等于.Text = ">=";
			// 
			// 小于等于
			// 
			this.小于等于.Text = "<=";
			// 
			// 不等于
			// 
			this.不等于.Text = "<>";
			// 
			// 开头
			// 
			this.开头.Text = "开头";
			// 
			// lb_列名
			// 
			this.lb_列名.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lb_列名.BackgroundStyle.Class = "";
			this.lb_列名.ForeColor = System.Drawing.Color.Black;
			this.lb_列名.Location = new System.Drawing.Point(0, 5);
			this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
			this.lb_列名.Name = "lb_列名";
			this.lb_列名.Size = new System.Drawing.Size(58, 15);
			this.lb_列名.TabIndex = 3;
			this.lb_列名.Text = "條件";
			this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
			this.lb_列名.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.lb_列名.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_列名_MouseDown);
			this.lb_列名.MouseEnter += new System.EventHandler(this.lb_列名_MouseEnter);
			this.lb_列名.MouseLeave += new System.EventHandler(this.lb_列名_MouseLeave);
			// 
			// btn_删除条件
			// 
			this.btn_删除条件.AutoSize = true;
			this.btn_删除条件.BackColor = System.Drawing.Color.Transparent;
			this.btn_删除条件.ForeColor = System.Drawing.Color.Red;
			this.btn_删除条件.Location = new System.Drawing.Point(3, 4);
			this.btn_删除条件.Name = "btn_删除条件";
			this.btn_删除条件.Size = new System.Drawing.Size(14, 14);
			this.btn_删除条件.Text = "删除条件";
			this.btn_删除条件.Image = ((System.Drawing.Image)(resources.GetObject( "btn_删除条件.Image" )));
			this.btn_删除条件.TabIndex = 4;
			this.btn_删除条件.Visible = false;
			// 
			// lb_盖住cb
			// 
			this.lb_盖住cb.BackColor = System.Drawing.Color.White;
			this.lb_盖住cb.ForeColor = System.Drawing.Color.Silver;
			this.lb_盖住cb.Location = new System.Drawing.Point(117, 1);
			this.lb_盖住cb.Name = "lb_盖住cb";
			this.lb_盖住cb.Size = new System.Drawing.Size(16, 21);
			this.lb_盖住cb.Text = "  ";
			this.lb_盖住cb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lb_盖住cb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_盖住cb_MouseDown);
			this.lb_盖住cb.TabIndex = 5;
			this.lb_盖住cb.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			// 
			// panel_Fill
			// 
			this.panel_Fill.Controls.Add( this.btn_删除条件 );
			this.panel_Fill.Controls.Add( this.lb_列名 );
			this.panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Fill.Location = new System.Drawing.Point(0, 0);
			this.panel_Fill.Name = "panel_Fill";
			this.panel_Fill.Size = new System.Drawing.Size(58, 23);
			this.panel_Fill.TabIndex = 6;
			// 
			// txt_条件值
			// 
			this.txt_条件值.Location = new System.Drawing.Point(133, 0);
			this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
			this.txt_条件值.Name = "txt_条件值";
			this.txt_条件值.allowDown = false;
			this.txt_条件值.allowEnter = false;
			this.txt_条件值.AllowNegative = true;
			this.txt_条件值.allowUp = false;
			this.txt_条件值.Border.Class = "TextBoxBorder";
			this.txt_条件值.DecimalPlaces = 4;
			this.txt_条件值.Dock = System.Windows.Forms.DockStyle.Right;
			this.txt_条件值.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
			this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
			this.txt_条件值.Size = new System.Drawing.Size(100, 23);
			this.txt_条件值.TabIndex = 1;
			// 
			// 等于_数值
			// 
			this.等于_数值.Text = "=";
			// 
			// 不等于_数值
			// 
			this.不等于_数值.Text = "<>";
			// 
			// MagicCond
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add( this.panel_Fill );
			this.Controls.Add( this.lb_盖住cb );
			this.Controls.Add( this.cb_符号 );
			this.Controls.Add( this.txt_条件值 );
			this.Font = new System.Drawing.Font( "微软雅黑", 10.5F );
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "MagicCond";
			this.Size = new System.Drawing.Size(233, 23);
			this.panel_Fill.ResumeLayout( false );
			this.panel_Fill.PerformLayout();
			this.ResumeLayout( false );
		}

		#endregion
	}
}
