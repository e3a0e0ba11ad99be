/*
 * Checks the main window: once credentials are typed and each of its three tool buttons is
 * clicked, the typed values and the local IP address are held in FormMain's static fields, and all
 * three tool windows are open and visible.
 */
using System.Windows.Forms;
using Xunit;

namespace SystemRestore.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void ButtonsOpenTheToolsWithTheCredentialsTyped()
        {
            using (new Network())
            {
                FormMain main = new FormMain();
                main.Show();
                UI.Get<TextBox>(main, "txtAdminName").Text = "admin";
                UI.Get<TextBox>(main, "txtPassword").Text = "secret";

                UI.Call(main, "btnSystemRestore_Click");
                UI.Call(main, "btnInstall_Click");
                UI.Call(main, "btnWakeOnLan_Click");

                // These are static fields, so the checks read them from the type and not from
                // main.
                Assert.Equal("admin", FormMain.adminName);
                Assert.Equal("secret", FormMain.password);
                Assert.Equal(Utilities.getIpAddress(), FormMain.IpGlobal);
                Assert.True(UI.Open<SystemRestoreForm>().Visible);
                Assert.True(UI.Open<Install>().Visible);
                Assert.True(UI.Open<WakeOnLan>().Visible);
            }
        }
    }
}
