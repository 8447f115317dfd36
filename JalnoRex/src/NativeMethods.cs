/*
 * Declares the kernel32 calls that read and set the system clock. SYSTEMTIME is passed by
 * reference, so the native call fills or reads the same struct in place.
 */
using System.Runtime.InteropServices;

namespace JalnoRex
{
    /// <summary>
    /// Aufrufe der Systemuhr aus kernel32 (UTC).
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Sequential layout keeps the eight 16-bit fields in declared order, matching the native
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern void GetSystemTime(ref SYSTEMTIME ASystemTime);

        /// <summary>
        /// A false result means the clock was not set; SetLastError lets the reason be read
        /// afterwards.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetSystemTime(ref SYSTEMTIME ASystemTime);
    }
}
