/*
 * Shows the plugin's setup dialog modally on its own, with visual styles turned on.
 */
using System;
using System.Windows.Forms;
using WindowPlugins.ArcsoftPlayer;

namespace ConfigurationHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new PluginSetupForm().ShowDialog();
        }
    }
}
