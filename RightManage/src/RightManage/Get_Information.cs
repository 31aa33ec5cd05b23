namespace RightManage
{
    /// <summary>
    /// Hidden-string lookup by number (the window name of FrmD_InputOperator). It goes to the obfuscation
    /// runtime's lookup, as the other hidden-string lookups of the tree do.
    /// </summary>
    internal static class Get_Information
    {
        internal static string GetFrmInformation(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
