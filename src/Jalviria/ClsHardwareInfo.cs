using System;
using System.Management;

namespace Jalviria
{
    /// <summary>
    /// Reads the machine values that HID is built from through WMI, as text; "" when absent.
    /// </summary>
    public class ClsHardwareInfo
    {
        public string GetProcessorId()
        {
            return this.Query("SELECT ProcessorId FROM Win32_Processor", "ProcessorId");
        }

        /// <summary>
        /// The system's BIOS release date, in WMI's date form.
        /// </summary>
        public string GetSystemDate()
        {
            return this.Query("SELECT ReleaseDate FROM Win32_BIOS", "ReleaseDate");
        }

        private string Query(string query, string property)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                foreach (ManagementObject obj in searcher.Get())
                {
                    object value = obj[property];
                    if (value != null)
                    {
                        return value.ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
