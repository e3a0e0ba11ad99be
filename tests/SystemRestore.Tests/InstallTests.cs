/*
 * Drives the package installer window from start to finish. Files are written under a computer's
 * folder taken from the Network fixture. The window then searches one drive of that computer for
 * .msi packages on a background worker. Finally a chosen package is installed on a remote computer
 * and looked up again as a Win32_Product.
 */
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Xunit;

namespace SystemRestore.Tests
{
    public class InstallTests
    {
        /// <summary>
        /// Writes each relative path, such as "C/apps/tools/tool.msi", under the computer's folder
        /// and creates missing directories first; the first segment is the drive the search is
        /// given.
        /// </summary>
        private static void Files(string computer, params string[] paths)
        {
            foreach (string path in paths)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(computer, path)));
                File.WriteAllText(Path.Combine(computer, path), "package");
            }
        }

        /// <summary>
        /// With no name the window keeps its default target, which the first search test shows to
        /// be the local machine; otherwise the remote option is checked and the name typed.
        /// </summary>
        private static Install Open(string remote = null)
        {
            Install install = new Install();
            install.Show();
            if (remote != null)
            {
                UI.Get<RadioButton>(install, "rbtnRemote").Checked = true;
                UI.Get<TextBox>(install, "txtRemote").Text = remote;
            }
            return install;
        }

        private static string[][] Search(Install install, string drive)
        {
            UI.Get<TextBox>(install, "txtDrive").Text = drive;
            // As on Windows under a debugger: a control touched from the worker's thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                UI.Call(install, "btnSearch_Click");
                UI.Wait(install, "workerGetFiles");
            }
            finally
            {
                // The flag is static for the whole process, so it is reset in finally even when
                // the search throws, and later tests run with it off.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            // Each row becomes {name, folder}: the package name from the first column and its
            // folder from the second.
            return UI.Get<ListView>(install, "lvInstall").Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).ToArray();
        }

        [Fact]
        public void SearchListsTheMsiPackagesOfADrive()
        {
            using (Network network = new Network())
            {
                Files(network.Computer(System.Environment.MachineName), "C/setup.msi", "C/apps/tools/tool.msi", "C/readme.txt", "D/other.msi");
                Install install = Open();
                // Only the two .msi files under C are listed: readme.txt is skipped by its
                // extension and other.msi lies on D. Names lose the extension and folders are
                // relative to the drive root, so C/setup.msi gives {"setup", "\"}. The rows are
                // sorted so the check does not depend on listing order.
                Assert.Equal(new[] { new[] { "setup", @"\" }, new[] { "tool", @"\apps\tools\" } }, Search(install, "C").OrderBy(i => i[0]));
                // No files were written for the remote computer, so its search comes back empty.
                Assert.Empty(Search(Open(Network.Remote), "C"));

                Install unreachable = Open("NOSUCHPC");
                Assert.Contains("The RPC server is unavailable.", UI.Answer(() => UI.Call(unreachable, "btnSearch_Click")).Single());
                // After the error the search button is enabled again, so a failed connection does
                // not leave the window unable to search.
                Assert.True(UI.Get<Button>(unreachable, "btnSearch").Enabled);
            }
        }

        [Fact]
        public void InstallsTheChosenPackageOnARemoteComputer()
        {
            using (Network network = new Network())
            {
                Files(network.Computer(Network.Remote), "C/apps/tools/tool.msi");
                Install install = Open(Network.Remote);
                Search(install, "C");
                UI.Get<ListView>(install, "lvInstall").Items[0].Selected = true;
                // Selecting a row fills the path box with this exact text; the product's
                // PackageLocation checked below is the same text with ".msi" appended.
                Assert.Equal(@"C:\\apps\tools\\tool", UI.Get<TextBox>(install, "txtPath").Text);

                // UI.Answer gathers the messages shown while the worker runs; only the last one is
                // checked, as the outcome.
                Assert.Equal("Sucessfully installed", UI.Answer(() => { UI.Call(install, "btnInstall_Click"); UI.Wait(install, "WorkerInstall"); }).Last());
                ManagementObject product = new ManagementObjectSearcher(new ManagementScope(@"\\" + Network.Remote + @"\root\cimv2"),
                    new ObjectQuery("SELECT * FROM Win32_Product WHERE Name = 'tool'")).Get().Cast<ManagementObject>().Single();
                Assert.Equal(@"C:\\apps\tools\\tool.msi", product["PackageLocation"]);

                UI.Get<TextBox>(install, "txtPath").Text = @"C:\\apps\missing";
                // A path with no package behind it fails with the installer's error code in the
                // message, and the same window can start the worker again.
                Assert.Equal("Unable To Install \n Error Code: 1619", UI.Answer(() => { UI.Call(install, "btnInstall_Click"); UI.Wait(install, "WorkerInstall"); }).Last());
            }
        }
    }
}
