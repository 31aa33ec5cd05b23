/*
 * Holds an int setting with a default value and writes it under its key name to an INI file
 * through IniFiles.
 */
namespace Frame
{
    using System.Windows.Forms;

    public partial class intFile
    {
        /// <summary>Hook for code that adds to this class; without one the call does nothing.</summary>
        partial void OnCreated(intFile instance);

        public int value;
        private string _saveName;

        public intFile(string saveName, int defaultValue)
        {
            // The hook runs before value and _saveName are set, so it sees 0 and null, and any
            // value it assigns is overwritten.
            OnCreated(this);
            this.value = defaultValue;
            this._saveName = saveName;
        }

        public bool Save()
        {
            IniFiles iniFile = new IniFiles("str_187594");
            try
            {
                iniFile.WriteInteger("str_187624", this._saveName, this.value);
                return true;
            }
            catch
            {
                // Any exception from the write becomes false.
                return false;
            }
        }
    }
}
