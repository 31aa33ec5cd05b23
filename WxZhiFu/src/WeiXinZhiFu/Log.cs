namespace WeiXinZhiFu
{
    /// <summary>
    /// The payment module's log: lines go to the writer that the host program hands in, and
    /// nowhere while it has handed in none.
    /// </summary>
    public class Log
    {
        public delegate void Write_Log(string msg);

        public static Write_Log write;

        public static void Error(string className, string content)
        {
            if (write != null)
            {
                write(className + ": " + content);
            }
        }
    }
}
