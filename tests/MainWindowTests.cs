/*
 * Drives the wizard form only through its controls: each test opens a shown MainWindow, finds
 * controls by their designer names, presses Next (btnExport) and Back, and checks visibility,
 * enabled state and label text. The install-state theory writes values under a key in
 * HKEY_CLASSES_ROOT before opening the form, and deletes the whole key tree afterwards. The
 * sign-in tests fill in the step-three fields, then pump the message loop until a result label
 * gets text.
 */
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EMLConverterWizard.Classes;
using Microsoft.Win32;
using Xunit;

namespace EMLConverterWizard.Tests
{
    // The POP tests need the server of stubs/pop3/start; all tests need a display (xvfb-run).
    public class MainWindowTests
    {
        /// <summary>
        /// Show is needed because Visible only reports true once a form and its parents are shown,
        /// so an unshown form would fail every visibility check.
        /// </summary>
        static MainWindow Open()
        {
            MainWindow window = new MainWindow();
            window.Show();
            return window;
        }

        static T Find<T>(Form window, string name) where T : Control
        {
            // Passing true makes Find search nested containers such as the tab page and panels.
            // Indexing [0] throws when no control has that name, and the cast throws when the type
            // differs.
            return (T)window.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartsOnTheSignInStep()
        {
            using (MainWindow window = Open())
            {
                Assert.Equal(Common.Get(CommonRes.PLT), Find<TabControl>(window, "tabWizard").TabPages[0].Text);
                Assert.True(Find<TextBox>(window, "txtEmail").Visible);
                Assert.True(Find<TextBox>(window, "txtEmail").Enabled);
                Assert.False(Find<Button>(window, "btnBack").Enabled);
                Assert.Equal(Common.Get(CommonRes.REG_8), Find<Button>(window, "btnExport").Text);
                RichTextBox help = Find<RichTextBox>(window, "rtbHelp");
                Assert.False(help.Visible);
                // The expected text comes from loading the same RTF resource into a throwaway
                // RichTextBox, so the two are compared as plain text.
                Assert.Equal(new RichTextBox { Rtf = Common.Get(CommonRes.Convert) }.Text, help.Text);
            }
        }

        [Theory]
        [InlineData(null, CommonRes.REGREAD_1, true)]
        [InlineData(CommonRes.QBSQ, CommonRes.REGREAD_4 + CommonRes.REGREAD_3, false)]
        [InlineData(CommonRes.QBSS, CommonRes.REGREAD_2, false)]
        public void TitleAndPurchaseButtonsFollowTheInstallState(string mode, string title, bool buttonsShown)
        {
            string key;
            // The key name is derived from the form's own GetBytes transform of a resource string
            // with 10, so the test follows whatever that transform yields rather than hard-coding
            // a name.
            using (MainWindow window = new MainWindow())
                key = Encoding.UTF8.GetString(window.GetBytes(Encoding.UTF8.GetBytes(Common.Get(CommonRes.alq)), 10));
            // With a null mode nothing is written, so the first case checks the title and buttons
            // with no key present. The finally block deletes the key only in the cases that wrote
            // it.
            if (mode != null)
            {
                using (RegistryKey written = Registry.ClassesRoot.CreateSubKey(key))
                {
                    written.SetValue(CommonRes.BCT, "1");
                    written.SetValue(CommonRes.product_mode, mode);
                }
            }
            try
            {
                using (MainWindow window = Open())
                {
                    Assert.Equal(title, window.Text);
                    Assert.Equal(buttonsShown, Find<Button>(window, "btnBuyNow").Visible);
                    Assert.Equal(buttonsShown, Find<Button>(window, "btnActivate").Visible);
                }
            }
            finally
            {
                if (mode != null)
                    Registry.ClassesRoot.DeleteSubKeyTree(key);
            }
        }

        [Fact]
        public void NextAndBackMoveThroughTheSteps()
        {
            using (MainWindow window = Open())
            {
                Button next = Find<Button>(window, "btnExport"), back = Find<Button>(window, "btnBack");
                TextBox email = Find<TextBox>(window, "txtEmail");
                // Two Next clicks reach the folder tree. The first Back then shows the sign-in
                // fields but leaves them disabled, and the second Back re-enables them and
                // disables Back, as on start.
                next.PerformClick();
                next.PerformClick();
                Assert.True(Find<TreeView>(window, "tvFolders").Visible);
                Assert.False(email.Visible);
                back.PerformClick();
                Assert.True(email.Visible);
                Assert.False(email.Enabled);
                Assert.True(back.Enabled);
                back.PerformClick();
                Assert.True(email.Enabled);
                Assert.False(back.Enabled);
            }
        }

        static MainWindow SignIn(string password)
        {
            MainWindow window = Open();
            Find<TextBox>(window, "txtEmail").Text = "user@localhost";
            Find<TextBox>(window, "txtPassword").Text = password;
            Find<TextBox>(window, "txtServer").Text = "127.0.0.1";
            Find<TextBox>(window, "txtPort").Text = "1110";
            // Three Next clicks carry these values past the sign-in fields, which starts the
            // sign-in.
            for (int i = 0; i < 3; i++)
                Find<Button>(window, "btnExport").PerformClick();
            return window;
        }

        static void WaitForSignIn(MainWindow window)
        {
            // Polls up to 500 times at 20 ms each, about ten seconds, pumping events so the
            // worker's results can reach the labels. It stops as soon as either label has text,
            // and on timeout it returns silently, leaving the caller's assertions to fail.
            for (int i = 0; i < 500 && Find<Label>(window, "lblImportedCount").Text + Find<Label>(window, "lblStatus").Text == ""; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void StepFourShowsTheMailboxCount()
        {
            using (MainWindow window = SignIn("secret"))
            {
                // The sign-in runs on a worker thread, so Next returns before the count is in.
                Assert.Equal("", Find<Label>(window, "lblImportedCount").Text);
                WaitForSignIn(window);
                Assert.Equal("3", Find<Label>(window, "lblImportedCount").Text);
            }
        }

        [Fact]
        public void AFailedSignInShowsWhyAndGoesBackToStepThree()
        {
            using (MainWindow window = SignIn("wrong"))
            {
                WaitForSignIn(window);
                // A rejected password must leave a reason in lblStatus and no count, with the
                // folder tree showing and the import panel hidden.
                Assert.NotEqual("", Find<Label>(window, "lblStatus").Text);
                Assert.Equal("", Find<Label>(window, "lblImportedCount").Text);
                Assert.True(Find<TreeView>(window, "tvFolders").Visible);
                Assert.False(Find<Panel>(window, "pnlRediffImport").Visible);
            }
        }
    }
}
