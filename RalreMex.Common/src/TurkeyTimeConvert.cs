using System;

namespace RalreMex.Common
{
    public static class TurkeyTimeConvert
    {
        /// <summary>
        /// Turkey keeps UTC+3 all year, with no daylight saving.
        /// </summary>
        public static DateTime ConvertUtcTOTurkeyTime(DateTime utc)
        {
            return DateTime.SpecifyKind(utc.AddHours(3), DateTimeKind.Unspecified);
        }
    }
}
