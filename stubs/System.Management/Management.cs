// Stand-in for WMI (System.Management), which Mono does not implement. It answers the one query
// ComPort makes, on Win32_PnPEntity for 'Silicon Labs CP210x%', with one bridge per serial port
// entry (COM1, COM2, ...) in the port folder that the kernel32 stand-in opens: the folder named
// by P25RECV_PORT_DIR, else /tmp/p25recv_tuner/ports. Only the members ComPort calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name)
        {
            properties["Name"] = name;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> list)
        {
            objects = list;
        }

        public int Count
        {
            get { return objects.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        // nothing to release here: no WMI objects behind it
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>
        /// The serial bridges present now; none when the query asks for anything else.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            string dir = Environment.GetEnvironmentVariable("P25RECV_PORT_DIR");

            if (string.IsNullOrEmpty(dir)) dir = "/tmp/p25recv_tuner/ports";
            if (query.Contains("Win32_PnPEntity") && query.Contains("Silicon Labs CP210x") && Directory.Exists(dir))
            {
                foreach (string path in Directory.GetFileSystemEntries(dir))
                {
                    string name = Path.GetFileName(path);
                    if (Regex.IsMatch(name, "^COM[0-9]+$") && File.Exists(path))
                        list.Add(new ManagementObject("Silicon Labs CP210x USB to UART Bridge (" + name + ")"));
                }
            }
            return new ManagementObjectCollection(list);
        }

        public void Dispose()
        {
        }
    }
}
