/*
 * Field layout for flashing a window: size, handle, flags, count, timeout.
 */
using System;

namespace dranoVia
{
    public struct FLASHWINFO
    {
        public uint cbSize;
        public IntPtr hwnd;
        public uint dwFlags;
        public uint uCount;
        public uint dwTimeout;
    }
}
