/*
 * Groups an array of o_Enum entries with a flag that starts false; the array starts null.
 */
namespace service_Manage
{
    public class os_Enum
    {
        public o_Enum[] objs;
        public bool isValid;
        public os_Enum()
        {
            if (1 == 1)
            {
                isValid = false;
            }
        }
    }
}
