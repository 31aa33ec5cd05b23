using System.Configuration;

namespace service_Manage
{
    /// <summary>
    /// Display texts looked up by name in the appSettings of service_Manage.exe.config; a name that
    /// is not there gives "".
    /// </summary>
    public class dataoperate
    {
        public static string get_config(string name)
        {
            return ConfigurationManager.AppSettings[name] ?? "";
        }
    }
}
