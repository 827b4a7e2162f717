// STAND-IN for Windows' WMI (System.Management), which Mono lacks on this machine. Only the members
// that Jalviria's ClsHardwareInfo calls. Queries are answered from this machine, stable from run to
// run: the processor ID from /etc/machine-id, the BIOS release date from that file's date.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private const string MachineIdFile = "/etc/machine-id";
        private readonly string queryText;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryText = queryString;
        }

        /// <summary>
        /// Runs "SELECT property FROM class": one object when this machine has the value, none else.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            Match query = Regex.Match(this.queryText, @"^\s*SELECT\s+(\w+)\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (query.Success && File.Exists(MachineIdFile))
            {
                string property = query.Groups[1].Value;
                string value = null;
                switch (query.Groups[2].Value.ToLowerInvariant() + "." + property.ToLowerInvariant())
                {
                    case "win32_processor.processorid":
                        string id = File.ReadAllText(MachineIdFile).Trim().ToUpperInvariant();
                        value = id.Substring(0, Math.Min(16, id.Length));
                        break;
                    case "win32_bios.releasedate":
                        value = File.GetLastWriteTimeUtc(MachineIdFile).ToString("yyyyMMdd") + "000000.000000+000";
                        break;
                }
                if (!string.IsNullOrEmpty(value)) found.Add(new ManagementObject(property, value));
            }
            return new ManagementObjectCollection(found);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return this.objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string name;
        private readonly object value;

        internal ManagementObject(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public object this[string propertyName]
        {
            get { return string.Equals(propertyName, this.name, StringComparison.OrdinalIgnoreCase) ? this.value : null; }
        }
    }
}
