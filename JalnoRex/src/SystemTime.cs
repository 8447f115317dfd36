/*
 * Reads and sets the machine clock in UTC through the native SYSTEMTIME struct, copying field by
 * field between it and DateTime; both methods are static and the private constructor keeps the
 * class from being instantiated.
 */
using System;

namespace JalnoRex
{
    class SystemTime
    {
        private SystemTime()
        {
        }

        public static DateTime GetTime()
        {
            NativeMethods.SYSTEMTIME systemTime = new NativeMethods.SYSTEMTIME();
            NativeMethods.GetSystemTime(ref systemTime);

            return new DateTime(systemTime.wYear, systemTime.wMonth, systemTime.wDay,
                systemTime.wHour, systemTime.wMinute, systemTime.wSecond,
                systemTime.wMilliseconds, DateTimeKind.Utc);
        }

        /// <summary>
        /// ToUniversalTime leaves a Utc value unchanged and treats an Unspecified one as local
        /// time; the return value is whatever SetSystemTime reports.
        /// </summary>
        public static bool SetTime(DateTime Time)
        {
            DateTime UniversalTime = Time.ToUniversalTime();
            NativeMethods.SYSTEMTIME systemTime = new NativeMethods.SYSTEMTIME();
            
            systemTime.wYear = Convert.ToUInt16(UniversalTime.Year);
            systemTime.wMonth = Convert.ToUInt16(UniversalTime.Month);
            systemTime.wDay = Convert.ToUInt16(UniversalTime.Day);
            // DayOfWeek numbers Sunday as 0, the same numbering SYSTEMTIME uses for wDayOfWeek.
            systemTime.wDayOfWeek = Convert.ToUInt16(UniversalTime.DayOfWeek);
            systemTime.wHour = Convert.ToUInt16(UniversalTime.Hour);
            systemTime.wMinute = Convert.ToUInt16(UniversalTime.Minute);
            systemTime.wSecond = Convert.ToUInt16(UniversalTime.Second);
            systemTime.wMilliseconds = Convert.ToUInt16(UniversalTime.Millisecond);
    
            return NativeMethods.SetSystemTime(ref systemTime);
        }
    }
}
