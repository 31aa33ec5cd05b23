/*
 * String counterpart of intFile: holds a string setting with a default and writes it under its key
 * name to the INI file with WriteString.
 */
namespace Frame
{
    public partial class stringFile
    {
        /// <summary>Hook for code that adds to this class; without one the call does nothing.</summary>
        partial void OnCreated(stringFile instance);

        public string value;
        private string _saveName;

        public stringFile(string saveName, string defaultValue)
        {
            // The hook runs before the fields are assigned, so its changes to value are
            // overwritten by defaultValue.
            OnCreated(this);
            this.value = defaultValue;
            this._saveName = saveName;
        }

        public bool Save()
        {
            IniFiles iniFile = new IniFiles("str_187594");
            try
            {
                iniFile.WriteString("str_187624", this._saveName, this.value);
                return true;
            }
            catch
            {
                // Any exception from the write becomes false, so callers must check the result.
                return false;
            }
        }
    }
}
