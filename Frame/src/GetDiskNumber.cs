/*
 * Builds a disk identifier string from a WMI query, with two native exports declared as another
 * source; the query text, both property names and the separator all come from GetString by number,
 * so the same ids must be used when the query is built and when its properties are read back.
 */
using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Frame
{
    public static class GetDiskNumber
    {
        [DllImport("Project2.dll")]
        public static extern string getHD_Number();
        [DllImport("Project2.dll")]
        public static extern string getCPU();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHdId_WMI()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher();
            searcher.Query = new SelectQuery((string)GetString(65548), "", new string[] { (string)GetString(190376), (string)GetString(190402) });
            ManagementObjectCollection collection = searcher.Get();
            ManagementObjectCollection.ManagementObjectEnumerator enumerator = collection.GetEnumerator();
            // Only the first returned object is read.
            enumerator.MoveNext();
            ManagementBaseObject managementObject = enumerator.Current;
            string result = managementObject.Properties[(string)GetString(190376)].Value.ToString().Trim();
            // Each value is trimmed before joining, giving first value, separator, second value.
            result = result + (string)GetString(190424) + managementObject.Properties[(string)GetString(190402)].Value.ToString().Trim();
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int id)
        {
            // The id is passed straight to the lookup, and the result is cast to string by every
            // caller.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
