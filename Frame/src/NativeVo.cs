/*
 * Holds the settings of one walkthrough step: the form type, title, control and grid column it
 * targets, the message and how long it shows, the value to write and the event to trigger. The
 * step kind is derived from which of these are filled in. ControlParameters separately carries a
 * caption, a function name and flags for how a window opens.
 */
using System.Windows.Forms;

namespace Frame
{
    public class NativeVo
    {
        #region Properties

        private string _contrlName;
        private string _contrlType;
        private string _type;
        private string _formTitle;
        private string _colName;

        private int _description_showTime;
        private string _description_showMessage;
        private string _setValue_property;
        private string _setValue_value;

        private string _event_eventType;

        private string _stepType;

        public string contrlName
        {
            get { return _contrlName; }
            set { _contrlName = value; }
        }

        public string contrlType
        {
            get { return _contrlType; }
            set { _contrlType = value; }
        }

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string formTitle
        {
            get { return _formTitle; }
            set { _formTitle = value; }
        }

        public string colName
        {
            get { return _colName; }
            set { _colName = value; }
        }

        public int description_showTime
        {
            get { return _description_showTime; }
            set { _description_showTime = value; }
        }

        public string description_showMessage
        {
            get { return _description_showMessage; }
            set { _description_showMessage = value; }
        }

        public string setValue_property
        {
            get { return _setValue_property; }
            set { _setValue_property = value; }
        }

        public string setValue_value
        {
            get { return _setValue_value; }
            set { _setValue_value = value; }
        }

        public string event_eventType
        {
            get { return _event_eventType; }
            set { _event_eventType = value; }
        }

        public string stepType
        {
            get
            {
                // The getter recomputes the kind on every read, so a value given to the setter is
                // replaced at the next get.
                _stepType = get_中文步聚类型();
                return _stepType;
            }
            set { _stepType = value; }
        }

        #endregion

        #region Methods

        public StepType getStepType()
        {
            // The checks run in the order message, value, event, and the first non-empty one
            // decides. For example, a step with both a message and a value to write counts as
            // Description. Null and empty strings are treated alike, and StepType.Null is returned
            // when nothing is set.
            if (description_showMessage != null
                && description_showMessage != "")
                return StepType.Description;
            if (setValue_value != null
                && setValue_value != "")
                return StepType.SetValue;
            if (event_eventType != null
                && event_eventType != "")
                return StepType.Click;

            return StepType.Null;
        }

        private string get_中文步聚类型()
        {
            StepType steptype = getStepType();
            switch (steptype)
            {
                case StepType.Description:
                    return "描述";
                case StepType.SetValue:
                    return "赋值";
                case StepType.Click:
                    return "自动执行事件";
            }
            // Any kind not matched above, including StepType.Null, yields an empty string.
            return "";
        }

        #endregion
    }

    public class ControlParameters
    {
        public string Caption;
        public string FunctionName;

        /// <summary>
        /// 是否以模态窗体打开
        /// </summary>
        public bool isModalWindow;

        public bool isMdiWindow;

        public ControlParameters()
        {
            Caption = "";
            FunctionName = "";
            // isModalWindow keeps the bool default of false, so a new instance describes a
            // non-modal MDI window with an empty caption and function name.
            isMdiWindow = true;
        }
    }
}
