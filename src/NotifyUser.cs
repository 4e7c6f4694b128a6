using System.Drawing;
using System.Windows.Forms;

namespace Windows_Cytevex_1
{
    public static class NotifyUser
    {
        /// <summary>
        /// Shows the title and text as a balloon from the notification area and returns at once.
        /// </summary>
        public static void Notify(string title, string text)
        {
            NotifyIcon notifyIcon = new NotifyIcon();
            notifyIcon.Icon = SystemIcons.Information;
            notifyIcon.Text = "CytevexVPN";
            notifyIcon.Visible = true;
            notifyIcon.BalloonTipClosed += (sender, e) => notifyIcon.Dispose();
            notifyIcon.ShowBalloonTip(5000, title, text, ToolTipIcon.Info);
        }
    }
}
