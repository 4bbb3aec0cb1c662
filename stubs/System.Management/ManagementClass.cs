// Stand-in for WMI's System.Management, which Mono does not implement (GetInstances throws).
// It serves only what TimesUp and Cleanup call on Win32_NetworkAdapter: the adapters live in the
// plain text file that the environment variable TIMESUP_ADAPTERS names, one a line:
// "<NetConnectionID> Enabled" or "<NetConnectionID> Disabled". No file means no adapters.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> adapters = new List<ManagementObject>();
            string file = Environment.GetEnvironmentVariable("TIMESUP_ADAPTERS");
            if (path == "Win32_NetworkAdapter" && !string.IsNullOrEmpty(file) && File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int cut = line.LastIndexOf(' ');
                    if (cut > 0)
                    {
                        adapters.Add(new ManagementObject(file, line.Substring(0, cut)));
                    }
                }
            }
            return new ManagementObjectCollection(adapters);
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
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string file;
        private readonly string connectionId;

        internal ManagementObject(string file, string connectionId)
        {
            this.file = file;
            this.connectionId = connectionId;
        }

        public object this[string propertyName]
        {
            get { return propertyName == "NetConnectionID" ? connectionId : null; }
        }

        // Enable and Disable rewrite this adapter's state in the file; WMI answers 0 for success.
        public object InvokeMethod(string methodName, object[] args)
        {
            string[] lines = File.ReadAllLines(file);
            for (int i = 0; i < lines.Length; i++)
            {
                int cut = lines[i].LastIndexOf(' ');
                if (cut > 0 && lines[i].Substring(0, cut) == connectionId)
                {
                    lines[i] = connectionId + " " + methodName + "d";
                }
            }
            File.WriteAllLines(file, lines);
            return 0u;
        }
    }
}
