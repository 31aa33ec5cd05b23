namespace service_Manage
{
    /// <summary>
    /// Kinds of name that StrHelper.Check_初始化文件名 checks.
    /// </summary>
    public enum state_损坏文件名
    {
        sDatabase
    }

    public class StrHelper
    {
        /// <summary>
        /// True when the name is damaged: a database name is used in backup file names, so it may
        /// hold no character that a file name cannot.
        /// </summary>
        public static bool Check_初始化文件名(string name, state_损坏文件名 kind)
        {
            if (name == null)
            {
                return true;
            }
            return name.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '\r', '\n', '\t' }) >= 0;
        }
    }
}
