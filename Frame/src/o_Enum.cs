/*
 * One combo-box entry, read by property name through data binding: SelectedValue holds the
 * position-based value and DisplayMember the member name, while the parameterless constructor
 * leaves them 0 and empty.
 */
namespace Frame
{
    public class o_Enum
    {
        public int SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }

        }
        public int _SelectedValue;

        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }
        public string _DisplayMember = "";

        public o_Enum()
        {
            this.DisplayMember = "";
        }

        public o_Enum(int value, string display)
        {
            SelectedValue = value;
            DisplayMember = display;
        }
    }
}
