/*
 * At startup this shows the Params dialog, then reads settings from a per-user registry key. When
 * DisplayMessages is "1" and obavijesti.json exists under the stored Put folder, it loads the JSON
 * array into the Obavijesti window, passes ObavijestId in as max_id and writes max_id back
 * afterwards. It starts the window's link when SelectedTag is "akcija", then shuts down.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Diagnostics;
using System.IO;
using System.Windows;

namespace TELRITRO
{
    public partial class App : Application
    {
        private void App_Startup(object sender, StartupEventArgs e)
        {
            new Params().ShowDialog();

            RegUtils.ModifyRegistry mr = new RegUtils.ModifyRegistry();
            mr.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
            mr.SubKey = @"SOFTWARE\TorraDor\TELRITRO";

            // A missing Put leaves the path relative, so the file is looked for in the current directory.
            string datoteka = Path.Combine(mr.Read("Put") ?? "", "obavijesti.json");
            if (mr.Read("DisplayMessages") == "1" && File.Exists(datoteka))
            {
                Obavijesti o = new Obavijesti();
                // Convert.ToInt32 turns a null string into 0, so a missing ObavijestId starts at
                // 0.
                o.max_id = Convert.ToInt32(mr.Read("ObavijestId"));
                o.gTekst1.ItemsSource = JArray.Parse(File.ReadAllText(datoteka));
                o.ShowDialog();

                mr.Write("ObavijestId", o.max_id.ToString());
                // The static Equals returns false for a null SelectedTag instead of throwing.
                if (Equals(o.SelectedTag, "akcija"))
                { Process.Start(o.link); }
            }

            Shutdown();
        }
    }
}
