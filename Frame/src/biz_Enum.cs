/*
 * Lists an enum's members as index/name pairs and binds them to combo boxes. QueryAll builds an
 * os_Enum with one o_Enum per member, and DataBindings gives that array to a ComboBox, naming the
 * o_Enum properties as its display and value members.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    public class biz_Enum
    {
        public biz_Enum()
        {
        }

        /// <summary>
        /// 返回枚举类
        /// </summary>
        /// <param name="myType"></param>
        /// <returns></returns>
        public static os_Enum QueryAll(Type myType)
        {
            // Stays null when the enum has no members, and DataBindings then clears the list.
            os_Enum osItem = null;

            Array array = Enum.GetValues(myType);

            int count = array.Length;

            if (count > 0)
            {
                osItem = new os_Enum();
                osItem.objs = new o_Enum[count];

                string strName;
                for (int i = 0; i < array.Length; i++)
                {
                    strName = array.GetValue(i).ToString();

                    // The value stored is the position i, not the member's underlying number:
                    // members worth 1, 2 and 4 get 0, 1 and 2.
                    osItem.objs[i] = new o_Enum(i, strName);
                }
            }

            return osItem;
        }
        
        /// <summary>
        /// 根据枚举类型获取个数
        /// </summary>
        /// <param name="myType"></param>
        /// <returns></returns>
        public static int GetCount(Type myType)
        {
            Array array = Enum.GetValues(myType);
            return array.Length;
        }

        /// <summary>
        /// 根据字符串获取类型
        /// </summary>
        /// <param name="myType"></param>
        /// <param name="str_Type"></param>
        /// <returns></returns>
        public static object GetType(Type myType, string str_Type)
        {
            object value = null;
            try
            {
                // Enum.Parse throws on a null, empty or unknown name, and the catch turns each of
                // these into a null result.
                value = Enum.Parse(myType, str_Type);
            }
            catch (Exception)
            {               
            }

            return value;
        }

        /// <summary>
        /// 绑定枚举控件
        /// </summary>
        /// <param name="obj">ComboBox控件</param>
        /// <param name="myType">枚举类型</param>
        public static void DataBindings(Object obj, Type myType)
        {
            os_Enum osItem;
            string strType;

            //控件类型
            strType = obj.GetType().Name.ToString();
            // Compares the exact runtime type name, so a ComboBox subclass with any other name is
            // not bound.
            if (strType == "ComboBox" || strType == typeof(ComboBoxEx).Name)
            {
                //绑定
                osItem = QueryAll(myType);
                if (osItem != null)
                {
                    ((System.Windows.Forms.ComboBox)obj).DataSource = osItem.objs;
                    ((System.Windows.Forms.ComboBox)obj).DisplayMember = "DisplayMember";
                    ((System.Windows.Forms.ComboBox)obj).ValueMember = "SelectedValue";
                    ((System.Windows.Forms.ComboBox)obj).SelectedIndex = 0;
                }
                else
                {
                    ((System.Windows.Forms.ComboBox)obj).DataSource = null;
                }
            }
        }
    }
}
