/*
 * Plays a short on-screen animation in a borderless, topmost form whose silver background is keyed
 * out, so only the panel image and label show. The caller fills the public fields (chiefly
 * _ActionKind, and _Speed where the kind does not set it) before the form loads. Load then runs
 * InitContent, which picks per-kind flags and computes start and end screen points from controls
 * held in Frame.global_Set. PlayAction starts two timers: tim_Trans fades the form in, while
 * tim_Action moves it, and optionally shrinks and fades it, until the step count runs out, then
 * hides it. Closing is refused while playing; afterwards, queued actions are replayed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using System.Threading;

namespace Common
{
    public class Frm_ActionForm : Form
    {
        public Frm_ActionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form starts at Opacity 0, so it stays invisible until tim_Trans raises it;
        /// TransparencyKey equals BackColor, so the silver form area is not drawn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            // tim_Action
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // lb_提示
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("FontName", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // panel_Pic
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = global::Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            // tim_Trans
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            // Frm_ActionForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">发送消息对象</param>
        /// <param name="e">消息</param>
        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            // InitContent reads control screen positions and this.Width/Height, so running it at
            // Load uses the designer size of the form.
            InitContent();
        }

        /// <summary>
        /// 初始化动画内容
        /// </summary>
        private void InitContent()
        {
            // Cases that set _EndCtrl use "进" and fly into that control; cases that set _StartCtrl
            // use "出" and leave it; "31" uses the "曲" path starting at Ctrl_库存. Cases "闪光" and
            // "31" leave _Speed untouched, so the caller's value (1 to 3) is what indexes
            // _ChangeValue.
            switch (_ActionKind)
            {
                case "1":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "出";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    // For "出" kinds, _EndX equals the _StartX computed below from the same
                    // control, so the form moves only vertically, from the control centre to 150
                    // px below the control's top. Example: control top at y 100, height 40, form
                    // height 80 gives start Y 80 and end Y 250; at _Speed 3 (25 steps) it drops
                    // 6.8 px per tick.
                    _EndX = (_StartCtrl.PointToScreen(new System.Drawing.Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2))).X - this.Width / 2;
                    _EndY = (_StartCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("2");
                    break;
                case "2":
                    _Speed = 3;
                    _Zoom = true;
                    _ActionType = "进";
                    _ChangeType = "缩放";
                    _EndCtrl = Frame.global_Set.Ctrl_库存;
                    // For "进" kinds, the start is derived from the end control itself: centred
                    // horizontally on it and 150 px below its top, so the form rises into the
                    // control.
                    _StartX = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).X - this.Width / 2;
                    _StartY = (_EndCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("2");
                    break;
                case "3":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "进";
                    _EndCtrl = Frame.global_Set.Ctrl_应收;
                    _StartX = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).X - this.Width / 2;
                    _StartY = (_EndCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "4":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "出";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应收;
                    _EndX = (_StartCtrl.PointToScreen(new System.Drawing.Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2))).X - this.Width / 2;
                    _EndY = (_StartCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "5":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "进";
                    _EndCtrl = Frame.global_Set.Ctrl_现金;
                    _StartX = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).X - this.Width / 2;
                    _StartY = (_EndCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "6":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "出";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_现金;
                    _EndX = (_StartCtrl.PointToScreen(new System.Drawing.Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2))).X - this.Width / 2;
                    _EndY = (_StartCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "7":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "进";
                    _EndCtrl = Frame.global_Set.Ctrl_应付;
                    _StartX = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).X - this.Width / 2;
                    _StartY = (_EndCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "8":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "出";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应付;
                    _EndX = (_StartCtrl.PointToScreen(new System.Drawing.Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2))).X - this.Width / 2;
                    _EndY = (_StartCtrl.PointToScreen(new System.Drawing.Point(0, 0))).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "闪光":
                    // Flies from the start to the end control, shrinking and fading on the way.
                    _ActionType = "进";
                    _ChangeType = "缩放";
                    break;
                case "31":
                    _Opacity = true;
                    _ActionType = "曲";
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    break;
                default:
                    break;
            }

            // Centres the form on the start control; this runs after the switch, so it overrides
            // any start point set there.
            if (_StartCtrl != null)
            {
                _StartX = (_StartCtrl.PointToScreen(new System.Drawing.Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2))).X - this.Width / 2;
                _StartY = (_StartCtrl.PointToScreen(new System.Drawing.Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2))).Y - this.Height / 2;
            }

            if (_EndCtrl != null)
            {
                // _EndX is the control's centre without subtracting half the form width, because
                // ChangeFormPosition moves the form's centre, not its left edge, towards _EndX.
                _EndX = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).X;
                // With a background image (kind "2"), the form's top edge ends at the control
                // centre; without one, the form's vertical centre does.
                if (panel_Pic.BackgroundImage != null)
                {
                    _EndY = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).Y;
                }
                else
                {
                    _EndY = (_EndCtrl.PointToScreen(new System.Drawing.Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2))).Y - this.Height / 2;
                }
            }

            // The starting size and full opacity recorded here are the base that ChangeFormSize
            // and the fade in tim_Action_Tick scale down from.
            this.Left = (int)_StartX;
            this.Top = (int)_StartY;
            _StartW = this.Width;
            _StartH = this.Height;
            _StartO = 1;
        }

        /// <summary>
        /// 启动动画显示
        /// </summary>
        public void PlayAction()
        {
            // Resetting _CurNum restarts the path; _Play keeps ticks moving and blocks closing
            // until the path ends.
            Frame.global_Set.IInteraction.ShowAction(_ActionKind);
            _CurNum = 0;
            _Play = true;
            tim_Trans.Start();
            tim_Action.Start();
        }

        /// <summary>
        /// 动画计时器事件
        /// </summary>
        /// <param name="sender">发送消息对象</param>
        /// <param name="e">消息</param>
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // Each tick advances one step. Once ChangeFormPosition clears _Play, the next tick
            // stops the timer and hides the form rather than closing it.
            if (_Play)
            {
                ChangeFormPosition();

                if (_Zoom)
                {
                    ChangeFormSize();
                }

                if (_Opacity)
                {
                    // Fading starts only after half the steps (N/2 with integer division, 12 for
                    // N=25) and drops 2/N of the start opacity per tick, e.g. 0.08 at N=25.
                    // _CurNum2 is also advanced by ChangeFormSize, so with both zoom and fade on,
                    // it moves twice per tick.
                    if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                    {
                        this.Opacity = _StartO - _CurNum2 * _StartO / _ChangeValue[_Speed - 1] * 2;
                        _CurNum2 += 1;
                    }
                }
            }
            else
            {
                tim_Action.Stop();
                this.Visible = false;
            }

            // DoEvents lets the form repaint at its new position within the same tick.
            Application.DoEvents();
        }

        /// <summary>
        /// 改变动画位置
        /// </summary>
        private void ChangeFormPosition()
        {
            if (_ActionType == "进")
            {
                if (_CurNum < _ChangeValue[_Speed - 1])
                {
                    // Interpolates the form centre from (_StartX + Width/2) to _EndX over N steps,
                    // then subtracts the current half width so the centre stays on the line while
                    // the width shrinks. Example: N=25, start centre 500, end 600 gives +4 px per
                    // step.
                    this.Left = (int)((_StartX + this.Width / 2.0) + _CurNum * (_EndX - (_StartX + this.Width / 2.0)) / _ChangeValue[_Speed - 1]) - (int)(this.Width / 2.0);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                }
                else
                {
                    _Play = false;
                }
            }
            else if (_ActionType == "出")
            {
                if (_CurNum < _ChangeValue[_Speed - 1])
                {
                    // The step distance (_EndX - _StartX)/N is subtracted from _StartX; with _EndX
                    // equal to _StartX, as InitContent produces for these kinds, Left stays fixed
                    // and only Top changes.
                    this.Left = (int)(_StartX - _CurNum * (_EndX - _StartX) / _ChangeValue[_Speed - 1]);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                }
                else
                {
                    _Play = false;
                }
            }
            else if (_ActionType == "曲")
            {
                if (_CurNum >= _ChangeValue[_Speed - 1])
                {
                    _Play = false;
                }
                else
                {
                    // Traces a circle of radius _ActionR whose centre lies _ActionR below the
                    // start point, beginning at the start point (angle 0) and covering 360 degrees
                    // over N steps. _CurNum * 360 / N is integer division, so the angle is in
                    // whole degrees: at N=25, step 1 gives 14 degrees.
                    this.Left = (int)(_StartX - Math.Sin(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);

                    this.Top = (int)(_StartY + _ActionR - Math.Cos(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);

                    Console.WriteLine(this.Left + "," + this.Top);
                    _CurNum++;
                }
            }
        }

        /// <summary>
        /// 改变窗体大小
        /// </summary>
        private void ChangeFormSize()
        {
            if (_ChangeType == "缩放")
            {
                // After the halfway step, the width falls by 2/N of the start width per step, and
                // the height is recomputed to keep the start aspect ratio. Example: 159 by 80 at
                // N=25 shrinks 12.72 px per step, so the first shrink gives width 146 and height
                // 73.
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    this.Width = (int)(_StartW - _CurNum2 * _StartW / _ChangeValue[_Speed - 1] * 2);
                    _CurNum2++;
                }

                this.Height = (int)(this.Width * _StartH / _StartW);
            }
        }

        /// <summary>
        /// 动画消失事件
        /// </summary>
        /// <param name="sender">发送消息对象</param>
        /// <param name="e">消息</param>
        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //动画开始后，不允许关闭
            if (_Play)
            {
                // Cancelling while _Play is true keeps the form alive until its path ends.
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Replays each queued kind with the text at the same index, so _lst_ShowText
                    // needs at least as many items as _lst_ActionType. Any exception, including a
                    // null list, is swallowed and the close goes ahead.
                    if (_lst_ActionType.Count >= 1)
                    {
                        int a=0;
                        for (a = 0; a < _lst_ActionType.Count; a++)
                        {
                            CommonFunction.PlayAction(_lst_ActionType[a], _lst_ShowText[a]);
                        }
                    }
                }
                catch (System.Exception zz)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 透明度变化事件
        /// </summary>
        /// <param name="sender">发送消息对象</param>
        /// <param name="e">消息</param>
        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            // Starting from Opacity 0, two ticks of 0.5 reach full opacity, and then this timer
            // stops.
            if (this.Opacity < 1)
            {
                this.Opacity += 0.5;
            }
            else
            {
                tim_Trans.Stop();
            }
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tim_Action;
        public System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Panel panel_Pic;
        private System.Windows.Forms.Timer tim_Trans;

        public double _StartX;//开始X坐标
        public double _StartY;//开始Y坐标
        public double _EndX;//结束X坐标
        public double _EndY;//结束Y坐标
        public bool _Zoom;//动画过程是否缩放【缩小】
        public bool _Opacity;//动画过程是否透明
        public int _Speed; //动画具体速度 1，2，3

        public Control _EndCtrl;//动画结束控件
        public Control _StartCtrl;//动画开始控件

        public string _ActionKind;//动画类型
        /// <summary>
        /// Kinds replayed by FormClosing once this animation is no longer playing, paired by index
        /// with _lst_ShowText.
        /// </summary>
        public System.Collections.Generic.List<string> _lst_ActionType;
        public System.Collections.Generic.List<string> _lst_ShowText;
        //动画speed等级对应值
        private int[] _ChangeValue = new int[] { 100, 50, 25 };

        private bool _Play;//是否开始动画
        private double _StartW;//开始窗体宽度
        private double _StartH;//开始窗体高度
        private double _StartO;//动画开始时的透明度
        private int _EndW;//结束窗体宽度
        private int _EndH;//结束窗体高度
        private int _EndO;//播放后透明度
        /// <summary>
        /// Step index used by every position formula, and compared with N/2 to start the shrink and
        /// fade.
        /// </summary>
        private int _CurNum;
        private int _ActionR;

        /// <summary>
        /// "进", "出" and "曲" select the path formula in ChangeFormPosition; with any other value,
        /// nothing there clears _Play, so the tick keeps running.
        /// </summary>
        private string _ActionType;//动画类型
        private string _ChangeType;
        /// <summary>
        /// Counts only the second-half steps that drive the shrink and fade.
        /// </summary>
        private int _CurNum2;
    }
}
