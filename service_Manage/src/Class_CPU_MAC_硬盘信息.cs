/*
 * Writes one string value under HKEY_LOCAL_MACHINE\root\key and creates the key if it is absent;
 * any failure, such as lacking write rights to that hive, returns false instead of throwing.
 */
using Microsoft.Win32;

namespace service_Manage
{
    /// <summary>
    /// Values kept in the machine's registry under HKEY_LOCAL_MACHINE\root\key.
    /// </summary>
    public class Class_CPU_MAC_硬盘信息
    {
        public static bool Set_系统注册表值(string root, string key, string name, string value)
        {
            try
            {
                using (RegistryKey reg = Registry.LocalMachine.CreateSubKey(root + "\\" + key))
                {
                    reg.SetValue(name, value, RegistryValueKind.String);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
