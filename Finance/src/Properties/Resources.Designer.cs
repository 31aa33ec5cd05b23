namespace Finance.Properties {
    /// <summary>
    /// Access to the part's images (Resources.resx), looked up by name through ResourceManager.
    /// The pictures are plain placeholders (res/); a name the resx doesn't hold gives null.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Finance.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
