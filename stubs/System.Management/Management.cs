// Stand-in for WMI (System.Management): answers the queries the project makes from a repository
// file, the machine's namespaces, classes and instances, whose path is in the environment variable
// WMI_REPOSITORY. Only the members the project calls. File format:
//   <wmi>
//     <namespace name="root\cimv2">
//       <class name="Win32_Service">
//         <instance><property name="Name">TVService</property>
//                   <property name="Started" type="boolean">true</property></instance>
//       </class>
//     </namespace>
//   </wmi>
// Queries: SELECT * or a list of properties FROM a class, with an optional WHERE Prop = 'value'
// (or an unquoted value such as TRUE), compared as text without regard to case.
// Property types: string (default), boolean, uint8, uint16, uint32, uint64, sint32, sint64,
// real32, real64; "uint8[]" and the other array types take values separated by spaces or commas.
// A property that another instance of the class has, but this one lacks, is null; one that no
// instance has throws "Not found", as WMI does. An unknown namespace, class or remote host throws.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = path;
        }

        internal string Path { get; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly Dictionary<string, PropertyData> properties;

        internal PropertyDataCollection(Dictionary<string, PropertyData> properties)
        {
            this.properties = properties;
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!properties.TryGetValue(propertyName, out PropertyData data))
                    throw new ManagementException("Not found");
                return data;
            }
        }

        public int Count => properties.Count;

        public IEnumerator GetEnumerator() => properties.Values.GetEnumerator();
    }

    public class ManagementBaseObject : IDisposable
    {
        internal ManagementBaseObject(Dictionary<string, PropertyData> properties)
        {
            Properties = new PropertyDataCollection(properties);
        }

        public PropertyDataCollection Properties { get; }

        public object this[string propertyName] => Properties[propertyName].Value;

        public object GetPropertyValue(string propertyName) => this[propertyName];

        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, PropertyData> properties) : base(properties)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count => objects.Count;

        public IEnumerator GetEnumerator() => objects.GetEnumerator();

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex Select = new Regex(@"^\s*select\s+(?<props>.+?)\s+from\s+(?<class>\w+)\s*(where\s+(?<prop>\w+)\s*=\s*('(?<value>[^']*)'|(?<value>\w+)))?\s*$", RegexOptions.IgnoreCase);
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string queryString) : this(@"root\cimv2", queryString)
        {
        }

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            this.query = queryString;
        }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) : this(scope.Path, query.QueryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            Match match = Select.Match(query);
            if (!match.Success)
                throw new ManagementException("Invalid query");
            XElement cimClass = FindClass(FindNamespace(scope), match.Groups["class"].Value);
            List<XElement> instances = cimClass.Elements("instance").ToList();
            HashSet<string> declared = new HashSet<string>(instances.SelectMany(i => i.Elements("property")).Select(p => (string)p.Attribute("name")), StringComparer.OrdinalIgnoreCase);
            string[] selected = match.Groups["props"].Value.Trim() == "*" ? declared.ToArray() : match.Groups["props"].Value.Split(',').Select(p => p.Trim()).ToArray();
            foreach (string name in selected)
            {
                if (!declared.Contains(name))
                    throw new ManagementException("Invalid query");
            }

            List<ManagementObject> result = new List<ManagementObject>();
            foreach (XElement instance in instances)
            {
                Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);
                foreach (string name in selected)
                {
                    XElement property = instance.Elements("property").FirstOrDefault(p => string.Equals((string)p.Attribute("name"), name, StringComparison.OrdinalIgnoreCase));
                    properties[name] = new PropertyData(name, property == null ? null : Parse(property));
                }

                if (match.Groups["prop"].Success)
                {
                    if (!declared.Contains(match.Groups["prop"].Value))
                        throw new ManagementException("Invalid query");
                    XElement filter = instance.Elements("property").FirstOrDefault(p => string.Equals((string)p.Attribute("name"), match.Groups["prop"].Value, StringComparison.OrdinalIgnoreCase));
                    if (filter == null || !string.Equals(Convert.ToString(Parse(filter), CultureInfo.InvariantCulture), match.Groups["value"].Value, StringComparison.OrdinalIgnoreCase))
                        continue;
                }

                result.Add(new ManagementObject(properties));
            }

            return new ManagementObjectCollection(result);
        }

        public void Dispose()
        {
        }

        // "\\host\root\cimv2", "\root\cimv2" and "root\cimv2" name the same namespace when host
        // is this machine.
        private static XElement FindNamespace(string path)
        {
            string name = path.Replace('/', '\\');
            if (name.StartsWith(@"\\"))
            {
                string[] parts = name.Substring(2).Split(new[] { '\\' }, 2);
                if (!IsThisMachine(parts[0]))
                    throw new ManagementException("The RPC server is unavailable.");
                name = parts.Length > 1 ? parts[1] : string.Empty;
            }

            name = name.TrimStart('\\');
            string file = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
            XElement root = !string.IsNullOrEmpty(file) && System.IO.File.Exists(file) ? XElement.Load(file) : new XElement("wmi");
            XElement found = root.Elements("namespace").FirstOrDefault(n => string.Equals((string)n.Attribute("name"), name, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                throw new ManagementException("Invalid namespace ");
            return found;
        }

        private static bool IsThisMachine(string host)
        {
            string name = host.ToLowerInvariant();
            if (name == "." || name == "localhost" || name == Environment.MachineName.ToLowerInvariant())
                return true;
            return System.Net.IPAddress.TryParse(host, out System.Net.IPAddress address)
                && (System.Net.IPAddress.IsLoopback(address) || System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses).Any(u => u.Address.Equals(address)));
        }

        private static XElement FindClass(XElement cimNamespace, string name)
        {
            XElement found = cimNamespace.Elements("class").FirstOrDefault(c => string.Equals((string)c.Attribute("name"), name, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                throw new ManagementException("Invalid class ");
            return found;
        }

        private static object Parse(XElement property)
        {
            string type = ((string)property.Attribute("type") ?? "string").ToLowerInvariant();
            if (type.EndsWith("[]"))
            {
                string elementType = type.Substring(0, type.Length - 2);
                string[] items = property.Value.Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                Array array = Array.CreateInstance(TypeOf(elementType), items.Length);
                for (int i = 0; i < items.Length; i++)
                    array.SetValue(ParseValue(elementType, items[i]), i);
                return array;
            }

            return ParseValue(type, property.Value);
        }

        private static Type TypeOf(string type)
        {
            return ParseValue(type, "0").GetType();
        }

        private static object ParseValue(string type, string text)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            switch (type)
            {
                case "boolean": return text == "0" ? false : text == "1" || bool.Parse(text);
                case "uint8": return byte.Parse(text, c);
                case "uint16": return ushort.Parse(text, c);
                case "uint32": return uint.Parse(text, c);
                case "uint64": return ulong.Parse(text, c);
                case "sint32": return int.Parse(text, c);
                case "sint64": return long.Parse(text, c);
                case "real32": return float.Parse(text, c);
                case "real64": return double.Parse(text, c);
                default: return text;
            }
        }
    }
}
