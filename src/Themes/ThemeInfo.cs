using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Windows_Cytevex_1.Themes
{
    public static class ThemeInfo
    {
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        /// <summary>
        /// Asks Windows 10 build 17763 or later for a dark title bar; on any other system it does
        /// nothing. The build is read from the registry, since Environment.OSVersion reports
        /// Windows 8 to a program without a compatibility manifest.
        /// </summary>
        public static void UseImmersiveDarkMode(Form form, bool enabled)
        {
            int build;
            if (Environment.OSVersion.Platform != PlatformID.Win32NT
                || !int.TryParse(Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CurrentBuildNumber", "0") as string, out build)
                || build < 17763)
                return;

            // DWMWA_USE_IMMERSIVE_DARK_MODE is 20 from build 18985 on, 19 before it.
            int attribute = build >= 18985 ? 20 : 19;
            int useDarkMode = enabled ? 1 : 0;
            DwmSetWindowAttribute(form.Handle, attribute, ref useDarkMode, sizeof(int));
        }
    }
}
