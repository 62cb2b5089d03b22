/*
 * Drives PluginSetupForm through its named controls and checks what it shows and what it writes to
 * MediaPortal.xml. xUnit builds a new instance for each test, so the constructor and Dispose run
 * around every test: each starts with no saved settings and a fresh temporary folder holding an
 * empty player.exe. Modal windows opened by a click, such as the file browser and the error
 * message box, are handled by ClickAndAnswer on the test's own thread. Saved values are checked
 * twice: once by reading the file back with Settings, and once by opening a second form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using MediaPortal.Configuration;
using MediaPortal.Profile;
using Xunit;

namespace WindowPlugins.ArcsoftPlayer.Tests
{
    public class PluginSetupFormTests : IDisposable
    {
        /// <summary>
        /// Config.GetFile puts this in the running program's folder. Deleting it before and after
        /// each test means the form always opens with its defaults and no test sees another's saved
        /// values.
        /// </summary>
        private readonly string configFile = Config.GetFile(Config.Dir.Config, "MediaPortal.xml");
        /// <summary>
        /// A random name under the temporary folder keeps each test's files apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string player;
        private readonly PluginSetupForm form;

        public PluginSetupFormTests()
        {
            File.Delete(configFile);
            Directory.CreateDirectory(folder);
            player = Path.Combine(folder, "player.exe");
            // An empty file is enough: it only has to exist to pass the OK button's check, which
            // OkRefusesAMissingExecutable shows rejects a path with no file.
            File.WriteAllText(player, "");
            form = new PluginSetupForm();
            // The form is shown modelessly, so the constructor returns and clicks can be driven
            // from code; OkRefusesAMissingExecutable also checks that it is still visible
            // afterwards.
            form.Show();
        }

        public void Dispose()
        {
            // Tests that click OK or Cancel have already disposed the form, and calling Dispose a
            // second time on a component has no further effect.
            form.Dispose();
            File.Delete(configFile);
            // The recursive delete also removes picked.exe and anything else a test created there.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OpenShowsDefaultsAndDrives()
        {
            Assert.Equal("...uMCEDVDPlayer.exe", Find<TextBox>(form, "textBox_Filename").Text);
            Assert.Equal("", Find<TextBox>(form, "textBox_PluginNameInMenu").Text);
            Assert.True(Find<CheckBox>(form, "checkBox_ShowInMenu").Checked);
            foreach (string name in new[] { "checkBox_Minimize", "checkBox_SuspendRendering", "checkBox_AutoplayHDDVD",
                "checkBox_AutoplayBluray", "checkBox_ChangeRefreshrate", "checkBox_RestorePowerState" })
                Assert.False(Find<CheckBox>(form, name).Checked, name);
            // Each logical drive loses its trailing backslash, so "C:\" is listed as "C:", in the
            // same order as GetLogicalDrives.
            Assert.Equal(Directory.GetLogicalDrives().Select(drive => drive.TrimEnd('\\')),
                Find<ComboBox>(form, "drive_comboBox").Items.Cast<string>());
        }

        [Fact]
        public void BrowsePutsThePickedExecutableInTheTextBox()
        {
            string picked = Path.Combine(folder, "picked.exe");
            File.WriteAllText(picked, "");
            TextBox filename = Find<TextBox>(form, "textBox_Filename");
            // The dialog's expected file name and starting folder are asserted below, so Browse
            // must split the current text into its name and its directory.
            filename.Text = player;

            ClickAndAnswer("button_browse", dialog =>
            {
                // The dialog object is a private field, so it is read through reflection.
                var openFileDialog = (OpenFileDialog)typeof(PluginSetupForm)
                    .GetField("openFileDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("player.exe", openFileDialog.FileName);
                Assert.Equal(folder, openFileDialog.InitialDirectory);
                Assert.Equal("Executables (*.exe)|*.exe", openFileDialog.Filter);
                // The dialog's file name box is found as the combo box that already shows
                // player.exe. The full path of picked.exe is typed there, and Open is clicked to
                // accept it.
                dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "player.exe").Text = picked;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            });
            Assert.Equal(picked, filename.Text);

            // Cancelling must leave the text as it was, so an empty box stays empty.
            filename.Text = "";
            ClickAndAnswer("button_browse", dialog => dialog.Controls.OfType<Button>().Single(button => button.Text == "Cancel").PerformClick());
            Assert.Equal("", filename.Text);
        }

        [Fact]
        public void OkSavesEverySettingAndCloses()
        {
            Find<TextBox>(form, "textBox_Filename").Text = player;
            Find<TextBox>(form, "textBox_PluginNameInMenu").Text = "Blu-ray";
            Find<CheckBox>(form, "checkBox_Minimize").Checked = true;
            Find<CheckBox>(form, "checkBox_AutoplayHDDVD").Checked = true;
            Find<CheckBox>(form, "checkBox_ChangeRefreshrate").Checked = true;
            Find<CheckBox>(form, "checkBox_ShowInMenu").Checked = false;
            ComboBox drives = Find<ComboBox>(form, "drive_comboBox");
            // Picking the last drive means that, when there are several, the check after reopening
            // can tell the saved choice apart from the first entry.
            drives.SelectedIndex = drives.Items.Count - 1;
            string drive = (string)drives.SelectedItem;

            Find<Button>(form, "button_OK").PerformClick();

            // Closing a modelessly shown form disposes it, so IsDisposed shows that OK closed the
            // form after saving.
            Assert.True(form.IsDisposed);
            // All values sit in the arcsoftplayer section. Booleans are stored as "yes" or "no",
            // and unchecked boxes are written too, not left out.
            using (var settings = new Settings(configFile))
            {
                Assert.Equal(player, settings.GetValueAsString("arcsoftplayer", "executable", null));
                Assert.Equal("Blu-ray", settings.GetValueAsString("arcsoftplayer", "pluginNameInMenu", null));
                Assert.Equal(drive, settings.GetValueAsString("arcsoftplayer", "driveLetter", null));
                Assert.Equal("yes", settings.GetValueAsString("arcsoftplayer", "minimizeDuringPlay", null));
                Assert.Equal("no", settings.GetValueAsString("arcsoftplayer", "suspendRenderingDuringPlay", null));
                Assert.Equal("yes", settings.GetValueAsString("arcsoftplayer", "autoplayHDDVD", null));
                Assert.Equal("no", settings.GetValueAsString("arcsoftplayer", "autoplayBluray", null));
                Assert.Equal("yes", settings.GetValueAsString("arcsoftplayer", "changeRefreshRate", null));
                Assert.Equal("no", settings.GetValueAsString("arcsoftplayer", "restorePowerState", null));
                Assert.Equal("no", settings.GetValueAsString("arcsoftplayer", "showInMenu", null));
            }
            // This form is never shown, so the saved values must already be loaded when the
            // constructor returns.
            using (var reopened = new PluginSetupForm())
            {
                Assert.Equal(player, Find<TextBox>(reopened, "textBox_Filename").Text);
                Assert.Equal("Blu-ray", Find<TextBox>(reopened, "textBox_PluginNameInMenu").Text);
                Assert.Equal(drive, Find<ComboBox>(reopened, "drive_comboBox").SelectedItem);
                Assert.True(Find<CheckBox>(reopened, "checkBox_Minimize").Checked);
                Assert.False(Find<CheckBox>(reopened, "checkBox_SuspendRendering").Checked);
                Assert.True(Find<CheckBox>(reopened, "checkBox_AutoplayHDDVD").Checked);
                Assert.False(Find<CheckBox>(reopened, "checkBox_AutoplayBluray").Checked);
                Assert.True(Find<CheckBox>(reopened, "checkBox_ChangeRefreshrate").Checked);
                Assert.False(Find<CheckBox>(reopened, "checkBox_RestorePowerState").Checked);
                Assert.False(Find<CheckBox>(reopened, "checkBox_ShowInMenu").Checked);
            }
        }

        [Fact]
        public void OkRefusesAMissingExecutable()
        {
            Find<TextBox>(form, "textBox_Filename").Text = Path.Combine(folder, "missing.exe");

            // When the file is missing, OK opens a modal message box instead of saving.
            ClickAndAnswer("button_OK", messageBox =>
            {
                // Mono's message box keeps its text in this field.
                Assert.Equal("Invalid executable specified!", messageBox.GetType()
                    .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox));
                // The box is closed so that the OK click returns.
                messageBox.Close();
            });

            // A refused OK writes nothing and leaves the form open.
            Assert.False(File.Exists(configFile));
            Assert.True(form.Visible);
        }

        [Fact]
        public void CancelClosesWithoutSaving()
        {
            Find<TextBox>(form, "textBox_Filename").Text = player;

            Find<Button>(form, "button_cancel").PerformClick();

            Assert.True(form.IsDisposed);
            Assert.False(File.Exists(configFile));
        }

        /// <summary>
        /// The search covers nested controls too. Single throws when the name matches no control or
        /// more than one, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Form owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        // Clicks the form's button and answers, on the same thread, the modal window that the click opens.
        private void ClickAndAnswer(string button, Action<Form> answer)
        {
            Exception failure = null;
            bool answered = false;
            // A Windows Forms timer ticks on the UI thread through the message loop. The modal
            // window runs its own loop inside PerformClick, so ticks keep arriving while the click
            // blocks, checked every 100 ms.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The main form was opened with Show, so only a window from the click counts
                    // as modal.
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal);
                    if (modal == null)
                        return;
                    // The timer is stopped first so the answer runs only once, even if answering
                    // takes longer than a tick.
                    timer.Stop();
                    answered = true;
                    try
                    {
                        answer(modal);
                    }
                    catch (Exception exception)
                    {
                        // An exception thrown inside the tick would surface from the modal loop,
                        // so it is kept and rethrown only after the click returns.
                        failure = exception;
                        // Closing the window lets PerformClick return, so a failed assertion does
                        // not leave the test hanging.
                        modal.Close();
                    }
                };
                timer.Start();
                // This call blocks until the modal window closes; if none opens, it returns at
                // once with no tick handled.
                Find<Button>(form, button).PerformClick();
            }
            // This fails when the click opened no modal window.
            Assert.True(answered, "no modal window opened");
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }
}
