/*
 * Fills the dialog from the "arcsoftplayer" section of MediaPortal.xml when the dialog is built,
 * and writes the section back only when OK is pressed and the executable path names a file that
 * exists. Check boxes are read with GetValueAsBool and written as "yes" or "no". The drive list is
 * rebuilt from the machine's current logical drives each time, so a saved drive letter that is not
 * present now is left unselected. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using MediaPortal.Profile;
using MediaPortal.Configuration;
using System.IO;

namespace WindowPlugins.ArcsoftPlayer
{
    public partial class PluginSetupForm : MediaPortal.UserInterface.Controls.MPConfigForm
    {
        public PluginSetupForm()
        {
            InitializeComponent();

            // LoadSettings must come after InitializeComponent, because it fills controls that
            // only exist once that call has created them.
            LoadSettings();
        }

        private void LoadSettings()
        {
            String configFile = MediaPortal.Configuration.Config.GetFile(MediaPortal.Configuration.Config.Dir.Config, "MediaPortal.xml");
            using (MediaPortal.Profile.Settings xmlreader = new MediaPortal.Profile.Settings(configFile))
            {
                // When the key is missing, this default path is shown, and OK rejects it unless a
                // file really exists at that path.
                textBox_Filename.Text = xmlreader.GetValueAsString("arcsoftplayer", "executable", @"...uMCEDVDPlayer.exe");

                checkBox_Minimize.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "minimizeDuringPlay", false);
                checkBox_SuspendRendering.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "suspendRenderingDuringPlay", false);
                checkBox_AutoplayHDDVD.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "autoplayHDDVD", false);
                checkBox_AutoplayBluray.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "autoplayBluray", false);
                checkBox_ChangeRefreshrate.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "changeRefreshRate", false);
                checkBox_RestorePowerState.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "restorePowerState", false);
                // showInMenu is the only flag that defaults to true; every other flag defaults to
                // false.
                checkBox_ShowInMenu.Checked = xmlreader.GetValueAsBool("arcsoftplayer", "showInMenu", true);
                textBox_PluginNameInMenu.Text = xmlreader.GetValueAsString("arcsoftplayer", "pluginNameInMenu", "");

                string[] drives;
                drives = Directory.GetLogicalDrives();
                foreach (string drive in drives)
                {
                    // Logical drive roots such as "D:\" are cut to their first two characters,
                    // "D:", which is the form stored under driveLetter.
                    drive_comboBox.Items.Add(drive.Substring(0, Math.Min(2, drive.Length)));
                }
                string loadedDrive = xmlreader.GetValueAsString("arcsoftplayer", "driveLetter", "D:");
                // The index is found by exact string comparison, so a saved "d:" does not match
                // the item "D:". With no match, SelectedIndex stays at -1, and SaveSettings then
                // leaves the stored driveLetter as it was.
                int i = 0;
                foreach (string drive in drive_comboBox.Items)
                {
                    if (drive == loadedDrive)
                    {
                        drive_comboBox.SelectedIndex = i;
                    }
                    i++;
                }   
            }
        }

        private void SaveSettings()
        {
            string configFile = Config.GetFile(Config.Dir.Config, "MediaPortal.xml");
            using (Settings xmlwriter = new Settings(configFile))
            {
                xmlwriter.SetValue("arcsoftplayer", "pluginNameInMenu", textBox_PluginNameInMenu.Text);
                xmlwriter.SetValue("arcsoftplayer", "executable", textBox_Filename.Text);
                // When no drive is selected, the driveLetter key is neither written nor cleared.
                if (drive_comboBox.SelectedItem != null)
                    xmlwriter.SetValue("arcsoftplayer", "driveLetter", drive_comboBox.SelectedItem.ToString());

                // Each flag is written as "yes" or "no", the values LoadSettings reads back with
                // GetValueAsBool.
                if (checkBox_Minimize.Checked == true)
                    xmlwriter.SetValue("arcsoftplayer", "minimizeDuringPlay", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "minimizeDuringPlay", "no");

                if (checkBox_SuspendRendering.Checked)
                    xmlwriter.SetValue("arcsoftplayer", "suspendRenderingDuringPlay", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "suspendRenderingDuringPlay", "no");

                if (checkBox_AutoplayHDDVD.Checked == true)
                    xmlwriter.SetValue("arcsoftplayer", "autoplayHDDVD", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "autoplayHDDVD", "no");

                if (checkBox_AutoplayBluray.Checked == true)
                    xmlwriter.SetValue("arcsoftplayer", "autoplayBluray", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "autoplayBluray", "no");

                if (checkBox_ChangeRefreshrate.Checked == true)
                    xmlwriter.SetValue("arcsoftplayer", "changeRefreshRate", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "changeRefreshRate", "no");

                if (checkBox_ShowInMenu.Checked == true)
                    xmlwriter.SetValue("arcsoftplayer", "showInMenu", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "showInMenu", "no");

                if (checkBox_RestorePowerState.Checked == true)
                    xmlwriter.SetValue("arcsoftplayer", "restorePowerState", "yes");
                else
                    xmlwriter.SetValue("arcsoftplayer", "restorePowerState", "no");
            }
        }

        /// <summary>
        /// This handler is wired to Load but does nothing, since the constructor has already loaded
        /// the settings.
        /// </summary>
        private void PluginSetupForm_Load(object sender, EventArgs e)
        {

        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The only check is that a file exists at the typed path. On failure the dialog stays
            // open and nothing is saved.
            if(!File.Exists(textBox_Filename.Text))
            {
                MessageBox.Show("Invalid executable specified!", "Error");
                return;
            }

            SaveSettings();
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Closes without calling SaveSettings, so all edits made in the dialog are discarded.
            this.Close();
        }

        private void button_browse_Click(object sender, EventArgs e)
        {                        
            // Preselects the current file name when that file exists; otherwise it suggests
            // uMCEDVDPlayer.exe.
            if (File.Exists(textBox_Filename.Text))
            {
                openFileDialog1.FileName = Path.GetFileName(textBox_Filename.Text);
            }
            else
            {
                openFileDialog1.FileName = "uMCEDVDPlayer.exe";
            }

            openFileDialog1.Filter = "Executables (*.exe)|*.exe";
            try
            {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(textBox_Filename.Text);
            }
            catch (ArgumentException)
            {
                // An empty or malformed path leaves the folder as it was.
            }
            // The text box changes only when the user confirms a file, so cancelling the picker
            // keeps the previous path.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                textBox_Filename.Text = openFileDialog1.FileName;
        }

    }
}
