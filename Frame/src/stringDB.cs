namespace Frame
{
    public partial class stringDB
    {
        /// <summary>Hook for code that adds to this class; without one the call does nothing.</summary>
        partial void OnCreated(stringDB instance);

        public string value;
        private string _saveName;

        public stringDB(string saveName, string defaultValue)
        {
            // OnCreated runs before value and name are set, so the constructor arguments overwrite
            // anything the hook assigns.
            OnCreated(this);
            this.value = defaultValue;
            this._saveName = saveName;
        }

        public bool Save()
        {
            if (!IniSetting.SaveGlobalSet("str_2458", this._saveName, this.value))
            {
                return false;
            }
            return true;
        }
    }
}
