// Stand-in for the System.Management (WMI) calls of src/Tools: Mono's own throws
// NotImplementedException. It reads this machine: the processor from /proc/cpuinfo, the volume
// serial number from the machine id. Only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly string path;
        private Dictionary<string, object> values;

        public ManagementObject(string path) { this.path = path; }

        public PropertyDataCollection Properties => new PropertyDataCollection(Read());

        public void Get() => Read();

        /// <summary>Reads the object's properties from this machine.</summary>
        private Dictionary<string, object> Read()
        {
            if (values != null) return values;
            values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string cls = path.Split('.')[0].ToLowerInvariant();
            if (cls == "win32_processor")
            {
                // A processor id of 16 hex digits, from what /proc/cpuinfo says of the first processor.
                string first = File.Exists("/proc/cpuinfo") ? File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.None)[0] : Environment.MachineName;
                string identity = string.Join("\n", first.Split('\n').Where(l => !Regex.IsMatch(l, @"^(processor|bogomips|cpu mhz|core id|apicid|initial apicid)\s*:", RegexOptions.IgnoreCase)));
                using (MD5 md5 = MD5.Create())
                    values["ProcessorId"] = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(identity)), 0, 8).Replace("-", "");
            }
            else if (cls == "win32_logicaldisk")
            {
                string id = new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" }.Where(File.Exists).Select(f => File.ReadAllText(f).Trim()).FirstOrDefault();
                if (id != null && id.Length >= 8) values["VolumeSerialNumber"] = id.Substring(0, 8).ToUpperInvariant();
            }
            return values;
        }

        public object GetPropertyValue(string propertyName) => Properties[propertyName].Value;
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : base(path) { }

        public ManagementObjectCollection GetInstances() => new ManagementObjectCollection(this);
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly ManagementObject only;
        internal ManagementObjectCollection(ManagementObject only) { this.only = only; }

        /// <summary>
        /// Yields only this one object; the real GetInstances yields every instance of the WMI
        /// class.
        /// </summary>
        public IEnumerator GetEnumerator() => new[] { only }.GetEnumerator();
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;
        internal PropertyDataCollection(Dictionary<string, object> values) { this.values = values; }

        /// <summary>
        /// A property not read gives a null Value here; the real indexer throws
        /// ManagementException.
        /// </summary>
        public PropertyData this[string propertyName] => new PropertyData(values.TryGetValue(propertyName, out object v) ? v : null);
    }

    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }
        public object Value { get; }
    }
}
