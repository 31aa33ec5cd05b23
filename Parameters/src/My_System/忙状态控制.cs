/*
 * Records and checks per-machine busy rows, so that a ticket or receipt/payment function that one
 * machine has open for editing can be seen by others. The set methods look up the row for this
 * machine's number and the function name, then either update its open ticket ID or add a new row.
 * The cancel methods call the set methods with ID 0. The test methods query by function and ticket
 * ID, and report busy only when a row with a positive open ID comes back; they pass the holding
 * machine number out through a ref parameter. When isAccessDatabase is true, the public methods
 * return before any database call.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters.My_System
{
    /// <summary>
    /// 忙状态控制类
    /// </summary>
	
    public static class 忙状态控制
    {
        /// <summary>
        /// 清除所有忙状态
        /// </summary>
        /// <returns></returns>
        ///  
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearAll_忙状态()
        {
            //单机运行直接
            if (Frame.global_Set.isAccessDatabase == true)
                return true;

            // The result of the clear call on db_BusyState is returned unchanged.
            db_BusyState o = new db_BusyState();
            return o.Clear_AllBusyPiao();
        }

        /// <summary>
        /// 清除某台机器的所有忙状态
        /// </summary>
        /// <param name="本机号"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearAll_忙状态(int 本机号)
        {
            //单机运行直接
            if (Frame.global_Set.isAccessDatabase == true)
                return true;

            // Same as the overload above, but passes this machine number so the clear is limited
            // to it.
            db_BusyState o = new db_BusyState();
            return o.Clear_AllBusyPiao(本机号);
        }

        /// <summary>
        /// 指示一张票被打开并处于修改录入状态  （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <param name="PiaoID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            //单机运行直接
            if (Frame.global_Set.isAccessDatabase)
            { return true; }
            // Here 不执行任何操作 returns false, which callers read as failure; the test methods instead
            // report it as busy.
            if (busyState_功能 == BusyState_功能.不执行任何操作)
            { return false; }

            o_BusyState oBusyState;
            // If the lookup throws, the method returns false rather than passing the exception on,
            // so the caller only learns that nothing was set.
            try
            {
                oBusyState = biz_BusyState.Query_oByID(Frame.global_Set.ComputerNum.ToString(), busyState_功能.ToString());
            }
            catch
            {
                return false;
            }
            // A row found for this machine and function is updated in place, so repeated calls
            // overwrite its open ticket ID instead of adding rows.
            if (oBusyState != null)
            { oBusyState.打开票ID = PiaoID; return biz_BusyState.Modify(oBusyState); }

            oBusyState = new o_BusyState();
            oBusyState.功能 = busyState_功能.ToString();
            oBusyState.本机号 = Frame.global_Set.ComputerNum;
            oBusyState.打开票ID = PiaoID;
            return biz_BusyState.Add(oBusyState);
        }

        /// <summary>
        /// 指示某个控件被关闭或修改录入完成 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CancelBusy_票(BusyState_功能 busyState_功能)
        {
            //单机运行直接
            if (Frame.global_Set.isAccessDatabase == true)
                return true;

            if (busyState_功能 == BusyState_功能.不执行任何操作)
                return false;

            // Cancelling writes open ticket ID 0 and keeps the row; the test methods treat any ID
            // of 0 or less as not busy.
            return SetBusy_票(busyState_功能, 0);
        }

        /// <summary>
        /// 用于确定一张票是否正忙 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <param name="PiaoID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            // The machine number this overload gets back is thrown away.
            int i = 0;
            return TestBusy_票(busyState_功能, PiaoID, ref i);
        }

        /// <summary>
        /// 用于确定外围是否正忙，把打开对象是否忙的判断抛到外界处理 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <param name="PiaoID"></param>
        /// <param name="int_本机号"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID, ref int int_本机号)
        {
            // This check comes before the standalone check, so 不执行任何操作 reports busy even in
            // standalone mode and leaves int_本机号 unchanged.
            if (busyState_功能 == BusyState_功能.不执行任何操作)
                return true;

            int_本机号 = 0;

            //单机运行直接
            if (Frame.global_Set.isAccessDatabase)
                return false;

            // A ticket ID of 0 or less never counts as busy, and int_本机号 has already been reset to
            // 0.
            if (PiaoID <= 0)
                return false;

            o_BusyState os;
            try
            {
                // The function name and ticket ID are joined into the text passed to
                // GetDataSet_throw; for example, ticket 12 adds "PiaoID12" after the function
                // name.
                string cond = "Service_BusyState" + busyState_功能.ToString() + "PiaoID" + PiaoID.ToString();
                os = return_准确的忙状态_直接抛出异常(cond);
            }
            catch
            {
                // A failed query is treated as busy, so an error blocks the ticket instead of
                // letting two machines edit it; int_本机号 stays 0.
                return true;
            }
            if (os == null)
                return false;

            if (os.打开票ID <= 0)
                return false;

            // The holder's machine number is filled in only on the busy path, and it can be this
            // machine's own number.
            int_本机号 = os.本机号;
            return true;
        }



        /// <summary>
        /// 得到准确的忙状态（抛出提示Message）
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static o_BusyState return_准确的忙状态_直接抛出异常(object sql)
        {
            // The argument is cast to string, and any exception from the query reaches the caller,
            // which TestBusy_票 relies on.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw((string)sql);

            os_BusyState os = new os_BusyState();
            // If mapping fails the result is null; if it succeeds, only the first mapped row is
            // used.
            if (os.Mapping(ds) == false)
                return null;

            return os.objs[0];
        }


        /// <summary>
        /// 指示一张票的某个功能被打开并处于修改录入状态 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <param name="PiaoID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Set_Busy_收付款(BusyState_收付款 busyState_功能, int PiaoID)
        {
            //单机运行直接
            if (Frame.global_Set.isAccessDatabase == true)
                return true;

            if (busyState_功能 == BusyState_收付款.不执行任何操作)
                return false;

            int int_本机号 = Frame.global_Set.ComputerNum;
            // Unlike SetBusy_票, this lookup has no try/catch, so an exception from the query
            // reaches the caller.
            o_BusyState oBusyState = biz_BusyState.Query_oByID(int_本机号.ToString(), busyState_功能.ToString());
            if (oBusyState != null) { oBusyState.打开票ID = PiaoID; return biz_BusyState.Modify(oBusyState); }

            oBusyState = new o_BusyState();
            oBusyState.功能 = busyState_功能.ToString();
            oBusyState.本机号 = Frame.global_Set.ComputerNum;
            oBusyState.打开票ID = PiaoID;
            return biz_BusyState.Add(oBusyState);
        }

        /// <summary>
        /// 指示某个一张票的某个功能被关闭或修改录入完成 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CancelBusy_收付款(BusyState_收付款 busyState_功能)
        {
            //单机运行直接
            if (Frame.global_Set.isAccessDatabase == true)
                return true;

            if (busyState_功能 == BusyState_收付款.不执行任何操作)
                return false;

            // Cancelling writes ID 0 through the setter, as CancelBusy_票 does.
            return Set_Busy_收付款(busyState_功能, 0);
        }

        /// <summary>
        /// 用于确定一张票的某个功能是否正忙 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <param name="PiaoID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, int PiaoID)
        {
            int i = 0;
            return TestBusy_收付款(busyState_功能, PiaoID, ref i);
        }

        /// <summary>
        /// 用于确定外围是否正忙，把打开对象是否忙的判断抛到外界处理 （全局函数）
        /// </summary>
        /// <param name="busyState_功能"></param>
        /// <param name="PiaoID"></param>
        /// <param name="int_本机号"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, int PiaoID, ref int int_本机号)
        {
            // The same order as the ticket version: 不执行任何操作 is reported as busy before the
            // standalone check.
            if (busyState_功能 == BusyState_收付款.不执行任何操作)
                return true;

            int_本机号 = 0;

            //单机运行直接
            if (Frame.global_Set.isAccessDatabase)
                return false;

            if (PiaoID <= 0)
                return false;

            // This uses biz_BusyState.Query_oByCond with its own prefix rather than the throwing
            // helper, and there is no catch, so errors are not turned into a busy result.
            string cond = "Service_BusyState_ForWt" + busyState_功能.ToString() + "PiaoID" + PiaoID.ToString();
            o_BusyState oBusyState = biz_BusyState.Query_oByCond(cond);

            if (oBusyState == null)
                return false;

            // A row whose open ID was cleared to 0 by CancelBusy_收付款 counts as not busy.
            if (oBusyState.打开票ID <= 0)
                return false;

            int_本机号 = oBusyState.本机号;
            return true;
        }

    }
}
