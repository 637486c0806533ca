/*
 * Drives the log-on form, the launcher and the registration form as a user would: it finds
 * controls by name, sets their text and clicks them with PerformClick. LogOn gives each test a new
 * database through TestDb.Fresh and clears Program.CurrMaster first, so every test starts logged
 * out. The tests then check the logged-on master, which forms stay open and the message-box texts
 * that TestDb.Modal collects.
 */
using System.Linq;
using System.Windows.Forms;
using ConsoleApplication1;
using Xunit;

namespace Shop.Tests
{
    /// <summary>Log-on and the launcher, as Program.Main starts them.</summary>
    public class LauncherTests
    {
        static Logon LogOn(string password)
        {
            TestDb.Fresh();
            // CurrMaster is static and outlives a test, so it is cleared here; without this,
            // AWrongPasswordIsRefused could not assert it stays null.
            Program.CurrMaster = null;
            Logon logon = new Logon();
            logon.Show();
            // Find searches nested containers, and [0] throws if no control has that name.
            logon.Controls.Find("textBox_Account", true)[0].Text = "admin";
            logon.Controls.Find("textBox_Password", true)[0].Text = password;
            return logon;
        }

        static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        [Fact]
        public void AdminLogsOnAndEveryLauncherButtonOpensItsScreen()
        {
            Logon logon = LogOn("admin");
            Click(logon, "button_Logon");
            Assert.Equal("admin", Program.CurrMaster.Account);
            Main main = Application.OpenForms.OfType<Main>().Single();
            ToolStrip bar = (ToolStrip)main.Controls.Find("alToolStrip_Main", true)[0];
            Assert.Equal(12, bar.Items.Count);
            foreach (ToolStripItem button in bar.Items)
            {
                Form opened = null;
                // Each item must open a modal form, which the answer callback records and Modal
                // then closes, and no message box may appear.
                Assert.Empty(TestDb.Modal(() => button.PerformClick(), f => opened = f));
                Assert.NotNull(opened);
            }
            main.Close();
            // Closing the launcher must also dispose the hidden log-on form.
            Assert.True(logon.IsDisposed);
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            Logon logon = LogOn("wrong");
            Assert.Equal(new[] { "账号或密码错误！" }, TestDb.Modal(() => Click(logon, "button_Logon")));
            Assert.Null(Program.CurrMaster);
            Assert.Empty(Application.OpenForms.OfType<Main>());
            logon.Close();
        }

        [Fact]
        public void RegistrationShowsTheSerialAndRefusesAWrongCode()
        {
            LogOn("admin").Close();
            // The log-on form closed without a click, so the master and global state are set here
            // directly.
            Program.CurrMaster = new SqlDAL.Master().GetModel("admin");
            Program.LoadGlobalState();
            Assert.False(Program.IsReg);
            FormRegistration registration = new FormRegistration();
            registration.Show();
            Assert.Equal(Program.ProID, registration.textBox_ID.Text);
            registration.TextBox_Name.Text = "12345";
            // A wrong code shows the refusal message and empties the code box.
            Assert.Equal(new[] { "注册码填写错误！" }, TestDb.Modal(() => registration.button9.PerformClick()));
            Assert.Equal("", registration.TextBox_Name.Text);
            registration.Close();
        }
    }
}
