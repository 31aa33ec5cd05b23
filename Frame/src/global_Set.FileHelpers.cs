using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Frame
{
    public partial class global_Set
    {
        /// <summary>
        /// The cast throws InvalidCastException for a non-string argument. File.Delete does nothing
        /// when the file does not exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object path)
        {
            File.Delete((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third, object fourth)
        {
            // Null arguments are treated as empty text, so the result is never null.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveLocalSettings()
        {
            return SaveAll_LocalSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Makes the menu command sClassName of the part sNamespace: each part is the assembly
        /// named by its namespace, in the program's folder. Null when it can't be made (the
        /// reason is logged by CommandGenerator).
        /// </summary>
        public static object CreateObject(string sNamespace, string sClassName)
        {
            return CommandGenerator.GetCommand(sNamespace + "." + sClassName, sNamespace + ".dll");
        }

        /// <summary>
        /// Whether this computer is the database server: the connection names this machine.
        /// </summary>
        public static bool isServer
        {
            get
            {
                string s = (sServerName ?? "").Split('\\', ',')[0].Trim().ToLower();
                return s == "" || s == "." || s == "(local)" || s == "localhost" || s == "127.0.0.1"
                    || s == System.Environment.MachineName.ToLower();
            }
        }
    }
}
