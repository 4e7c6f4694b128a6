using System;
using System.Windows.Forms;

namespace Windows_Cytevex_1
{
    static class Program
    {
        /// <summary>
        /// Checks for a new version, then shows the three screens one after another.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Updates.Update_API.PerformUpdateCheck();
            Application.Run(new Frontend.New.Cytevex_App___Choose_theme());
            Application.Run(new Frontend.New.Cytevex_app___Choose_Open_Type());
            Application.Run(new Frontend.New.Cytevex_App___Connecting());
        }
    }
}
