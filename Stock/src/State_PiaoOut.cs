/*
 * Tracks the save and audit state of one outgoing ticket as a small state machine: 未保存 moves to
 * 已保存 through a save, and 已保存 moves to 已审核 through an audit. Each change is split into a prepare
 * call that sets the busy flag and an end or undo call that clears it. While the flag is set, any
 * competing transition is refused. Every method reports a refused change by returning false and
 * leaves the fields as they were. The Set_初始化 methods write a state directly, skipping that
 * sequence.
 */
namespace Stock
{
    //系统启动后，票创建、print、send、push、del，也不改变此对象状态，只有实际更新才会使用此对象
    //只有LoadByK 从数据库读出来才会生成本对象。当然也包括第一次保存后立即生成本对象，以便后面使用。
    //转出票 状态对象
    public class State_PiaoOut
    {

        public int PiaoID
        {
            get
            {
                return _PiaoID;
            }
        }
        /// <summary>
        /// Stays 0 until a save or load supplies an ID; set_结束第一次保存 only accepts values of 1 or
        /// more.
        /// </summary>
        private int _PiaoID;
        /// <summary>
        /// 表示是不是忙，如果为忙表示正在进行除了审核之外的更改操作或是审核操作，都不能外部调用修改和审核操作
        /// </summary>
        public Enum_Busy isBusy
        {
            get
            {
                return _isBusy;
            }
        }
        /// <summary>
        /// While this is 忙, the three Set_初始化 methods and both prepare methods return false; only
        /// the end methods and set_撤销第一次保存 act on it.
        /// </summary>
        private Enum_Busy _isBusy;

        public Enum_State State
        {
            get
            {
                return _State;
            }
        }
        private Enum_State _State;
        /// <summary>
        /// 只在系统启动的时候使用一次。作用是初始化，为了下面更安全
        /// </summary>
        /// <returns></returns>
        public bool Set_初始化为_未保存()
        {
            // A reset is refused while busy, so a save or audit already started is not
            // overwritten.
            if (_isBusy != Enum_Busy.忙)
            {
                _State = Enum_State.未保存;
                _PiaoID = 0;
                _isBusy = Enum_Busy.不忙;
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 在LoadByK里使用
        /// </summary>
        /// <returns></returns>
        public bool Set_初始化为_已保存(int PiaoID)
        {
            if (_isBusy != Enum_Busy.忙)
            {
                _PiaoID = PiaoID;
                _State = Enum_State.已保存;
                _isBusy = Enum_Busy.不忙;
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 在LoadByK时使用这个。并且PiaoID是具体的数。保存成功才使用
        /// </summary>
        /// <returns></returns>
        public bool Set_初始化为_已审核(int PiaoID)
        {
            if (_isBusy != Enum_Busy.忙)
            {
                _PiaoID = PiaoID;
                _State = Enum_State.已审核;
                _isBusy = Enum_Busy.不忙;
            }
            else
            {
                return false;
            }
            return true;
        }
        //改单、复制、新建时使用这个
        public bool set_准备第一次保存()
        {
            // Example: a fresh object (不忙, 未保存) returns true here and becomes 忙. A second call
            // then returns false until the save is ended or undone.
            if (_isBusy == Enum_Busy.不忙)
            {
                if (_State == Enum_State.未保存)
                {
                    _isBusy = Enum_Busy.忙;
                    return true;
                }
                else//已保存或是已审核
                {
                    return false;
                }
            }
            else//if _isBusy == Enum_Busy.忙
            {
                return false;
            }
        }
        /// <summary>
        /// 只有修改状态信息时的保存时出错的时候调用
        /// </summary>
        public void set_撤销第一次保存()
        {
            // Clears the flag without any checks and leaves State and PiaoID untouched, so the
            // object returns to 未保存 and set_准备第一次保存 can be called again.
            _isBusy = Enum_Busy.不忙;
        }
        /// <summary>
        /// 修改状态信息时候的保存时用，除了保存外，还有复制、新建用
        /// </summary>
        /// <returns></returns>
        public bool set_结束第一次保存(int PiaoID)
        {
            if (_isBusy == Enum_Busy.忙)
            {
                if (_State == Enum_State.未保存)
                {
                    // An ID of 0 or below returns false and leaves the object busy, so the caller
                    // still has to release it with set_撤销第一次保存.
                    if (PiaoID >= 1)
                    {
                        _PiaoID = PiaoID;
                        _State = Enum_State.已保存;
                        _isBusy = Enum_Busy.不忙;
                    }
                    else//PiaoID < 1
                    {
                        return false;
                    }
                }
                else//!否则已保存或已审核
                {
                    return false;
                }
            }
            else//if _isBusy == Enum_Busy.不忙
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 修改状态信息时候的保存时用
        /// </summary>
        /// <returns></returns>
        public bool set_准备审核()
        {
            if (_isBusy == Enum_Busy.不忙)
            {
                if (_State == Enum_State.已保存)
                {
                    // An object in 已保存 should already hold a positive ID from a save or load; this
                    // check guards that.
                    if (this.PiaoID >= 1)
                    {
                        _isBusy = Enum_Busy.忙;
                        return true;
                    }
                    else//不会出现的情况
                    {
                        return false;
                    }
                }
                else//未保存或已审核
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 修改状态信息时候的保存时用
        /// </summary>
        /// <returns></returns>
        public bool set_结束审核(bool is_成功)
        {
            if (_isBusy == Enum_Busy.忙)
            {
                if (_State == Enum_State.已保存)
                {
                    if (this.PiaoID >= 1)
                    {
                        // On failure the state stays 已保存 while the busy flag is still cleared
                        // below, so the audit can be retried through set_准备审核.
                        if (is_成功)
                        {
                            _State = Enum_State.已审核;
                        }

                        _isBusy = Enum_Busy.不忙;
                    }
                    else//不会出现的情况
                    {
                        return false;
                    }

                }
                else//未保存或已审核
                {
                    return false;
                }
            }
            else//if _isBusy == Enum_Busy.不忙
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts in the same state that Set_初始化为_未保存 produces, with PiaoID left at its default of
        /// 0.
        /// </summary>
        public State_PiaoOut()
        {
            _isBusy = Enum_Busy.不忙;
            _State = Enum_State.未保存;
        }

    }
}
