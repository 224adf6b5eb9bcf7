// Stand-in for the framework's System.Management (WMI), which Mono leaves empty: only what
// BriveVik.UpdateSearch calls. It answers the processor query from this machine's identity.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string Query;

        public ManagementObjectSearcher(string queryString)
        {
            Query = queryString;
        }

        /// <summary>
        /// "SELECT ... FROM Win32_Processor" gives one processor whose ProcessorID is the
        /// machine id; any other class gives an empty collection.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            var Result = new ManagementObjectCollection();
            Match m = Regex.Match(Query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase);
            if (m.Success && string.Equals(m.Groups[1].Value, "Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                var Processor = new ManagementObject();
                Processor.Properties["ProcessorID"] = MachineId();
                Result.Objects.Add(Processor);
            }
            return Result;
        }

        private static string MachineId()
        {
            foreach (string FilePath in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(FilePath))
                    return File.ReadAllText(FilePath).Trim().ToUpperInvariant();
            }
            return Environment.MachineName;
        }

        /// <summary>
        /// WMI holds nothing open here: there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        internal readonly List<ManagementObject> Objects = new List<ManagementObject>();

        public int Count { get { return Objects.Count; } }

        public IEnumerator GetEnumerator()
        {
            return Objects.GetEnumerator();
        }

        public void Dispose()
        {
            Objects.Clear();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }
}
