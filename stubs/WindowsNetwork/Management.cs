// Stand-in for System.Management (WMI) on machines without Windows. Each computer's instances are
// stored in WINDOWS_NETWORK/<DOMAIN>/<COMPUTER>/root/<namespace>/<Class>, one XML element an
// instance with its properties as attributes; CIM_DataFile is read from the computer's drive
// folders, and the methods that the project calls work on the stored instances.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using WindowsNetwork;

namespace System.Management
{
    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public bool EnablePrivileges { get; set; }
    }

    /// <summary>
    /// Has no members here, and any options passed of this type are ignored, while the library
    /// class carries settings such as a timeout.
    /// </summary>
    public class ObjectGetOptions
    {
    }

    public class InvokeMethodOptions
    {
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }

    /// <summary>\\SERVER\root\namespace, or \root\namespace for the local computer.</summary>
    public class ManagementScope
    {
        private readonly string server;
        private readonly string nameSpace;

        public ManagementScope(string path) : this(path, null)
        {
        }

        /// <summary>Credentials are not checked.</summary>
        public ManagementScope(string path, ConnectionOptions options)
        {
            List<string> parts = path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (path.StartsWith(@"\\"))
            {
                server = parts[0];
                parts.RemoveAt(0);
            }
            nameSpace = string.Join("/", parts);
            Options = options ?? new ConnectionOptions();
        }

        public ConnectionOptions Options { get; set; }

        public void Connect()
        {
            Network.Computer(server);
        }

        internal DirectoryInfo Computer
        {
            get { return Network.Computer(server); }
        }

        internal string ClassFile(string className)
        {
            return Path.Combine(Computer.FullName, nameSpace, className);
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            Properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                // A property that is not defined gives null in this stub, while the library throws
                // ManagementException.
                object value;
                Properties.TryGetValue(propertyName, out value);
                return value;
            }
            set { Properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal readonly ManagementScope Scope;
        internal readonly string ClassName;
        private readonly int index;

        internal ManagementObject(ManagementScope scope, string className, int index, Dictionary<string, object> properties)
            : base(properties)
        {
            Scope = scope;
            ClassName = className;
            this.index = index;
        }

        /// <summary>Writes the instance back in its place, or adds it when it was not stored.</summary>
        public void Put()
        {
            // Returns nothing here, whereas the library's Put returns the object's ManagementPath.
            List<Dictionary<string, object>> instances = Store.Load(Scope, ClassName);
            if (index < instances.Count)
                instances[index] = Properties;
            else
                instances.Add(Properties);
            Store.Save(Scope, ClassName, instances);
        }

        public object InvokeMethod(string methodName, object[] args)
        {
            // The args array is ignored here, so the method always gets an empty set of
            // in-parameters, while the library maps args onto the method's parameters.
            return Methods.Invoke(Scope, ClassName, methodName, Store.NewObject(), this)["ReturnValue"];
        }
    }

    public class ManagementClass : ManagementObject
    {
        /// <summary>
        /// Takes the path text as the class name as it stands and ignores the options.
        /// </summary>
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
            : base(scope, path.Path, -1, Store.NewObject().Properties)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Store.Instances(Scope, ClassName));
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            // Returns the same empty, writable property bag for any method name, where the library
            // returns the method's declared in-parameters, so any parameter name is accepted here.
            return Store.NewObject();
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            return Methods.Invoke(Scope, ClassName, methodName, inParameters, null);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly IEnumerable<ManagementObject> objects;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    /// <summary>WQL: SELECT * FROM Class [WHERE Prop = 'value' [AND ...]], equality only.</summary>
    public class ManagementObjectSearcher
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match select = Regex.Match(query.QueryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(.*))?$", RegexOptions.IgnoreCase);
            if (!select.Success)
                throw new ArgumentException("Invalid query: " + query.QueryString);
            List<ManagementObject> found = Store.Instances(scope, select.Groups[1].Value).ToList();
            // Only Prop = 'value' pieces are applied, and they are compared as text without regard
            // to case. OR, other operators and unquoted values are skipped rather than rejected as
            // in WQL, so they filter nothing.
            foreach (Match condition in Regex.Matches(select.Groups[2].Value, @"(\w+)\s*=\s*'((?:[^'\\]|\\.)*)'"))
            {
                string value = Regex.Replace(condition.Groups[2].Value, @"\\(.)", "$1");
                found.RemoveAll(o => !string.Equals(Convert.ToString(o[condition.Groups[1].Value], CultureInfo.InvariantCulture), value, StringComparison.OrdinalIgnoreCase));
            }
            return new ManagementObjectCollection(found);
        }
    }

    /// <summary>DMTF times: yyyyMMddHHmmss.ffffff and the offset from UTC in minutes, as +060.</summary>
    public static class ManagementDateTimeConverter
    {
        public static DateTime ToDateTime(string dmtfDate)
        {
            DateTime time = DateTime.ParseExact(dmtfDate.Substring(0, 21), "yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture);
            int offset = int.Parse(dmtfDate.Substring(21), CultureInfo.InvariantCulture);
            return DateTime.SpecifyKind(time.AddMinutes(-offset), DateTimeKind.Utc).ToLocalTime();
        }

        public static string ToDmtfDateTime(DateTime date)
        {
            int offset = (int)TimeZoneInfo.Local.GetUtcOffset(date).TotalMinutes;
            return date.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000", CultureInfo.InvariantCulture);
        }
    }

    internal static class Store
    {
        internal static ManagementBaseObject NewObject()
        {
            return new ManagementBaseObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase));
        }

        internal static List<Dictionary<string, object>> Load(ManagementScope scope, string className)
        {
            string file = scope.ClassFile(className);
            if (!File.Exists(file))
                return new List<Dictionary<string, object>>();
            // Every stored property comes back as a string, so a reloaded number such as
            // SequenceNumber is text here, where WMI gives a typed value.
            return XDocument.Load(file).Root.Elements()
                .Select(e => e.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value, StringComparer.OrdinalIgnoreCase))
                .ToList();
        }

        internal static void Save(ManagementScope scope, string className, List<Dictionary<string, object>> instances)
        {
            string file = scope.ClassFile(className);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Properties set to null are dropped from the file, so after reloading they read as
            // absent.
            new XElement(className, instances.Select(i => new XElement("Instance",
                i.Where(p => p.Value != null).Select(p => new XAttribute(p.Key, Convert.ToString(p.Value, CultureInfo.InvariantCulture))))))
                .Save(file);
        }

        /// <summary>
        /// The stored instances; CIM_DataFile lists the drive folders' files, and a computer with
        /// no stored SystemRestoreConfig or Win32_OperatingSystem has one with Windows' defaults.
        /// </summary>
        internal static IEnumerable<ManagementObject> Instances(ManagementScope scope, string className)
        {
            List<Dictionary<string, object>> instances = string.Equals(className, "CIM_DataFile", StringComparison.OrdinalIgnoreCase)
                ? DataFiles(scope.Computer) : Load(scope, className);
            if (instances.Count == 0 && string.Equals(className, "SystemRestoreConfig", StringComparison.OrdinalIgnoreCase))
                instances.Add(NewProperties("RPGlobalInterval", 86400, "RPLifeInterval", 7776000, "RPSessionInterval", 0, "DiskPercent", 12));
            if (instances.Count == 0 && string.Equals(className, "Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
                instances.Add(NewProperties("Name", Environment.OSVersion.VersionString));
            return instances.Select((properties, index) => new ManagementObject(scope, className, index, properties));
        }

        internal static Dictionary<string, object> NewProperties(params object[] namesAndValues)
        {
            Dictionary<string, object> properties = NewObject().Properties;
            for (int i = 0; i < namesAndValues.Length; i += 2)
                properties[(string)namesAndValues[i]] = namesAndValues[i + 1];
            return properties;
        }

        private static List<Dictionary<string, object>> DataFiles(DirectoryInfo computer)
        {
            List<Dictionary<string, object>> files = new List<Dictionary<string, object>>();
            if (!computer.Exists)
                return files;
            foreach (DirectoryInfo drive in computer.GetDirectories().Where(d => d.Name.Length == 1))
            {
                foreach (FileInfo file in drive.GetFiles("*", SearchOption.AllDirectories))
                {
                    string path = file.DirectoryName.Substring(drive.FullName.Length).Replace('/', '\\') + "\\";
                    string letter = drive.Name.ToLowerInvariant() + ":";
                    files.Add(NewProperties("Drive", letter, "Path", path, "FileName", Path.GetFileNameWithoutExtension(file.Name),
                        "Extension", file.Extension.TrimStart('.'), "Name", letter + path + file.Name));
                }
            }
            return files;
        }
    }

    /// <summary>
    /// The WMI methods that the project calls, on the stored instances. As on Windows, Reboot
    /// answers 1314 (privilege not held) unless the scope's options enable privileges.
    /// </summary>
    internal static class Methods
    {
        internal static ManagementBaseObject Invoke(ManagementScope scope, string className, string methodName, ManagementBaseObject inParameters, ManagementObject instance)
        {
            uint result;
            switch ((className + "." + methodName).ToLowerInvariant())
            {
                case "systemrestore.createrestorepoint":
                    result = CreateRestorePoint(scope, inParameters);
                    break;
                case "systemrestore.restore":
                    result = Restore(scope, Convert.ToString(inParameters["SequenceNumber"], CultureInfo.InvariantCulture));
                    break;
                case "systemrestore.enable":
                case "systemrestore.disable":
                    result = EnableDisable(scope, methodName, Convert.ToString(inParameters["Drive"], CultureInfo.InvariantCulture));
                    break;
                case "win32_product.install":
                    result = Install(scope, Convert.ToString(inParameters["PackageLocation"], CultureInfo.InvariantCulture));
                    break;
                case "win32_operatingsystem.reboot":
                    if (!scope.Options.EnablePrivileges)
                    {
                        result = 1314;
                        break;
                    }
                    instance["LastBootUpTime"] = ManagementDateTimeConverter.ToDmtfDateTime(DateTime.Now);
                    instance.Put();
                    result = 0;
                    break;
                default:
                    // An unknown method throws ArgumentException here, where the library throws
                    // ManagementException.
                    throw new ArgumentException("Invalid method: " + className + "." + methodName);
            }
            ManagementBaseObject outParameters = Store.NewObject();
            outParameters["ReturnValue"] = result;
            return outParameters;
        }

        /// <summary>1058 (service disabled) while restore is disabled on C:\.</summary>
        private static uint CreateRestorePoint(ManagementScope scope, ManagementBaseObject inParameters)
        {
            if (Store.Load(scope, DisabledDrives).Any(d => SameDrive(d["Drive"], @"C:\")))
                return 1058;
            AddRestorePoint(scope, inParameters["Description"], inParameters["RestorePointType"], inParameters["EventType"]);
            return 0;
        }

        private static void AddRestorePoint(ManagementScope scope, object description, object restorePointType, object eventType)
        {
            List<Dictionary<string, object>> points = Store.Load(scope, "SystemRestore");
            uint next = points.Select(p => Convert.ToUInt32(p["SequenceNumber"], CultureInfo.InvariantCulture)).DefaultIfEmpty(0u).Max() + 1;
            points.Add(Store.NewProperties("SequenceNumber", next, "CreationTime", ManagementDateTimeConverter.ToDmtfDateTime(DateTime.Now),
                "Description", description, "RestorePointType", restorePointType, "EventType", eventType));
            Store.Save(scope, "SystemRestore", points);
        }

        /// <summary>As Windows does, a restore first records a "Restore Operation" point (type 6).</summary>
        private static uint Restore(ManagementScope scope, string sequenceNumber)
        {
            if (!Store.Load(scope, "SystemRestore").Any(p => Convert.ToString(p["SequenceNumber"], CultureInfo.InvariantCulture) == sequenceNumber))
                return 1;
            AddRestorePoint(scope, "Restore Operation", 6, 100);
            return 0;
        }

        /// <summary>The drives where restore is disabled are stored as instances of this name.</summary>
        private const string DisabledDrives = "SystemRestoreDisabledDrive";

        private static uint EnableDisable(ManagementScope scope, string methodName, string drive)
        {
            List<Dictionary<string, object>> disabled = Store.Load(scope, DisabledDrives);
            disabled.RemoveAll(d => SameDrive(d["Drive"], drive));
            if (string.Equals(methodName, "Disable", StringComparison.OrdinalIgnoreCase))
                disabled.Add(Store.NewProperties("Drive", drive));
            Store.Save(scope, DisabledDrives, disabled);
            return 0;
        }

        private static bool SameDrive(object drive, string other)
        {
            return string.Equals(Convert.ToString(drive, CultureInfo.InvariantCulture).TrimEnd('\\'), other.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Looks the package up in the computer's drive folders (repeated backslashes allowed):
        /// found, it is stored as a Win32_Product and 0 returned; else 1619 (package not found).
        /// </summary>
        private static uint Install(ManagementScope scope, string packageLocation)
        {
            string[] parts = packageLocation.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            DirectoryInfo folder = Network.Child(scope.Computer, parts[0].TrimEnd(':'));
            for (int i = 1; i < parts.Length - 1; i++)
                folder = Network.Child(folder, parts[i]);
            FileInfo package = folder == null ? null
                : folder.GetFiles().FirstOrDefault(f => string.Equals(f.Name, parts[parts.Length - 1], StringComparison.OrdinalIgnoreCase));
            if (package == null)
                return 1619;
            List<Dictionary<string, object>> products = Store.Load(scope, "Win32_Product");
            products.Add(Store.NewProperties("Name", Path.GetFileNameWithoutExtension(package.Name), "PackageLocation", packageLocation,
                "InstallDate", DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture)));
            Store.Save(scope, "Win32_Product", products);
            return 0;
        }
    }
}
