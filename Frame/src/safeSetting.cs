/*
 * Supplies per-edition constants; each property checks the ver_精简版 edition first, then an Access
 * database, and otherwise returns a default.
 */
namespace Frame
{
    public static class safeSetting
    {
        public static readonly int checkCode;

        public static int xor_add
        {
            get
            {
                // Edition is checked before database type, so ver_精简版 on Access still yields 121.
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
                {
                    return 121;
                }
                if (global_Set.isAccessDatabase)
                {
                    return 122;
                }
                return 0;
            }
        }

        public static char dog_UserPinChar
        {
            get
            {
                // Same precedence as xor_add: '9' wins over 'F' when both conditions hold.
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
                {
                    return '9';
                }
                if (global_Set.isAccessDatabase)
                {
                    return 'F';
                }
                return 'E';
            }
        }

        static safeSetting()
        {
            checkCode = 39;
        }
    }
}
