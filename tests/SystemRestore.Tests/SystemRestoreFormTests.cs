/*
 * Tests the restore wizard and the Utilities restore-point calls it uses. Restore points are
 * either created through the wizard or written beforehand as an XML file of Instance elements
 * under a computer's root\default folder. Utilities.GetRestorePoints reads them back as a table
 * with SequenceNo, Date and Name columns. Reads that follow a wizard step go through the static
 * SystemRestoreForm.oScope, which the assertions show follows the computer the latest wizard
 * worked on. A restore is proven by the LastBootUpTime seen through the restart scope.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SystemRestore.Tests
{
    public class SystemRestoreFormTests
    {
        /// <summary>The wizard on its start page, for the local computer or the one named.</summary>
        internal static SystemRestoreForm Wizard(string remote = null)
        {
            SystemRestoreForm form = new SystemRestoreForm();
            form.Show();
            if (remote != null)
            {
                UI.Get<RadioButton>(form, "rbtnRemoteSystem").Checked = true;
                // Setting Checked raises CheckedChanged but not Click, so the click handler is
                // called by hand to switch the wizard to a remote target.
                UI.Call(form, "rbtnRemoteSystem_Click");
                UI.Get<TextBox>(form, "txtRemotesystem").Text = remote;
            }
            return form;
        }

        /// <summary>
        /// Walks the create path from the start page: choose create, go next, type the name, press
        /// create. The outcome is read from lblWelcome, which holds the success or error title.
        /// </summary>
        internal static string CreatePoint(SystemRestoreForm form, string name)
        {
            UI.Get<RadioButton>(form, "rbtnCreatePoint").Checked = true;
            UI.Call(form, "btnStartPageNext_Click");
            UI.Get<TextBox>(form, "txtCreatePoint").Text = name;
            UI.Call(form, "btnCreatePageCreate_Click");
            return UI.Get<Label>(form, "lblWelcome").Text;
        }

        private static void StorePoints(string computer, params Tuple<uint, DateTime, string>[] points)
        {
            // The file sits at <computer>\root\default\SystemRestore, matching the root\default
            // namespace that the restore scopes name.
            string file = Path.Combine(computer, "root", "default", "SystemRestore");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Each tuple is one point: its sequence number, its creation time in DMTF form (the
            // form WMI datetimes use), and its description.
            new XElement("SystemRestore", points.Select(p => new XElement("Instance", new XAttribute("SequenceNumber", p.Item1),
                new XAttribute("CreationTime", ManagementDateTimeConverter.ToDmtfDateTime(p.Item2)), new XAttribute("Description", p.Item3)))).Save(file);
        }

        [Fact]
        public void CreatesRestorePointsOnTheLocalAndARemoteComputer()
        {
            using (new Network())
            {
                SystemRestoreForm local = Wizard();
                Assert.Equal("Restore point created", CreatePoint(local, "Before update"));
                // Name holds the long time, two spaces and the description. Splitting on the two
                // spaces at most once keeps the description whole even if it contains two spaces
                // itself.
                Assert.Equal("Before update", Utilities.GetRestorePoints(SystemRestoreForm.oScope).Rows[0]["Name"].ToString().Split(new[] { "  " }, 2, StringSplitOptions.None)[1]);

                SystemRestoreForm remote = Wizard(Network.Remote);
                Assert.Equal("Restore point created", CreatePoint(remote, "First"));
                // Returning to the start page lets the same wizard create a second point.
                UI.Call(remote, "btnCreatedHome_Click");
                Assert.Equal("Restore point created", CreatePoint(remote, "Second"));
                DataTable points = Utilities.GetRestorePoints(SystemRestoreForm.oScope);
                // The remote computer numbers its own points from 1, and the local point made
                // above does not appear among them.
                Assert.Equal(new[] { "1", "2" }, points.Rows.Cast<DataRow>().Select(r => r["SequenceNo"].ToString()));

                UI.Call(remote, "btnCreatedHome_Click");
                // An empty name shows the prompt instead of creating a point; the count staying at
                // two shows nothing was added.
                Assert.Equal(new[] { "Please a name for the restore point" }, UI.Answer(() => CreatePoint(remote, "")));
                Assert.Equal(2, Utilities.GetRestorePoints(SystemRestoreForm.oScope).Rows.Count);
            }
        }

        [Fact]
        public void RestoresAPointChosenOnTheCalendarOfARemoteComputer()
        {
            using (Network network = new Network())
            {
                // Points fall on two days: two at 09:00 and 10:00 five days ago, and one at 11:00
                // two days ago.
                DateTime early = DateTime.Today.AddDays(-5), late = DateTime.Today.AddDays(-2);
                StorePoints(network.Computer(Network.Remote), Tuple.Create(1u, early.AddHours(9), "Early one"),
                    Tuple.Create(2u, early.AddHours(10), "Early two"), Tuple.Create(3u, late.AddHours(11), "Late"));
                SystemRestoreForm form = Wizard(Network.Remote);
                UI.Call(form, "btnStartPageNext_Click");
                MonthCalendar calendar = UI.Get<MonthCalendar>(form, "mntCalRestoreDates");
                ListBox points = UI.Get<ListBox>(form, "lstRestorePoints");
                // Only days are bolded, each once, even though the early day holds two points.
                Assert.Equal(new[] { early, late }, calendar.BoldedDates.OrderBy(d => d));
                // No day is selected yet, so the list starts empty.
                Assert.Empty(points.Items);

                UI.Call(form, "mntCalRestoreDates_DateChanged", null, new DateRangeEventArgs(early, early));
                // Picking the early day lists both of its points, each as the long time, two
                // spaces and the description.
                Assert.Equal(new[] { early.AddHours(9).ToLongTimeString() + "  Early one", early.AddHours(10).ToLongTimeString() + "  Early two" }, points.Items.Cast<string>());
                // Next date jumps to the next day that has points and skips the days between.
                UI.Call(form, "btnNextdate_Click");
                Assert.Equal(new[] { late.AddHours(11).ToLongTimeString() + "  Late" }, points.Items.Cast<string>());
                // On the last day with points, Next keeps that day; Previous then returns to the
                // early day.
                UI.Call(form, "btnNextdate_Click");
                Assert.Equal(late.ToLongDateString(), UI.Get<Label>(form, "lbldate").Text);
                UI.Call(form, "btnPreviousDate_Click");
                Assert.Equal(early.ToLongDateString(), UI.Get<Label>(form, "lbldate").Text);

                // Index 1 is "Early two", sequence 2, the point that is restored.
                points.SelectedIndex = 1;
                // Two more steps follow: confirm the point, then run the restore.
                UI.Call(form, "btnResNext_Click");
                UI.Call(form, "btnRestoringNext_Click");
                Assert.Equal("Restoration completd", UI.Get<Label>(form, "lblWelcome").Text);
                Assert.Equal(Network.Remote + " has been sucessfully restore", UI.Get<Label>(form, "lblNewPOintText").Text);
                // The restore itself adds a fourth point, named Restore Operation, at row 3 after
                // the three stored ones.
                Assert.Equal("Restore Operation", Utilities.GetRestorePoints(SystemRestoreForm.oScope).Rows[3]["Name"].ToString().Split(new[] { "  " }, 2, StringSplitOptions.None)[1]);
                // A LastBootUpTime that is set on the restart scope shows the computer was
                // restarted; in the unknown-point test below it stays null.
                ManagementObject system = new ManagementObjectSearcher(SystemRestoreForm.RestartScope, new ObjectQuery("SELECT * FROM Win32_OperatingSystem")).Get().Cast<ManagementObject>().Single();
                Assert.NotNull(system["LastBootUpTime"]);
            }
        }

        [Fact]
        public void ARemoteComputerThatCannotBeReachedKeepsTheStartPage()
        {
            using (new Network())
            {
                SystemRestoreForm form = Wizard("NOSUCHPC");
                // The error is shown once, and it quotes the WMI connection failure.
                string message = UI.Answer(() => UI.Call(form, "btnStartPageNext_Click")).Single();
                Assert.Contains("The RPC server is unavailable.", message);
                // The start panel is still showing, so the wizard did not move on after the
                // failure.
                Assert.True(UI.Get<Panel>(form, "pnlStart").Visible);
            }
        }

        [Fact]
        public void RestorePointsAreListedByDayInSequenceOrder()
        {
            using (Network network = new Network())
            {
                DateTime evening = DateTime.Today.AddDays(-1).AddHours(20);
                // Points are stored out of order, sequence 7 before 3, twelve hours apart on the
                // same day.
                StorePoints(network.Computer(Environment.MachineName), Tuple.Create(7u, evening, "Later"), Tuple.Create(3u, evening.AddHours(-12), "Earlier"));
                // A scope with no server name reads the points stored for the local machine.
                DataTable points = Utilities.GetRestorePoints(new ManagementScope(@"\root\default"));
                // Rows come back sorted by sequence number.
                Assert.Equal(new[] { "3", "7" }, points.Rows.Cast<DataRow>().Select(r => r["SequenceNo"].ToString()));
                // Date holds only the day, with no time, while Name carries the time as text.
                Assert.Equal(evening.Date, points.Rows[1]["Date"]);
                Assert.Equal(evening.ToLongTimeString() + "  Later", points.Rows[1]["Name"]);
            }
        }

        [Fact]
        public void AnUnknownRestorePointIsNotRestoredNorTheComputerRestarted()
        {
            using (new Network())
            {
                ManagementScope restartScope = new ManagementScope(@"\root\cimv2");
                // Sequence 99 matches no stored point, so RestoreSystem returns false.
                Assert.False(Utilities.RestoreSystem(new ManagementScope(@"\root\default"), restartScope, "99"));
                ManagementObject system = new ManagementObjectSearcher(restartScope, new ObjectQuery("SELECT * FROM Win32_OperatingSystem")).Get().Cast<ManagementObject>().Single();
                // LastBootUpTime stays null, so the failed restore led to no restart.
                Assert.Null(system["LastBootUpTime"]);
            }
        }
    }
}
