namespace Parameters
{
    /// <summary>
    /// Stand-in for the hook that db_Right's constructor calls with the new instance. Its body is
    /// nowhere in the tree; it leaves the instance as the constructor set it up.
    /// </summary>
    internal static class db_Right_reg
    {
        internal static void sToString(db_Right right)
        {
        }
    }
}
