/*
 * Covers the two settings dialogs reached from the restore wizard's links. The scheduling dialog
 * reads a computer's restore intervals and validates its four boxes. It then writes the intervals
 * back as seconds into SystemRestoreConfig, read here through the wizard's static scope. The
 * configuration dialog turns System Restore off or on for a drive, which decides whether the
 * wizard can create a point. A separate theory checks the day-to-second arithmetic directly
 * through reflection.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SystemRestore.Tests
{
    public class SchedulingAndConfigurationTests
    {
        /// <summary>
        /// The link handler takes a sender and event args, passed here as null; UI.Open then
        /// returns the dialog it opened.
        /// </summary>
        private static SystemRestoreScheduling OpenScheduling(SystemRestoreForm wizard)
        {
            UI.Call(wizard, "linkLblScheduling_LinkClicked", null, null);
            return UI.Open<SystemRestoreScheduling>();
        }

        private static string[] Boxes(SystemRestoreScheduling scheduling)
        {
            // The boxes are read in a fixed order (global interval, life interval, session, disk
            // percent), and every expected array follows that order.
            return new[] { "txtRPGlobalinteraval", "txtRPLifeInteraval", "txtRPSession", "txtDiskPercent" }.Select(box => UI.Get<TextBox>(scheduling, box).Text).ToArray();
        }

        [Fact]
        public void SchedulingShowsAndStoresTheIntervalsOfARemoteComputer()
        {
            using (new Network())
            {
                SystemRestoreForm wizard = SystemRestoreFormTests.Wizard(Network.Remote);
                SystemRestoreScheduling scheduling = OpenScheduling(wizard);
                // These are the values shown when the dialog opens for the remote computer; the
                // intervals appear in days.
                Assert.Equal(new[] { "1", "90", "0", "12" }, Boxes(scheduling));

                UI.Get<TextBox>(scheduling, "txtDiskPercent").Text = " ";
                // A box holding only a space counts as empty, gives exactly one message and leaves
                // the dialog open.
                Assert.Equal(new[] { "Text Box is empty" }, UI.Answer(() => UI.Call(scheduling, "btnApply_Click")));
                Assert.True(scheduling.Visible);
                UI.Get<TextBox>(scheduling, "txtDiskPercent").Text = "10";
                UI.Get<TextBox>(scheduling, "txtRPGlobalinteraval").Text = "two";
                // Text that is not a number is refused with exactly one message, whatever its
                // wording, and the dialog stays open.
                Assert.Single(UI.Answer(() => UI.Call(scheduling, "btnApply_Click")));
                Assert.True(scheduling.Visible);

                UI.Get<TextBox>(scheduling, "txtRPGlobalinteraval").Text = "2";
                UI.Get<TextBox>(scheduling, "txtRPLifeInteraval").Text = "1.5";
                UI.Get<TextBox>(scheduling, "txtRPSession").Text = "60";
                UI.Get<TextBox>(scheduling, "txtDiskPercent").Text = "10";
                UI.Call(scheduling, "btnApply_Click");
                // With every box valid, the dialog hides itself after applying.
                Assert.False(scheduling.Visible);

                System.Management.ManagementObject config = new System.Management.ManagementObjectSearcher(SystemRestoreForm.oScope,
                    new System.Management.ObjectQuery("SELECT * FROM SystemRestoreConfig")).Get().Cast<System.Management.ManagementObject>().Single();
                // Days are stored as seconds: 2 × 86400 = 172800 and 1.5 × 86400 = 129600.
                Assert.Equal(new[] { "172800", "129600" }, new[] { config["RPGlobalInterval"].ToString(), config["RPLifeInterval"].ToString() });
                // Opening the dialog again reads the stored values back, with seconds turned into
                // days again (129600 / 86400 = 1.5); the session and disk values return unchanged.
                Assert.Equal(new[] { "2", "1.5", "60", "10" }, Boxes(OpenScheduling(wizard)));
            }
        }

        [Theory]
        [InlineData(1.5, 129600)]
        [InlineData(24855, 2147472000)]
        public void DaysBecomeWholeSeconds(double days, int seconds)
        {
            // The private instance method is reached by reflection. 24855 days × 86400 =
            // 2,147,472,000 seconds, just under int.MaxValue (2,147,483,647); 24856 days would no
            // longer fit.
            Assert.Equal(seconds, (int)typeof(SystemRestoreScheduling).GetMethod("ConvertDaysToSeconds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(new SystemRestoreScheduling(), new object[] { days }));
        }

        [Fact]
        public void DisablingRestoreOnCStopsRestorePointsUntilItIsEnabled()
        {
            using (new Network())
            {
                SystemRestoreForm wizard = SystemRestoreFormTests.Wizard();
                UI.Call(wizard, "linklblsetting_LinkClicked", null, null);
                Configuration configuration = UI.Open<Configuration>();
                // For the local wizard the configuration dialog opens with C:\ in its drive box.
                Assert.Equal(@"C:\", UI.Get<TextBox>(configuration, "txtDrive").Text);
                UI.Get<RadioButton>(configuration, "rbtnDisable").Checked = true;
                Assert.Equal(new[] { @"System Restore Disabled on C:\" }, UI.Answer(() => UI.Call(configuration, "btnApply_Click")));
                // While restore is off on C:, creating a point fails, and both the welcome label
                // and the second label report it.
                Assert.Equal("Restore Creation Error", SystemRestoreFormTests.CreatePoint(wizard, "Refused"));
                Assert.Equal("Can't create a restore point  :", UI.Get<Label>(wizard, "lblNewPOintText").Text);

                // The wizard goes back to its start page before the dialog is opened again from
                // the same wizard.
                UI.Call(wizard, "btnCreatedHome_Click");
                UI.Call(wizard, "linklblsetting_LinkClicked", null, null);
                configuration = UI.Open<Configuration>();
                UI.Get<TextBox>(configuration, "txtDrive").Text = "";
                // An empty drive box gives the same empty-box message as the scheduling dialog.
                Assert.Equal(new[] { "Text Box is empty" }, UI.Answer(() => UI.Call(configuration, "btnApply_Click")));
                UI.Get<TextBox>(configuration, "txtDrive").Text = @"c:\";
                // The drive is taken as typed, lowercase included, and the message repeats it.
                Assert.Equal(new[] { @"System Restore Enabled on c:\" }, UI.Answer(() => UI.Call(configuration, "btnApply_Click")));
                // Once restore is enabled again, the same wizard can create points.
                Assert.Equal("Restore point created", SystemRestoreFormTests.CreatePoint(wizard, "Allowed"));
            }
        }
    }
}
