namespace Parameters
{
    public class biz_TiCheng_Setting
    {
        public static bool Add(o_TiCheng_Setting obj1)
        {
            return new db_TiCheng_Setting().Insert(obj1);
        }

        public static bool Modify(o_TiCheng_Setting obj1)
        {
            return new db_TiCheng_Setting().Update(obj1);
        }

        /// <summary>
        /// Writes the setting of obj1's goods: updates the stored one, or adds it when there is none.
        /// </summary>
        public static bool Save(o_TiCheng_Setting obj1)
        {
            if (db_TiCheng_Setting.GetModel(obj1.商品ID.ToString()) == null)
                return Add(obj1);
            return Modify(obj1);
        }
    }
}
