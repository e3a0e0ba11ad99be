// Stand-in for System.DirectoryServices' WinNT provider: WinNT://<DOMAIN> lists the computer
// folders of that domain's folder in WINDOWS_NETWORK.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using WindowsNetwork;

namespace System.DirectoryServices
{
    public class DirectoryEntry
    {
        private readonly string path;

        public DirectoryEntry(string path)
        {
            this.path = path;
            Children = new DirectoryEntries(path);
        }

        public string Name
        {
            get { return path.Substring(path.LastIndexOf('/') + 1); }
        }

        public DirectoryEntries Children { get; private set; }
    }

    public class DirectoryEntries : IEnumerable
    {
        private readonly string path;

        internal DirectoryEntries(string path)
        {
            this.path = path;
            SchemaFilter = new SchemaNameCollection();
        }

        /// <summary>A domain holds computers only here, so the filter leaves the list as it is.</summary>
        public SchemaNameCollection SchemaFilter { get; private set; }

        public IEnumerator GetEnumerator()
        {
            IO.DirectoryInfo domain = Network.Child(Network.Root, path.Substring("WinNT://".Length));
            if (domain == null)
                throw new COMException("The network path was not found.", unchecked((int)0x80070035));
            return domain.GetDirectories().Select(computer => new DirectoryEntry(path + "/" + computer.Name)).GetEnumerator();
        }
    }

    public class SchemaNameCollection : List<string>
    {
    }
}
