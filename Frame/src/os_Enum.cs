/*
 * Holds the o_Enum array QueryAll builds; isValid starts false.
 */
namespace Frame
{
    public class os_Enum
    {
        public o_Enum[] objs;    //子项集合
        //
        public bool isValid;  //是否正常识别枚举           
        public os_Enum()
        {
            isValid = false;
        }
    }
}
