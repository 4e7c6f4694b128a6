/*
 * Fetches a version string from the configured update server and compares it with the built-in
 * one. If they differ and the user agrees, it downloads an installer to the temp folder, starts it
 * and ends this process.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Windows_Cytevex_1.Updates
{
    public static class Update_API
    {
        public static string GetVersion()
        {
            return "13";
        }
        public static void PerformUpdateCheck()
        {
            if (FindOnline())
            {
                if(MessageBox.Show("A new version of the Cytevex app is available. Would you like to download and install it?\n\n" + "If you don't want to update just yet, you can postpone this update by clicking 'No'.", "CytevexVPN - New version available", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DownloadAndUpdate();
                }
            }
        }
        public static bool FindOnline()
        {
            try
            {
                string _checkVersion;
                using (WebClient webClient = new WebClient())
                {
                    _checkVersion = webClient.DownloadString(Properties.Settings.Default.UpdateServer + "app/latest_version.txt");
                }

                // The comparison is an exact string match, so any different text, older or newer,
                // counts as an update.
                if (_checkVersion != GetVersion())
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                // Any failure, such as no network or a missing file, counts as no update, so the
                // check never throws.
                return false;
            }
        }
        private static void DownloadAndUpdate()
        {
            try
            {
                Random random = new Random();
                // Next excludes its upper bound, so the suffix runs from 11111 to 9999998.
                string number = random.Next(11111, 9999999).ToString();

                using (WebClient webClient = new WebClient())
                {
                    webClient.DownloadFile(Properties.Settings.Default.UpdateServer + "Files/Client%20Installer.exe", Path.GetTempPath() + "\\Cytevex_Setup" + number + ".exe");
                }

                System.Diagnostics.Process.Start(Path.GetTempPath() + "\\Cytevex_Setup" + number + ".exe");

                // Exits right after starting the installer; if the download or start fails, the
                // exception text is shown instead and the app keeps running.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
