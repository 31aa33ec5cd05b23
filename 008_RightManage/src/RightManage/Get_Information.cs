namespace RightManage
{
    /// <summary>
    /// Hidden-string lookup by number (the window name of FrmD_InputOperator). Like the stand-in
    /// obfuscation runtime (stubs/ObfuscationRuntime) it decodes nothing and returns "".
    /// </summary>
    internal static class Get_Information
    {
        internal static string GetFrmInformation(int id)
        {
            return "";
        }
    }
}
