/*
 * Copies instance field values from one object into a new object by reflection. Each non-public
 * instance field is matched to a member of the same name with leading and trailing underscores
 * removed, and the value is written through CommonX.SetControlProperty. Copy reads the fields of
 * the target type and reports problems in a message box, returning default(T). CopyT reads the
 * fields of the source's runtime type and reports problems as a returned string, which is empty on
 * success.
 */
using System;

namespace Frame
{
    public class MyCollect
    {
        public static T Copy<T>(object obj_Source) where T : new()
        {
            try
            {
                T obj_target = new T();

                Type type = typeof(T);
                // The field list comes from T, not from the source, so the source must be a T or
                // derive from it; otherwise GetValue throws and the catch shows that exception's
                // message.
                System.Reflection.FieldInfo[] variables = type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                for (int VCount = 0; VCount < variables.Length; VCount++)
                {
                    string variableName = variables[VCount].Name;
                    object obj_Value = variables[VCount].GetValue(obj_Source);
                    object obj_newValue = Convert.ChangeType(obj_Value, variables[VCount].FieldType);

                    // Trim('_') maps a backing field such as "_contrlName" to "contrlName". A
                    // false return aborts the whole copy at the first failing field.
                    if (!CommonX.SetControlProperty(obj_target, variableName.Trim('_'), obj_newValue))
                    {
                        System.Windows.Forms.MessageBox.Show("给" + variableName + "赋值时出错");
                        return default(T);
                    }
                }

                return obj_target;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return default(T);
            }
        }


        ///<summary> 
        ///泛型Copy object_From 的字段赋值到 object_To
        ///</summary> 
        ///<typeparam name="T1" > 源数据类型</typeparam> 
        ///<typeparam name="T2"> 目标数据类型</typeparam> 
        ///<param name = "object_From" > 源对象 </param> 
        ///<param name = "object_To" > 向 </param> 
        ///<returns> object_To</returns> 
        public static string CopyT<T1, T2>(T1 object_From, out T2 object_To)
            where T2 : new()
        {
            // object_To is created before the null check, so callers always receive a fresh T2,
            // even when the returned message reports a failure.
            object_To = new T2();

            if (object_From == null)
                return "源对象为null,不做赋值";

            try
            {
                Type type = object_From.GetType();
                System.Reflection.FieldInfo[] variables = type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                for (int VCount = 0; VCount < variables.Length; VCount++)
                {
                    string variableName = variables[VCount].Name;
                    object obj_Value = variables[VCount].GetValue(object_From);
                    object obj_newValue = Convert.ChangeType(obj_Value, variables[VCount].FieldType);

                    if (!CommonX.SetControlProperty(object_To, variableName.Trim('_'), obj_newValue))
                    {
                        return "给" + variableName + "赋值时出错" ;
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
