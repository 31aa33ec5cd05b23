/*
 * Drives a scripted walkthrough over live WinForms controls through one shared instance. The
 * instance registers named controls under dotted keys, loads a task's step list and runs one step
 * per timer tick. Each step finds its control by "type.formTitle.contrlName", optionally writes a
 * value, shows a balloon and clicks a button, then sets the delay before the next tick. start must
 * run first, because it builds the steps and the timer. startNewForm takes in a form opened
 * mid-task and resumes, and stop or set_突然关闭窗口 halt the task.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace Frame
{
    public partial class Native
    {

        /// <summary>
        /// timer_Tick sets this to null after the last step, so the next getInstance builds a fresh
        /// instance that rescans the open forms.
        /// </summary>
        private static Native native;


        /// <summary>
        /// One balloon serves every step, so each showTip call replaces the previous caption and
        /// position.
        /// </summary>
        private BalloonTip balloonTip;

        /// <summary>
        /// 执行任务使用的计时器
        /// </summary>
        private Timer timer;

        /// <summary>
        /// 任务标识
        /// </summary>
        private string key;

        private string title;

        /// <summary>
        /// 执行任务中要写入属性的对象
        /// </summary>
        private Dictionary<string, Control> control_dictionary;

        /// <summary>
        /// 执行任务中的步骤列表
        /// </summary>
        private List<NativeVo> nativeVoList;

        /// <summary>
        /// 任务步骤数量
        /// </summary>
        private int stepCount;

        /// <summary>
        /// 执行步骤的下标
        /// </summary>
        private int stepIndex;

        /// <summary>
        /// 任务结束时出发的方法
        /// </summary>
        public finishCallBack callBack;

        /// <summary>
        /// Set by stop, and by showtoFrame when the step's form is gone. While it is set,
        /// startNewForm will not restart the timer and the next tick runs the callback instead of a
        /// step.
        /// </summary>
        private bool isStop;

        /// <summary>
        /// 构造方法
        /// </summary>
        private Native()
        {
            this.balloonTip = new BalloonTip();

            this.control_dictionary = new Dictionary<string, Control>();

            this.nativeVoList = new List<NativeVo>();
            //注册所有控件
            this.load_AllControl();

            //气泡样式
            this.balloonTip.AntiAlias = true;
            this.balloonTip.InitialDelay = 100;//延迟
            this.balloonTip.ShowCloseButton = false;//按钮
        }
         

        /// <summary>
        /// 获取单例对象Native
        /// </summary>
        /// <returns></returns>
        public static Native getInstance()
        {
            if (native == null)
            {
                native = new Native();
            }
            return native;
        }

        /// <summary>
        /// Unlike getInstance, this always replaces the shared instance with a new one; the
        /// previous instance is not stopped here.
        /// </summary>
        public static Native getReInstance()
        {
            native = new Native();
            return native;
        }


        public void set_突然关闭窗口(Control formControl)
        {
            if (this.control_dictionary.Count > 0)
            {
                if (this.stepIndex < this.stepCount)
                {
                    NativeVo eachCont = this.nativeVoList[this.stepIndex];
                    // GetType().ToString() gives the full type name including its namespace, and
                    // that name must equal the type of the step about to run. The checks above
                    // skip this before start and after the last step.
                    if (formControl.GetType().ToString() == eachCont.type)
                    {
                        this.stop();
                    }
                }
            }
        }

        /// <summary>
        /// 结束
        /// </summary>
        public void stop()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
               
            }
            this.isStop = true;
        }

        /// <summary>
        /// 新窗口时初始化
        /// </summary>
        /// <param name="newFormKey"></param>
        /// <param name="control"></param>
        public void startNewForm(string newFormKey, string title, Control control)
        {
            if (this.control_dictionary.Count == 0)
            {
                return;
            }

            // Only a form matching the step about to run is taken in. Its key, such as
            // "FormType.Title", becomes the prefix for the controls registered next, which is
            // exactly the prefix showtoFrame builds to look up that step's control.
            NativeVo eachCont = this.nativeVoList[this.stepIndex];
            if (eachCont.type + "." + eachCont.formTitle == newFormKey)
            {
                this.key = newFormKey;
                this.title = title;
                this.load_AllControl(control);
                if (!this.isStop)
                {
                    this.timer.Start();
                }
            }


        }

        /// <summary>
        /// 初始化任务
        /// </summary>
        /// <param name="key"></param>
        /// <param name="control"></param>
        public void start(string key, string title, Control control)
        {
            this.key = key;
            this.title = title;
            this.nativeVoList = NativeConfig.getInstance().getNativeVoList(key, title);
            // Earlier registrations are dropped, so steps can only find controls under the given
            // control, prefixed with this key.
            this.control_dictionary.Clear();
            this.load_AllControl(control);
            // The old timer is stopped and disposed so that its tick handler does not keep running
            // alongside the new one.
            if (this.timer != null)
            {
                this.timer.Stop();
                this.timer.Dispose();
            }
            this.timer = this.getTimer();
            this.isStop = false;
            this.stepCount = this.nativeVoList.Count;
            this.stepIndex = 0;
            // The first tick fires after the 1000 ms default set in getTimer; later delays come
            // from each step's description_showTime.
            this.timer.Start();

        }


        /// <summary>
        /// 计时器在这里执行具体任务
        /// </summary>
        /// <param name="nativeVo"></param>
        private void showtoFrame(NativeVo nativeVo)
        {
 
            String[] parms = new String[5];
            try
            {
                //准备参数
                parms[0] = nativeVo.type;
                parms[1] = ".";
                parms[2] = nativeVo.formTitle;
                parms[3] = ".";
                parms[4] = nativeVo.contrlName;

                string windown = String.Concat(parms);

                // An unregistered control returns before stepIndex advances, so the restarted
                // timer retries the same step until, for example, startNewForm registers the form
                // that holds it.
                Control c = this.getControl(windown);
                if (c == null)
                {
                    return;
                }

                string property = nativeVo.setValue_property;
                string value = nativeVo.setValue_value;
                string msg = nativeVo.description_showMessage;

                //将值写入控件
                if (property != "" && value != "")
                {
                    // A value is written only when both property and value are non-empty. Grids
                    // take it into row 0 of the step's column, and other controls go through
                    // setValue's type checks.
                    if (c.GetType() == typeof(DataGridView))
                    {
                        this.setValue(c, property, nativeVo.colName, value);
                    }
                    else
                    {
                        this.setValue(c, property, value);
                    }
                }

                if (msg != "")
                {
                    if (c.GetType() == typeof(DataGridView))
                    {
                        this.showTip(c, msg, nativeVo.colName);
                    }
                    else
                    {
                        this.showTip(c, msg);
                    }
                }

                // A Windows Forms timer rejects an interval below 1 with an exception. The catch
                // shows that exception before stepIndex advances, so the same step runs again.
                this.timer.Interval = nativeVo.description_showTime;
                // stepIndex advances before the click. A handler that opens a form and calls
                // startNewForm therefore already sees the next step as the current one.
                this.stepIndex++;

                //模拟操作
                if (nativeVo.event_eventType != "")
                {
                    this.openFrom(c, nativeVo.event_eventType);
                }

                // The click may have closed or hidden the control's form; the task is then marked
                // stopped, and the next tick runs the callback.
                if (c.FindForm() == null || !c.FindForm().Visible)
                {
                    this.isStop = true;
                    MessageBox.Show("该任务已被关闭！");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);    
            }
        }


        
        /// <summary>
        /// 执行定时任务
        /// 执行步骤
        /// 控件写值
        /// 提示框
        /// 控件执行
        /// 计时器设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer stays stopped during the step, so message boxes that pump messages cannot
            // raise another tick in the middle of a step.
            this.timer.Stop();
            if (this.isStop)
            {
                this.callBack();
            }
            else
            {
                this.showtoFrame(this.nativeVoList[stepIndex]);
                // With three steps, ticks run indices 0, 1 and 2. After the third, stepIndex is 3,
                // which equals stepCount, so the task finishes.
                if (stepIndex >= this.stepCount)
                {
                    this.callBack();
                    this.timer.Stop();
                    native = null;
                    MessageBox.Show("任务已完成！");
                }
                else
                {
                    this.timer.Start();
                }
            }
          


        }


        /// <summary>
        /// 获取计时器
        /// </summary>
        /// <returns></returns>
        public Timer getTimer()
        {
            Timer t = new Timer();
            t.Interval = 1000;
            t.Tick += new EventHandler(this.timer_Tick);
            return t;
        }



        /// <summary>
        /// 为控件赋值
        /// </summary>
        /// <param name="c">控件</param>
        /// <param name="property">属性</param>
        /// <param name="value">值</param>
        private void setValue(Control c, string property, object value)
        {
           
            //拿到值
             if (c.GetType() == typeof(TextBoxX))
            {
                TextBoxX temp = (TextBoxX)c;
                temp.Text = value.ToString();
            }
            else if (c.GetType() == typeof(CheckBox))
            {
                CheckBox temp = (CheckBox)c;
                // The checks use exact type equality, so subclasses are left unchanged. bool.Parse
                // accepts only true or false in any letter case; any other text throws to
                // showtoFrame's catch.
                temp.Checked = bool.Parse(value.ToString());
            }
            else if (c.GetType() == typeof(RadioButton))
            {
                RadioButton temp = (RadioButton)c;
                temp.Checked = bool.Parse(value.ToString());
            }
        }

        /// <summary>
        /// 执行表格数据
        /// </summary>
        /// <param name="c"></param>
        /// <param name="property"></param>
        /// <param name="colName"></param>
        /// <param name="value"></param>
        private void setValue(Control c, string property, string colName, object value)
        {
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView temp = (DataGridView)c;
                // Only the first row is written, with the cell found by column name. If the grid
                // is in edit mode, the editing control's text is set too.
                temp.Rows[0].Cells[colName].Value = value.ToString();

                if (temp.EditingControl != null)
                {
                    temp.EditingControl.Text = value.ToString();
                }
                //模拟选中
                temp.Rows[0].Cells[0].Selected = true;
            }
        }


        /// <summary>
        /// 通过控件名获取控件
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        private Control getControl(string controlName)
        {
            // A missing key yields null, which showtoFrame treats as a step whose control is not
            // ready yet.
            if (!this.control_dictionary.ContainsKey(controlName))
            {
                return null;
            }
            return this.control_dictionary[controlName];
        }

        /// <summary>
        /// 普通控件焦点气泡
        /// </summary>
        /// <param name="c"></param>
        /// <param name="msg"></param>
        private void showTip(Control c, string msg)
        {
            if (!c.Visible)
            {
                c.Visible = true;
            }
            balloonTip.SetBalloonCaption(c, msg);
            balloonTip.ShowBalloon(c);


        }

        /// <summary>
        /// 模拟操作
        /// </summary>
        /// <param name="c"></param>
        /// <param name="eventType"></param>
        public void openFrom(Control c, string eventType)
        {
            // A disabled control only produces a message, and the click below is still attempted.
            // Only exact Button and ButtonX types are clicked; any other type is left alone.
            if (!c.Enabled)
            {
                MessageBox.Show("控件不可用！");
            }
            if (c.GetType() == typeof(System.Windows.Forms.Button))
            {
                ((System.Windows.Forms.Button)c).PerformClick();
            }
            else if (c.GetType() == typeof(DevComponents.DotNetBar.ButtonX))
            {
                ((ButtonX)c).PerformClick();
            }
           
        }

        /// <summary>
        /// 表格项焦点气泡
        /// </summary>
        /// <param name="c"></param>
        /// <param name="msg"></param>
        /// <param name="colName"></param>
        private void showTip(Control c, string msg, string colName)
        {
            if (c.GetType() == typeof(DataGridView))
            {

                DataGridView gridView = (DataGridView)c;
                gridView.GetCellDisplayRectangle(gridView.Columns[colName].DisplayIndex, 0, false);

                balloonTip.SetBalloonCaption(gridView, msg);
                balloonTip.ShowBalloon(gridView);

                // x is the grid's location plus the column's cell offset, and y is the header
                // height plus row 0's height. For example, a 23-pixel header and a 22-pixel row
                // give y = 45, placing the balloon just below that cell before the point is
                // converted to screen coordinates.
                int x = gridView.Location.X;
                Rectangle rect = gridView.GetCellDisplayRectangle(gridView.Columns[colName].DisplayIndex, 0, true);
                x += rect.X;

                int y = gridView.ColumnHeadersHeight;
                y += gridView.Rows[0].Height;

                balloonTip.BalloonControl.Location = gridView.PointToScreen(new Point(x, y));
            }

        }

        /// <summary>
        /// 取所有已打开窗口的控件
        /// </summary>
        private void load_AllControl()
        {
            // This runs from the constructor before any key is set, and concatenating a null
            // string gives "", so these controls are registered as ".Name".
            foreach (Form form in Application.OpenForms)
            {
                this.load_AllControl(form);
            }
        }

        /// <summary>
        /// 取动态加载的控件
        /// </summary>
        /// <param name="c"></param>
        private void load_AllControl(Control c)
        {
            String controlKey;

            foreach (Control eachC in c.Controls)
            {
           
                controlKey = key + "." + eachC.Name;
                // Unnamed controls are not registered, but their children are still searched. For
                // a repeated key, the first control found is kept.
                if (eachC.Name != "")
                {
                    if (!this.control_dictionary.ContainsKey(controlKey))
                    {
                        this.control_dictionary.Add(controlKey, eachC);
                    }
                }
                if (eachC.Controls.Count > 0)
                {
                    this.load_AllControl(eachC);
                }        
            }
        }
    }


}
