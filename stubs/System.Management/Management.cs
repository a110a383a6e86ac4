// Stand-in for WMI's System.Management under Mono: only what Form1.GetUniqueID calls, with
// processorID and VolumeSerialNumber read from this machine.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string m_className;

        public ManagementClass(string className)
        {
            m_className = className;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (!m_className.Equals("win32_processor", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Not found: " + m_className);
            }
            // The id is built from the CPU's signature as /proc/cpuinfo gives it (x86 or ARM).
            string[] keys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
            var cpu = File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0)
                .Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2 && keys.Contains(p[0].Trim()))
                .Select(p => p[1].Trim());
            var mo = new ManagementObject(null);
            mo.Properties.Values["processorID"] = string.Join("-", cpu);
            return new ManagementObjectCollection { mo };
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        private readonly string m_path;

        public ManagementObject(string path)
        {
            m_path = path;
        }

        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int statvfs(string path, byte[] buf);

        /// <summary>
        /// Reads a win32_logicaldisk: its VolumeSerialNumber is the file system id of the drive
        /// (the root file system, since a drive letter has no meaning here).
        /// </summary>
        public void Get()
        {
            if (m_path == null || !m_path.StartsWith("win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Not found: " + m_path);
            }
            // struct statvfs on 64-bit Linux: f_fsid is the ninth 8-byte field.
            byte[] buf = new byte[256];
            if (statvfs("/", buf) != 0)
            {
                throw new InvalidOperationException("statvfs failed: " + Marshal.GetLastWin32Error());
            }
            Properties.Values["VolumeSerialNumber"] = BitConverter.ToUInt64(buf, 64).ToString("X");
        }
    }

    public class PropertyDataCollection
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!Values.ContainsKey(propertyName))
                {
                    throw new InvalidOperationException("Not found: " + propertyName);
                }
                return new PropertyData { Value = Values[propertyName] };
            }
        }
    }

    public class PropertyData
    {
        public object Value { get; set; }
    }
}
