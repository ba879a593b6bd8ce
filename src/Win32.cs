using System;
using System.Linq;
using System.Runtime.InteropServices; // For DLL Import

namespace MeasConverterGui
{
    /// <summary>
    /// Enable closing button o Winform forms
    /// </summary>
    public static class Win32
    {
        // Constants
        public const int SC_CLOSE = 0xF060;
        /// <summary>
        /// Flags for EnableMenuItem; MF_ENABLED is zero, so it is the state used when no other flag
        /// is given.
        /// </summary>
        public const int MF_GRAYED = 0x00000001;
        public const int MF_ENABLED = 0x00000000;
        public const int MF_DISABLED = 0x00000002;
        /// <summary>
        /// Stores information about frame window position
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class RECT
        {
            /// <summary>
            /// Field order must stay Left, Top, Right, Bottom because the struct is marshalled
            /// sequentially to native RECT.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// The values are the ternary raster operation codes passed unchanged as the dwRop argument
        /// of BitBlt.
        /// </summary>
        public enum RasterOperationCode : int
        {
            SRCCOPY = 0xCC0020,
            SRCPAINT = 0xEE0086,
            SRCAND = 0x8800C6,
            SRCINVERT = 0x660046,
            SRCERASE = 0x440328,
            NOTSRCCOPY = 0x330008,
            NOTSRCERASE = 0x1100A6,
            MERGECOPY = 0xC000CA,
            MERGEPAINT = 0xBB0226,
            PATCOPY = 0xF00021,
            PATPAINT = 0xFB0A09,
            PATINVERT = 0x5A0049,
            DSTINVERT = 0xAA0029,
            BLACKNESS = 0x000042,
            WHITENESS = 0xFF0062
        }

        /// <summary>
        /// Retrieves the handle to the Shell application's System menu.
        /// </summary>
        /// <returns>If the function succeeds, the return value is the handle to the System menu. If the window has no System menu, the return value is the null pointer.</returns>
        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr HWNDValue, bool Revert);

        /// <summary>
        /// Enables, disables, or grays the specified menu item.
        /// </summary>
        /// <returns>If the item was previously grayed, the return value is zero. If the item was previously enabled, the return value is nonzero. If the menu item does not exist, the return value is -1.</returns>
        [DllImport("user32.dll")]
        public static extern int EnableMenuItem(IntPtr tMenu, int targetItem, int targetStatus);

        /// <summary>
        /// Allocates a new console for the calling process.
        /// </summary>
        /// <returns></returns>
        [DllImport("Kernel32.dll")]
        public static extern bool AllocConsole();

        /// <summary>
        /// Detaches the calling process from its console.
        /// </summary>
        /// <returns></returns>
        [DllImport("Kernel32.dll")]
        public static extern bool FreeConsole();

        /// <summary>
        /// Every timeBeginPeriod call must be matched by a timeEndPeriod call with the same period,
        /// since the setting changes the system timer resolution.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "timeBeginPeriod")]
        public static extern uint TimeBeginPeriod(uint uMilliseconds);

        [DllImport("winmm.dll", EntryPoint = "timeEndPeriod")]
        public static extern uint TimeEndPeriod(uint uMilliseconds);

        /// <summary>
        /// timeGetTime returns milliseconds as uint, which wraps roughly every 49.7 days, so
        /// differences should be taken with unsigned subtraction.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "timeGetTime")]
        public static extern uint TimeGetTime();

        /// <summary>
        /// SetLastError lets the caller read the Win32 error through Marshal.GetLastWin32Error
        /// after a failed call.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = true, ExactSpelling = true)]
        public static extern bool BitBlt(IntPtr hObject, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hObjSource, int nXSrc, int nYSrc, RasterOperationCode dwRop);

        /// <summary>
        /// RECT is a class, so each rectangle is passed as a pointer and null can be passed for an
        /// optional one.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ScrollDC(IntPtr hdc, int dx, int dy, [MarshalAs(UnmanagedType.LPStruct)] RECT lprcScroll, [MarshalAs(UnmanagedType.LPStruct)] RECT lprcClip, IntPtr hrgnUpdate, [MarshalAs(UnmanagedType.LPStruct)] RECT lprcUpdate); 

        /// <summary>
        /// Close/Open system button on title
        /// </summary>
        /// <param name="HWNDValue">Form handle</param>
        public static void EnableCloseButton(IntPtr HWNDValue,bool enable)
        {
            // Both branches pass false for Revert so the current System menu is changed instead of
            // being reset to the default copy.
            if (enable == true)
            {
                EnableMenuItem(Win32.GetSystemMenu(HWNDValue, false), Win32.SC_CLOSE, Win32.MF_ENABLED);
            }
            else
                if (enable == false)
                {
                    // MF_GRAYED both disables the close command and shows it greyed; the title bar
                    // close button follows the System menu item.
                    EnableMenuItem(Win32.GetSystemMenu(HWNDValue, false), Win32.SC_CLOSE, Win32.MF_GRAYED);
                }
        }
    }
}
