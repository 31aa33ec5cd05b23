/*
 * Turns an enum type's values into an array of position/name pairs and binds that array to a combo
 * box, so the combo box shows names and reports positions as values; it also counts an enum's
 * values and parses text back into one, returning null instead of throwing.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    public class biz_Enum
    {
        /// <summary>
        /// 所有
        /// </summary>
        public static os_Enum QueryAll(Type myType)
        {
            os_Enum os = null;
            Array array = Enum.GetValues(myType);
            // An enum with no values leaves os null, and callers treat null as "nothing to bind".
            if (array.Length > 0)
            {
                int ia = 0;
                os = new os_Enum();
                os.objs = new o_Enum [array.Length];             
                while (ia < array.Length)
                {
                    string str = array.GetValue(ia).ToString();
                    // The id is the position, not the enum's numeric value: for A=5, B=9 this
                    // gives (0,"A") and (1,"B").
                    os.objs[ia] = new o_Enum(ia, str);
                    ia++;
                }
            }
            return os;
        }

        /// <summary>
        /// 数量
        /// </summary>
        public static int GetCount(Type myType)
        {
            Array array = Enum.GetValues(myType);
            return array.Length;
        }

        public static object GetType(Type myType, string str_Type)
        {
            object o = null;
            // Any parse failure is swallowed, so unknown text returns null.
            try
            {
                o = Enum.Parse(myType, str_Type);
            }
            catch (Exception)
            {
            }
            return o;
        }

        public static void DataBindings(object obj, Type myType)
        {
            string str = obj.GetType().Name.ToString();
            // The exact runtime type name must match; other controls are silently ignored.
            if (str == "InterComboBox")
            {
                ComboBox cbox = (ComboBox)obj;
                os_Enum os = QueryAll(myType);
                if (os == null)
                {
                    cbox.DataSource = null;
                }
                else
                {
                    cbox.DataSource = os.objs;
                    cbox.DisplayMember = "str_enumname";
                    cbox.ValueMember = "int_id";
                    // The list has at least one item, so index 0 always exists.
                    cbox.SelectedIndex = 0;
                }
            }
        }
    }
}
