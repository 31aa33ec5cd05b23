namespace Frame
{
    /// <summary>
    /// 隐藏文本的查找 (按编号)。It goes to the obfuscation runtime's lookup, as the other hidden-string
    /// lookups of the tree do.
    /// </summary>
    public static class General
    {
        public static string str_W(string id)
        {
            int i;
            int.TryParse(id, out i);
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(i);
        }
    }
}
