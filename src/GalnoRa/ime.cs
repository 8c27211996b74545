using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalnoRa
{
    /// <summary>
    /// Keeps the input method of a form in half-width mode, so that digits and letters typed into
    /// its boxes are plain ASCII. Only Windows has an input method context; elsewhere it does nothing.
    /// </summary>
    public static class ime
    {
        private const int IME_CMODE_FULLSHAPE = 0x8;
        private const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;

        [DllImport("imm32.dll")]
        private static extern IntPtr ImmGetContext(IntPtr hWnd);

        [DllImport("imm32.dll")]
        private static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr hIMC);

        [DllImport("imm32.dll")]
        private static extern bool ImmGetConversionStatus(IntPtr hIMC, out int conversion, out int sentence);

        [DllImport("imm32.dll")]
        private static extern bool ImmSimulateHotKey(IntPtr hWnd, int hotKey);

        public static void SetIme(Form frm)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            IntPtr hWnd = frm.ActiveControl != null ? frm.ActiveControl.Handle : frm.Handle;
            IntPtr hIMC = ImmGetContext(hWnd);
            if (hIMC == IntPtr.Zero)
                return;
            int conversion, sentence;
            if (ImmGetConversionStatus(hIMC, out conversion, out sentence) && (conversion & IME_CMODE_FULLSHAPE) != 0)
                ImmSimulateHotKey(hWnd, IME_CHOTKEY_SHAPE_TOGGLE);
            ImmReleaseContext(hWnd, hIMC);
        }
    }
}
