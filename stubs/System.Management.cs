// Stand-in for WMI (System.Management) off Windows, with only the members Program.cs calls.
// It answers Win32_Processor from this machine: AddressWidth is 64 on a 64-bit system, else 32.
using System.Collections.Generic;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
        }
    }

    public class ManagementScope
    {
        public ManagementPath Path { get; set; }

        public void Connect()
        {
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ManagementObject(string name, object value)
        {
            properties[name] = value;
        }

        public object this[string name]
        {
            get { return properties[name]; }
        }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            yield return new ManagementObject("AddressWidth", Environment.Is64BitOperatingSystem ? 64 : 32);
        }
    }
}
