/*
 * Contract for storing and fetching the current os_Right permission set.
 */
using Parameters;

namespace Parameters
{
    public interface IRightCache
    {
        void SaveRights(os_Right rights);//保存权限
        os_Right GetRights();//获取权限
    }
}
