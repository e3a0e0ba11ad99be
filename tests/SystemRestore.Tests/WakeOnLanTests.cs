/*
 * Tests the wake-on-LAN window and the computer picker dialog. A domain is laid out as folders
 * under the Network root, and an arp file maps addresses to hardware addresses. Display runs a
 * background worker that lists each resolvable computer with its IP and MAC. Save stores the rows
 * so the MAC button can load them later, and Wake sends a magic packet. The picker is shared by
 * the restore wizard and the installer.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace SystemRestore.Tests
{
    public class WakeOnLanTests
    {
        /// <summary>A domain whose one computer resolves (localhost) and one does not.</summary>
        private static WakeOnLan Open(Network network, string arpMac)
        {
            // Each folder under WORKGROUP is one computer; only localhost shows up in the results,
            // so the computer that does not resolve is left out.
            Directory.CreateDirectory(Path.Combine(network.Root, "WORKGROUP", "localhost"));
            Directory.CreateDirectory(Path.Combine(network.Root, "WORKGROUP", "nosuchhost.invalid"));
            // The arp table is written before the window opens, and some tests rewrite it between
            // displays.
            Arp(network, arpMac);
            WakeOnLan wakeOnLan = new WakeOnLan();
            wakeOnLan.Show();
            UI.Get<TextBox>(wakeOnLan, "txtDomine").Text = "WORKGROUP";
            return wakeOnLan;
        }

        private static void Arp(Network network, string mac)
        {
            File.WriteAllText(Path.Combine(network.Root, "arp"), "IP address       HW type     Flags       HW address            Mask     Device\n"
                + (mac == null ? "" : "127.0.0.1        0x1         0x2         " + mac + "     *        eth0\n"));
        }

        private static string[][] Rows(WakeOnLan wakeOnLan)
        {
            // Each row is read as {name, IP, MAC}.
            return UI.Get<ListView>(wakeOnLan, "lvWakeOnLan").Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text, i.SubItems[2].Text }).ToArray();
        }

        private static string[][] Display(WakeOnLan wakeOnLan)
        {
            UI.Call(wakeOnLan, "btnDisplay_Click");
            // The worker is awaited so the list is complete before it is read.
            UI.Wait(wakeOnLan, "WorkerMAc");
            return Rows(wakeOnLan);
        }

        [Fact]
        public void DisplayListsTheDomainsComputersWithAddressAndMac()
        {
            using (Network network = new Network())
            {
                WakeOnLan wakeOnLan = Open(network, "00:1a:2b:3c:4d:5e");
                // The colon-separated lowercase address from the arp table is shown in upper case
                // with dashes.
                Assert.Equal(new[] { new[] { "localhost", "127.0.0.1", "00-1A-2B-3C-4D-5E" } }, Display(wakeOnLan));
                Arp(network, null);
                // Without an arp entry the computer is still listed, marked (OFF)* and shown with
                // zeros for its MAC.
                Assert.Equal(new[] { new[] { "localhost (OFF)*", "127.0.0.1", "00-00-00-00-00-00" } }, Display(wakeOnLan));

                UI.Get<TextBox>(wakeOnLan, "txtDomine").Text = " ";
                // A domain box holding only a space is refused with one message.
                Assert.Equal(new[] { "The Domain name Should not be empty" }, UI.Answer(() => Display(wakeOnLan)));
            }
        }

        [Fact]
        public void SaveKeepsOneRowAComputerWithItsLatestMacAndMacAddressLoadsIt()
        {
            using (Network network = new Network())
            {
                WakeOnLan wakeOnLan = Open(network, "00:1a:2b:3c:4d:5e");
                // There are three rounds of display and save: first with the MAC ending 5e, then
                // with 5f, then with no arp entry.
                Display(wakeOnLan);
                UI.Call(wakeOnLan, "btnSave_Click");
                Arp(network, "00:1a:2b:3c:4d:5f");
                Display(wakeOnLan);
                UI.Call(wakeOnLan, "btnSave_Click");
                Arp(network, null);
                Display(wakeOnLan);
                UI.Call(wakeOnLan, "btnSave_Click");

                // A fresh window opens with an empty arp table, so btnMAC_Click can only show rows
                // that were saved.
                WakeOnLan reopened = Open(network, null);
                UI.Call(reopened, "btnMAC_Click");
                // One row remains, with the 5F address and the plain name. The second save
                // replaced the first, and the save made while the computer showed as off did not
                // overwrite it.
                Assert.Equal(new[] { new[] { "localhost", "127.0.0.1", "00-1A-2B-3C-4D-5F" } }, Rows(reopened));
            }
        }

        [Fact]
        public void WakeSendsTheMagicPacketOfTheSelectedRow()
        {
            using (Network network = new Network())
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 9)))
            {
                // The target address comes from this setting, which points it at loopback where
                // the listener waits.
                Properties.Settings.Default["WakeOnLanAddress"] = "127.0.0.1";
                WakeOnLan wakeOnLan = Open(network, "00:1a:2b:3c:4d:5e");
                Display(wakeOnLan);
                UI.Get<ListView>(wakeOnLan, "lvWakeOnLan").Items[0].Selected = true;
                UI.Call(wakeOnLan, "btnWake_Click");

                // Receive waits at most five seconds and throws, so a missing packet fails the
                // test instead of hanging it.
                listener.Client.ReceiveTimeout = 5000;
                IPEndPoint from = null;
                byte[] packet = listener.Receive(ref from);
                byte[] mac = { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };
                // The expected packet is six 0xFF bytes followed by the selected row's six-byte
                // MAC repeated sixteen times, 102 bytes in all.
                Assert.Equal(Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Repeat(mac, 16).SelectMany(b => b)), packet);
            }
        }

        [Fact]
        public void BrowsePutsTheChosenComputerInTheBoxAndCancelLeavesIt()
        {
            using (new Network())
            {
                // An empty string, unlike null, still switches the wizard to remote mode and
                // leaves the box empty.
                SystemRestoreForm wizard = SystemRestoreFormTests.Wizard("");
                // UI.Respond runs the click and hands the dialog named SelectRemoteSystemDialog to
                // the callback.
                UI.Respond(() => UI.Call(wizard, "btnBrowse_Click"), "SelectRemoteSystemDialog", dialog =>
                {
                    ListBox systems = UI.Get<ListBox>(dialog, "lstSystems");
                    // The dialog lists the local machine and the remote computer in name order.
                    Assert.Equal(new[] { Environment.MachineName, Network.Remote }.OrderBy(n => n), systems.Items.Cast<string>());
                    systems.SelectedItem = Network.Remote;
                    UI.Call(dialog, "btnOK_Click");
                });
                // OK copies the chosen name into the wizard's remote box.
                Assert.Equal(Network.Remote, UI.Get<TextBox>(wizard, "txtRemotesystem").Text);

                Install install = new Install();
                install.Show();
                UI.Get<TextBox>(install, "txtRemote").Text = "KEPT";
                UI.Respond(() => UI.Call(install, "btnBrowse_Click"), "SelectRemoteSystemDialog", dialog => UI.Call(dialog, "btnCancel_Click"));
                // Cancel leaves the installer's box as it was.
                Assert.Equal("KEPT", UI.Get<TextBox>(install, "txtRemote").Text);
            }
        }
    }
}
