/*
 * Date helpers for whole-year ages, anniversaries of 29 February in non-leap years, and counting
 * complete months between two dates.
 */
using System;

namespace Quavilio.Support
{
    public class DateUtils
    {
        /// <summary>
        /// Subtracts the years and takes one off if the anniversary in the target year is still
        /// ahead: born 15 June and asked on 14 June twenty years later gives 19. Returns null if
        /// either date is missing.
        /// </summary>
        public static int? GetAgeAtDate(DateTime? birthDay, DateTime? date)
        {
            if (!birthDay.HasValue || !date.HasValue) return null;

            int years = date.Value.Year - birthDay.Value.Year;

            DateTime birthday = birthDay.Value.AddYears(years);

            if (date.Value < birthday) years--;

            return years;

        }

        /// <summary>
        /// Only a 29 February birthday is moved, to 1 March, when the target year has no such day;
        /// any other invalid date rethrows.
        /// </summary>
        public static DateTime CalcBirthday(DateTime birhtday, int year)
        {
            try
            {
                return new DateTime(year, birhtday.Month, birhtday.Day);

            }
            catch (ArgumentOutOfRangeException)
            {
                if (birhtday.Month == 2 && birhtday.Day == 29)
                {
                    //Erster Monat nach Ablauf des Februars -> März
                    return new DateTime(year, 3, 1);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Liefert die Anzahl abgelaufener ganze Monate zwischen zwei Datumen
        /// </summary>
        public static int GetElapsedMonths(DateTime from, DateTime to)
        {
            bool negative = false;

            int months = 0;

            DateTime earlier = from;

            DateTime later = to;

            if (from == to) return months;

            // The dates are ordered first and the result negated at the end, so swapping the
            // arguments only flips the sign.
            if (from > to)
            {
                earlier = to;
                later = from;
                negative = true;
            }

            //Monat
            int monthDifference = later.Month - earlier.Month;

            //Jahr * 12
            int yearDifference = (later.Year - earlier.Year) * 12;

            //Tag im früheren Datum größer als im späteren? Abzüglich eines Monates
            int dayDifference = DateTime.DaysInMonth(later.Year, later.Month) == later.Day || later.Day >= earlier.Day ? 0 : -1;

            // One month is taken off when the later day is smaller than the earlier day, unless
            // the later date is the last day of its month. So 31 January to 28 February in a
            // non-leap year counts 1, and 15 January to 10 February counts 0.
            months = dayDifference + monthDifference + yearDifference;

            return negative ? months * -1 : months;
        }
    }
}
