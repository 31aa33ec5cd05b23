/*
 * Gathers hardware identifiers for the local machine through WMI queries when an instance is
 * constructed. Most lookups go through GetWMI_Key, which returns the first non-null value of one
 * property across all instances of a WMI class, while the MAC address has its own query filtered
 * on IP being enabled. A lookup that finds nothing or hits a WMI error yields an empty string, so
 * callers see "" rather than null or an exception in those cases.
 */
using System;
using System.Management;

namespace Frame
{
    /// <summary>
    /// 计算机特征类：获取计算机CPUID、系统硬盘ID、Mac地址
    /// </summary>
    public class ComputerInfo
    {
        /// <summary>
        /// CPU序列号
        /// </summary>
        public string CpuID;
        /// <summary>
        /// MAC地址
        /// </summary>
        public string MacAddress;
        /// <summary>
        /// 硬盘ID
        /// </summary>
        public string DiskModel;
        /// <summary>
        /// 物理内存
        /// </summary>
        public string TotalPhysicalMemory;
        /// <summary>
        /// 硬盘序列号（唯一）
        /// </summary>
        public string DiskSn;
        /// <summary>
        /// 主版序列号（唯一）
        /// </summary>
        public string BaseBoard;


        /// <summary>
        /// Each field is filled by its own WMI query in turn, so construction waits on several
        /// queries; CpuID is simply set to empty.
        /// </summary>
        public ComputerInfo()
        {
            CpuID = "";
            MacAddress = GetMacAddress();
            DiskModel = GetDiskID();
            TotalPhysicalMemory = GetTotalPhysicalMemory();
            DiskSn = GetDiskSn();
            BaseBoard = GetBaseBoard();
        }


        /// <summary>
        /// 获取WMI计算机信息存储
        /// </summary>
        /// <param name="ClassName"></param>
        /// <param name="ItemName"></param>
        /// <returns></returns>
        private string GetWMI_Key(string ClassName, string ItemName)
        {
            try
            {
                // SELECT * returns every instance of the class, for example one row per disk drive
                // or memory module, and the loop keeps the first whose property is non-null.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + ClassName);
                foreach (ManagementObject mo in searcher.Get())
                {
                    //取第一个非Null值
                    object value = mo[ItemName];
                    if (value != null)
                    {
                        return value.ToString().Trim();
                    }
                }
                return "";
            }
            catch (ManagementException e)
            {
                // Only ManagementException is caught; it is logged with the class and property
                // names and turned into an empty result.
                SaveLog.Write_App(ClassName + "|" + "WMI获取异常" + "|" + ItemName + ":" + e.Message, true);
                return "";
            }
        }





  
        /// <summary>
        /// 获取Win32_Processor下的UniqueId值CPU序列号
        /// </summary>
        /// <returns></returns>
        private string GetCpuID()
        {
            return GetWMI_Key("Win32_Processor", "UniqueId");
        }

        /// <summary>
        /// 获取Win32_BaseBoard下的SerialNumber值主板序列号
        /// </summary>
        /// <returns></returns>
        private string GetBaseBoard()
        {
            string tmp;
            tmp = GetWMI_Key("Win32_BaseBoard", "SerialNumber");
            // An empty serial triggers a second identical query, then a fallback to the Model of
            // the first memory module that has one; if all three are empty the result is "".
            if (tmp == "")
            {
                tmp = GetWMI_Key("Win32_BaseBoard", "SerialNumber");
                if (tmp == "")
                {
                    tmp = GetWMI_Key("Win32_PhysicalMemory", "Model");
                }
            }
            return tmp;
        }

        /// <summary>
        /// 获取Win32_DiskDrive所有典型值Model为"Hitachi HDP725050GLA360 SCSI Disk Device"硬盘ID
        /// </summary>
        /// <returns></returns>
        public string GetDiskID()
        {
            return GetWMI_Key("Win32_DiskDrive", "Model");
        }

        /// <summary>
        /// 获取Win32_DiskDrive所有典型值SerialNumber为硬盘序列号
        /// </summary>
        /// <returns></returns>
        public string GetDiskSn()
        {
            return GetWMI_Key("Win32_DiskDrive", "SerialNumber");
        }


        /// <summary>
        /// 获取Win32_PhysicalMemory下的物理内存
        /// </summary>
        /// <returns></returns>
        private string GetTotalPhysicalMemory()
        {
            // The value stored as TotalPhysicalMemory is the Manufacturer text of the first memory
            // module that reports one, not a byte count.
            return GetWMI_Key("Win32_PhysicalMemory", "Manufacturer");
        }

        /// <summary>
        /// 获取Win32_NetworkAdapterConfiguration下的MAC地址的方法
        /// </summary>
        /// <returns></returns>
        private string GetMacAddress()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject mo in searcher.Get())
                {
                    //取MAC地址找第一个IP启用的值
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        return mo["MacAddress"].ToString().Trim();
                    }
                }
                return "";
            }
            catch (ManagementException e)
            {
                SaveLog.Write_App("WMI system identification" + e.Message, true);
                return "";
            }
        }
    }
}
