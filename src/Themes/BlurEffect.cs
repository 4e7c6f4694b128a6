/*
 * Applies an acrylic blur-behind accent to a window by copying an AccentPolicy into unmanaged
 * memory and passing it to SetWindowCompositionAttribute, and defines a TabControl whose tab strip
 * is suppressed at run time.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Windows_Cytevex_1.Themes
{
    public static class BlurEffect
    {
        [DllImport("user32.dll")]
        internal static extern int SetWindowCompositionAttribute(IntPtr hwnd, ref WindowCompositionAttributeData data);

        /// <summary>
        /// Handle must be a live window handle; the native return value is ignored, so a failed
        /// call goes unnoticed.
        /// </summary>
        public static void EnableBlur(IntPtr Handle)
        {
            AccentPolicy policy = new AccentPolicy();
            policy.AccentState = AccentState.ACCENT_ENABLE_ACRYLICBLURBEHIND;
            policy.GradientColor = 0xFFFFFF;

            // The native call reads the policy through the Data pointer, so the struct is copied
            // into an AllocHGlobal block whose length goes in SizeOfData.
            int accentStructSize = Marshal.SizeOf(policy);
            IntPtr accentPtr = Marshal.AllocHGlobal(accentStructSize);
            Marshal.StructureToPtr(policy, accentPtr, false);

            WindowCompositionAttributeData data = new WindowCompositionAttributeData();
            data.Attribute = WindowCompositionAttribute.WCA_ACCENT_POLICY;
            data.SizeOfData = accentStructSize;
            data.Data = accentPtr;

            SetWindowCompositionAttribute(Handle, ref data);
            // Released once the call returns; without this, each call would leak one block.
            Marshal.FreeHGlobal(accentPtr);
        }

        internal enum AccentState
        {
            ACCENT_DISABLED = 0,
            ACCENT_ENABLE_GRADIENT = 1,
            ACCENT_ENABLE_TRANSPARENTGRADIENT = 2,
            ACCENT_ENABLE_BLURBEHIND = 3,
            ACCENT_INVALID_STATE = 6,
            ACCENT_ENABLE_ACRYLICBLURBEHIND = 4,
        }
        internal enum WindowCompositionAttribute
        {
            WCA_ACCENT_POLICY = 19,
        }
        /// <summary>
        /// StructureToPtr writes these fields in declared order, so reordering them changes what
        /// the native side receives.
        /// </summary>
        internal struct AccentPolicy
        {
            public AccentState AccentState;
            public int AccentFlags;
            public int GradientColor;
            public int AnimationId;
        }
        internal struct WindowCompositionAttributeData
        {
            public WindowCompositionAttribute Attribute;
            public IntPtr Data;
            public int SizeOfData;
        }
    }
    public class TabControlWithoutHeader : TabControl
    {
        public TabControlWithoutHeader()
        {
            if (!this.DesignMode) this.Multiline = true;
        }

        /// <summary>
        /// For this one message id outside design mode, the result is set to 1 and base handling is
        /// skipped; other messages reach TabControl as usual.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x1328 && !this.DesignMode) m.Result = new IntPtr(1);
            else base.WndProc(ref m);
        }
    }
}
