using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace DALRONO.TORMEREX.UIPresentation.Utility
{
    /// <summary>
    /// Reads machine details from WMI, the Environment class and Windows Forms screen data.
    /// </summary>
    public static class SystemInfo
    {
        /// <summary>
        /// This method is used to get the environment system type like 64 bits or 32 bits, it's processor name, total amount of physical memory (in GigaBytes), manufacturer name, model, 
        /// operating system version number and name, time zone, display resolution and count of monitors.
        /// </summary>
        public static Dictionary<string, string> GetSystemInformation()
        {
            Dictionary<string, string> systemInfo = new Dictionary<string, string>();
            // One try covers every step, so the first failure skips all later entries and the
            // caller gets only the keys added before it.
            try
            {
                // Get Operating System info from Management object
                ManagementObjectSearcher MOSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                foreach (ManagementObject managementObject in MOSearcher.Get())
                {
                    // Add throws on a repeated key, so a second returned instance, or a null
                    // Caption or Version, ends collection here.
                    systemInfo.Add("OSName", managementObject["Caption"].ToString());
                    systemInfo.Add("Version", managementObject["Version"].ToString());
                }

                // Get Computer System info from Management object
                foreach (ManagementObject mo in GetCollection("Win32_ComputerSystem"))
                {
                    systemInfo.Add("Manufacturer", mo["Manufacturer"].ToString());
                    systemInfo.Add("Model", mo["Model"].ToString());
                    // Bytes are divided by 1024^3 and rounded, e.g. 17179869184 bytes gives
                    // "16GB"; Math.Round rounds halves to even.
                    systemInfo.Add("InstalledPhysicalMemory", (Math.Round(Convert.ToDouble(mo["TotalPhysicalMemory"].ToString()) / Math.Pow(1024, 3)).ToString() + "GB"));
                }

                // Get Environment based system info
                string strSysTypeWithProcessorType;
                if (Environment.Is64BitOperatingSystem)
                {
                    strSysTypeWithProcessorType = "64 Bit Operating System";
                }
                else
                {
                    strSysTypeWithProcessorType = "32 Bit Operating System";
                }

                if (Environment.Is64BitProcess)
                {
                    strSysTypeWithProcessorType += ", x64-based processor";
                }
                else
                {
                    strSysTypeWithProcessorType += ", x32-based processor";
                }

                if (!string.IsNullOrEmpty(strSysTypeWithProcessorType))
                {
                    systemInfo.Add("SystemType", strSysTypeWithProcessorType);
                }

                // Get Environment Processor name
                foreach (ManagementObject mo in GetCollection("win32_Processor"))
                {
                    // Only the first processor instance is kept; the break also avoids a duplicate
                    // key on multi-socket machines.
                    systemInfo.Add("SystemProcessor", mo.Properties["Name"].Value.ToString());
                    break;
                }

                // Get TimeZone info
                foreach (ManagementObject mo in GetCollection("win32_TimeZone"))
                {
                    // Same first-instance rule as the processor.
                    systemInfo.Add("TimeZone", mo.Properties["Caption"].Value.ToString());
                    break;
                }

                // Get Display screen resolution and monitor count
                string strWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString();
                string strHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString();
                // Resolution comes from the primary screen only; other monitors are counted but
                // not measured.
                systemInfo.Add("DisplayResolution", strWidth + "x" + strHeight);
                systemInfo.Add("NumberOfDisplays", Screen.AllScreens.Count().ToString());
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog($"Error occurred during GetSystemInformation", Logging.LogType.Error, ex);
            }

            return systemInfo;
        }

        /// <summary>
        /// This method is used for ManagementObjectCollection
        /// </summary>
        public static ManagementObjectCollection GetCollection(string strType)
        {
            // Uses the default WMI namespace; lookup failures surface to the caller.
            var mc = new ManagementClass(strType);
            return mc.GetInstances();
        }
    }
}
