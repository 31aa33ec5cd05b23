/*
 * Groups, for the partial form Frm_OutLib_EditX, a display-state enum, seven delegate signatures
 * that each receive the form instance, and internal static helpers. Each helper takes untyped
 * object arguments, casts them to a concrete WinForms, DotNetBar or project control type, and then
 * does one thing: assign one property, attach one event handler or call one layout method. The
 * casts are explicit, so an argument of the wrong type throws InvalidCastException before anything
 * is changed. GetControls and SetChildIndex work as a pair: the object returned by the first is
 * what the second expects as its collection argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// Values start at 1 and count up implicitly, so 不显示 = 1, 显示不可用 = 2 and 显示可用 = 3. Zero has
        /// no name, so a default-initialized field of this type matches none of the three members.
        /// </summary>
        private enum Type_显示状态 { 不显示 = 1, 显示不可用, 显示可用 };

        #region Delegate
        public delegate void de_从数据层显示数据_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_保存前检测界面错误_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_保存数据_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_初始化_一次就够_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        public delegate void de_初始化_窗口恢复默认状态_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        /// <summary>
        /// The six other delegates pass a string after the form, but this one carries an integer
        /// piaoID and the flag is已审核票 instead.
        /// </summary>
        public delegate void de_读数据到数据层_EventHandler(Frm_OutLib_EditX frm_OutLib, int piaoID, bool is已审核票);
        public delegate void de_进入只读状态_EventHandler(Frm_OutLib_EditX frm_OutLib, string e);
        #endregion

        #region 控件设置

        internal static void SetTextNumBoxAllowUp(object control, bool value)
        {
            ((TextNumBox)control).allowUp = value;
        }

        internal static void SetTextNumBoxDecimalPlaces(object control, int value)
        {
            ((TextNumBox)control).DecimalPlaces = value;
        }

        internal static void SetTextNumBoxInputControl(object control, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)control).Input_字符输入控制 = value;
        }

        internal static void SetTextNumBoxInputType(object control, TextNumBox.enumInputType value)
        {
            ((TextNumBox)control).InputType = value;
        }

        /// <summary>
        /// The cast is to TextBoxBase, so any TextBox-derived control is accepted, and TextBoxBase
        /// rejects a negative length with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTextBoxMaxLength(object control, int value)
        {
            ((TextBoxBase)control).MaxLength = value;
        }

        internal static void SetPictureBoxTabIndex(object control, int value)
        {
            ((PictureBox)control).TabIndex = value;
        }

        internal static void SetPictureBoxTabStop(object control, bool value)
        {
            ((PictureBox)control).TabStop = value;
        }

        internal static void SetControlMargin(object control, Padding value)
        {
            ((Control)control).Margin = value;
        }

        /// <summary>
        /// Both arguments are cast: control must be a btn_SmallDoc and comboBox a MyComboBox, while
        /// a null comboBox passes the reference cast unchanged.
        /// </summary>
        internal static void SetSmallDocComboBox(object control, object comboBox)
        {
            ((btn_SmallDoc)control).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        internal static void SetSmallDocClass(object control, Small_Class value)
        {
            ((btn_SmallDoc)control).Set_资料分类 = value;
        }

        internal static void SetListControlDisplayMember(object control, object value)
        {
            ((ListControl)control).DisplayMember = (string)value;
        }

        internal static void SetComboBoxMaxLength(object control, int value)
        {
            ((ComboBox)control).MaxLength = value;
        }

        internal static void SetComboBoxExStyle(object control, eDotNetBarStyle value)
        {
            ((ComboBoxEx)control).Style = value;
        }

        internal static void SetPictureBoxImage(object control, object image)
        {
            ((PictureBox)control).Image = (Image)image;
        }

        internal static void SetBalloonTipInitialDelay(object tip, int value)
        {
            ((BalloonTip)tip).InitialDelay = value;
        }

        internal static void SetBalloonTipShowCloseButton(object tip, bool value)
        {
            ((BalloonTip)tip).ShowCloseButton = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than this
        /// value.
        /// </summary>
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        /// <summary>
        /// With KeyPreview true, the form receives key events before the focused control does.
        /// </summary>
        internal static void SetFormKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetFormStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        /// <summary>
        /// This subscribes rather than replaces, so passing the same handler twice makes it run
        /// twice per close.
        /// </summary>
        internal static void AddFormClosingHandler(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddFormClosedHandler(object form, object handler)
        {
            ((Form)form).FormClosed += (FormClosedEventHandler)handler;
        }

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddFormShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        internal static object GetControls(object control)
        {
            // The collection is returned as object, so callers must hand it back to SetChildIndex
            // or cast it to Control.ControlCollection themselves.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The child must already belong to this collection, or ArgumentException is thrown. Index
        /// 0 brings it to the front of the z-order, and -1 moves it to the end.
        /// </summary>
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// This ends a batch begun by BeginInit on the same component, which may defer work until
        /// this call.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout, and the cast is to Control, so any control,
        /// not only a form, is accepted.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        #endregion
    }
}
