using System.Management;

namespace Frame
{
    /// <summary>
    /// What the machine check reads of a physical disk.
    /// </summary>
    public class HardDiskInfo
    {
        public string SerialNumber = "";
    }

    /// <summary>
    /// Reads a physical disk's identity through WMI (Win32_DiskDrive, by drive index).
    /// </summary>
    public static class AtapiDevice
    {
        public static HardDiskInfo GetHddInfo(byte driveIndex)
        {
            HardDiskInfo info = new HardDiskInfo();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_DiskDrive WHERE Index=" + driveIndex))
            {
                foreach (ManagementBaseObject disk in searcher.Get())
                {
                    info.SerialNumber = (disk["SerialNumber"] ?? "").ToString();
                }
            }
            return info;
        }
    }

    public static class GetDiskSN
    {
        /// <summary>
        /// The volume serial number of a logical drive ("C" or "C:"), through WMI.
        /// </summary>
        public static string GetDiskVolumeSN(string diskName)
        {
            using (ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + diskName.TrimEnd(':') + ":\""))
            {
                disk.Get();
                return disk.GetPropertyValue("VolumeSerialNumber").ToString();
            }
        }
    }
}
