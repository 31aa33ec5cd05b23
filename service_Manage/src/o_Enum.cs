/*
 * Holds one integer value paired with its display text; the two properties read and write the
 * public fields directly, so either route changes the same state.
 */
namespace service_Manage
{
    public class o_Enum
    {
        public int _SelectedValue;
        public string _DisplayMember;
        public int SelectedValue
        {
            get
            {
                return _SelectedValue;
            }
            set
            {
                _SelectedValue = value;
            }
        }
        public string DisplayMember
        {
            get
            {
                return _DisplayMember;
            }
            set
            {
                _DisplayMember = value;
            }
        }

        /// <summary>
        /// Leaves the value at 0 and sets the text to "" so a freshly built instance has empty text
        /// rather than null.
        /// </summary>
        public o_Enum()
        {
            if (1 == 1)
            {
                _DisplayMember = "";
            }
        }
        public o_Enum(int value, string display)
        {
            _SelectedValue = value;
            _DisplayMember = display;

        }
    }
}
