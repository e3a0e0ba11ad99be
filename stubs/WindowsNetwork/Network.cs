// Stand-in for the Windows network that this machine lacks: the WINDOWS_NETWORK folder (default:
// "network" in the working directory) holds a folder a domain, in it a folder a computer, and in
// each computer its drives (C, D, ...) and the stored WMI instances (root/<namespace>/<Class>).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace WindowsNetwork
{
    internal static class Network
    {
        internal static DirectoryInfo Root
        {
            get { return new DirectoryInfo(Environment.GetEnvironmentVariable("WINDOWS_NETWORK") ?? "network"); }
        }

        /// <summary>The sub-folder of that name, compared without case, or null.</summary>
        internal static DirectoryInfo Child(DirectoryInfo folder, string name)
        {
            if (folder == null || !folder.Exists)
                return null;
            return folder.GetDirectories().FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The folder of a computer in any domain; server null is the local computer, which is
        /// made under the user's domain on first write when no domain holds it.
        /// </summary>
        internal static DirectoryInfo Computer(string server)
        {
            string name = server ?? Environment.MachineName;
            foreach (DirectoryInfo domain in Root.Exists ? Root.GetDirectories() : new DirectoryInfo[0])
            {
                DirectoryInfo computer = Child(domain, name);
                if (computer != null)
                    return computer;
            }
            if (server != null)
                throw new COMException("The RPC server is unavailable.", unchecked((int)0x800706BA));
            return new DirectoryInfo(Path.Combine(Root.FullName, Environment.UserDomainName, name));
        }
    }
}
