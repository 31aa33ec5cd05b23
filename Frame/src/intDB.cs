namespace Frame
{
    public partial class intDB
    {
        /// <summary>Hook for code that adds to this class; without one the call does nothing.</summary>
        partial void OnCreated(intDB instance);

        public int value;
        private string _saveName;

        public intDB(string saveName, int defaultValue)
        {
            // OnCreated runs first, so the arguments below overwrite anything the hook assigns.
            OnCreated(this);
            this.value = defaultValue;
            this._saveName = saveName;
        }

        public bool Save()
        {
            // Every int converts to decimal exactly; false means the global store rejected the
            // write.
            if (!IniSetting.SaveGlobalSet("str_2458", this._saveName, (decimal)this.value))
            {
                return false;
            }
            return true;
        }
    }
}
