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

        /// <summary>
        /// The free space, in whole GB, of the drive that holds the path ("C", "C:" or a folder);
        /// -1 when the drive can't be read.
        /// </summary>
        public static long GetHardDiskFreeSpace(string path)
        {
            try
            {
                return new System.IO.DriveInfo(path).AvailableFreeSpace / (1024L * 1024 * 1024);
            }
            catch (System.Exception)
            {
                return -1;
            }
        }
    }
}
