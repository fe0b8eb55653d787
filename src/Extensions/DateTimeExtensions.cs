/*
 * Gives the last day of a date's year or month at midnight by stepping to the next period's first
 * day and back one day, so February's leap day comes out right.
 */
using System;

namespace SelroTro.Kontrahenci.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime GetLastDayOfYear(this DateTime value)
        {
            var temp = new DateTime(value.Year, 1, 1);
            temp = temp.AddYears(1);
            return temp.AddDays(-1);
        }

        public static DateTime GetLastDayOfMonth(this DateTime value)
        {
            var temp = new DateTime(value.Year, value.Month, 1);
            temp = temp.AddMonths(1);
            return temp.AddDays(-1);
        }
    }
}
