namespace Finance.Properties {
    /// <summary>
    /// Access to the part's images (Resources.resx), looked up by name through ResourceManager.
    /// The images themselves are not in the tree: the resx is empty, so every lookup gives null.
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
