/*
 * Lets the user view and edit stored program options, kept as string values under a per-user
 * registry key: a working path, an Excel version index and two on/off flags. When the window
 * loads, the controls are filled from the registry, and the exit button writes them back and
 * closes the window.
 */
using System;
using System.Windows;

using System.Windows.Ink;
using System.Windows.Controls.Primitives;

using System.Windows.Media.Animation;

using System.Data.OleDb;

using System.Xml.Serialization;
using System.IO;

using System.Management;
using Newtonsoft.Json;

namespace TELRITRO
{
    /// <summary>
    /// Interaction logic for Params.xaml
    /// </summary>
    public partial class Params : System.Windows.Window
    {
        RegUtils.ModifyRegistry mr;
        public Params()
        {
            InitializeComponent();

            // BaseRegistryKey and SubKey are set here, before any Read or Write, so every value is
            // stored under the current user's key.
            mr = new RegUtils.ModifyRegistry();
            mr.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
            mr.SubKey = @"SOFTWARE\TorraDor\TELRITRO";
        }

        private void fParam_Loaded(object sender, RoutedEventArgs e)
        {
            tb_Put.Text = mr.Read("Put");
            // An empty or whitespace-only path falls back to the process's current directory.
            if (tb_Put.Text.Trim() == "")
            { tb_Put.Text = System.IO.Directory.GetCurrentDirectory(); }

            cb_XL.SelectedIndex = Convert.ToInt16(mr.Read("XLVer"));
            // Flags are stored as "1" or "0", and any other stored value shows as unchecked.
            cb_CheckUpdates.IsChecked = (mr.Read("CheckForUpdates") == "1");
            cb_ObavijestiMsg.IsChecked = (mr.Read("DisplayMessages") == "1");
        }

        private void bExit_Click(object sender, RoutedEventArgs e)
        {
            mr.Write("Put", tb_Put.Text);
            mr.Write("XLVer", cb_XL.SelectedIndex.ToString());

            if (cb_CheckUpdates.IsChecked == true)
            { mr.Write("CheckForUpdates", "1"); }
            else { mr.Write("CheckForUpdates", "0"); }

            if (cb_ObavijestiMsg.IsChecked == true)
            { mr.Write("DisplayMessages", "1"); }
            else { mr.Write("DisplayMessages", "0"); }

            mr = null;

            this.Close();
        }

        private void bDirDlg_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fd = new System.Windows.Forms.FolderBrowserDialog();
            // Cancelling the dialog leaves the current path unchanged.
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tb_Put.Text = fd.SelectedPath;
            }
        }


    }
}
