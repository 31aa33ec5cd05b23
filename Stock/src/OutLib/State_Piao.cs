namespace Stock.OutLib
{
    /// <summary>
    /// Which ticket Frm_OutLib_EditX holds and how far it got: the list form reads the flags when
    /// the editor closes to know which of its lists to refresh.
    /// </summary>
    public class State_Piao
    {
        public int PiaoID;
        public Enum_State State = Enum_State.未保存;
        public bool is_保存过草稿单;
        public bool is_审核过单据;
    }
}
