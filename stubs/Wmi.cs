/*
 * Stand-in for the two WMI queries of formRenderBatch_Load (System.Management throws
 * NotImplementedException under Mono). It is built in place of Mono's System.Management and
 * answers from this machine: Win32_Processor's ProcessorId from the processor signature in
 * /proc/cpuinfo, win32_logicaldisk's VolumeSerialNumber from /etc/machine-id. Nothing else
 * of WMI is served.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ManagementObject() { }

        // Only win32_logicaldisk paths are served; the drive letter names the root file system.
        public ManagementObject(string path) { }

        public object this[string name] { get { return properties[name]; } }

        public void Get()
        {
            string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "00000000";
            properties["VolumeSerialNumber"] = id.Substring(0, 8).ToUpperInvariant();
        }

        internal static ManagementObject Processor()
        {
            string info = File.ReadAllText("/proc/cpuinfo");
            Func<string, int> field = name =>
            {
                Match m = Regex.Match(info, "^" + name + @"\s*:\s*(\d+)", RegexOptions.Multiline);
                return m.Success ? int.Parse(m.Groups[1].Value) : 0;
            };
            int family = field("cpu family"), model = field("model"), stepping = field("stepping");
            // The processor signature as CPUID leaf 1 gives it in EAX, after the feature bits of EDX.
            int signature = stepping | (model & 0xF) << 4 | Math.Min(family, 0xF) << 8 | (model >> 4) << 16 | Math.Max(family - 0xF, 0) << 20;
            ManagementObject processor = new ManagementObject();
            processor.properties["ProcessorId"] = "BFEBFBFF" + signature.ToString("X8");
            return processor;
        }
    }

    public class ManagementObjectSearcher
    {
        // Only "select * from Win32_Processor" is served.
        public ManagementObjectSearcher(string query) { }

        public IEnumerable<ManagementObject> Get()
        {
            return new[] { ManagementObject.Processor() };
        }
    }
}
