/*
 * Describes how often a profile syncs: a fixed Duration in minutes, a calendar-based Daily, Weekly
 * or Monthly interval, or Startup. Expired converts a last-sync time to local time and decides
 * whether it is due now. Startup has no expiry and makes Expired throw NotSupportedException,
 * which callers have to catch. ToString builds a German description using the largest unit the
 * duration reaches. Equals and GetHashCode compare by type and duration.
 */
using System;

namespace JalnoRex
{
    public class SyncInterval
    {
        public enum IntervalType
        {
            Duration,
            Startup,
            Daily,
            Weekly,
            Monthly
        };

        IntervalType FType;
        /// <summary>
        /// Minutes; read by the Duration branch of Expired, by ToString and by equality.
        /// </summary>
        int FDuration;

        public IntervalType Type
        {
            get { return FType; }
            set { FType = value; }
        }

        public int Duration
        {
            get { return FDuration; }
            set { FDuration = value; }
        }

        public SyncInterval(IntervalType AType, int ADuration)
        {
            Type = AType;
            Duration = ADuration;
        }

        public bool Expired(DateTime ADate)
        {
            // A Utc or Unspecified value is treated as UTC and converted, so all comparisons below
            // use local time.
            if (ADate.Kind != DateTimeKind.Local)
                ADate = ADate.ToLocalTime();

            // A last sync in the future is never due.
            if (ADate > DateTime.Now)
                return false;

            if (Type == IntervalType.Duration)
            {
                // Strictly after the duration: with 60 minutes and a last sync at 10:00, the
                // interval is due only after 11:00.
                return ADate.AddMinutes(Duration) < DateTime.Now;
            }
            else if (Type == IntervalType.Monthly)
            {
                DateTime FNow = DateTime.Now;
                // Due as soon as the calendar month changes, so 31 Jan to 1 Feb is due although
                // only one day apart.
                return ADate.Month != FNow.Month || ADate.Year != FNow.Year;
            }
            else if (Type == IntervalType.Daily)
            {
                DateTime FNow = DateTime.Now;
                // Due on any later calendar day, whatever the time of day.
                if (ADate.Date < FNow.Date)
                    return !ADate.Date.Equals(DateTime.Now.Date);
                else
                    return false;

            }
            else if (Type == IntervalType.Weekly)
            {
                DateTime FNow = DateTime.Now;
                // Maps DayOfWeek (Sunday = 0) to Monday = 0 through Sunday = 6.
                int FHeuteTagesZahl = (Convert.ToInt32(FNow.DayOfWeek) + 6) % 7;
                int FDateTagesZahl = (Convert.ToInt32(ADate.DayOfWeek) + 6) % 7;
                int FDateTagesAbstand = Convert.ToInt32((FNow.Date - ADate.Date).TotalDays);

                // Due if a Monday lies between the two dates or seven days have passed. A Saturday
                // (5) sync is due on Monday (0 < 5). A Monday sync is not due on the following
                // Sunday (6, six days).
                return (FHeuteTagesZahl < FDateTagesZahl) || (FDateTagesAbstand >= 7);
            }
            else
            {
                // Reached by Startup, which has no expiry.
                throw new NotSupportedException(
                    String.Format("Diese Operation wird für die Intervallart '{0}' nicht unterstützt.", Type));
            }
        }

        /// <summary>
        /// Liefert eine vollständige Beschreibung dieses Zeitintervalls (inklusive Pluralbildung).
        /// Beispiel-Ausgaben: 
        ///   "30 Minuten", 
        ///   "1,25 Tage", 
        ///   "monatlich", 
        ///   "beim Start"
        /// </summary>
        /// <returns>
        /// Beschreibung des Zeitintervalls
        /// </returns>
        public override string ToString()
        {
            string FFormat;
            double FWert = Duration;
            if (Type == IntervalType.Duration)
            {
                // A month counts as 40320 minutes (28 days), a week as 10080 and a day as 1440.
                double FDurationInMonth = Duration / 40320d;
                double FDurationInWochen = Duration / 10080d;
                double FDurationInTagen = Duration / 1440d;
                double FDurationInStunden = Duration / 60.0d;
                // The largest unit the duration reaches wins. 1800 minutes gives 1.25 days,
                // formatted with N2 in the current culture, for example "1,25 Tage".
                if (FDurationInMonth == 1)
                {
                    FFormat = "{0} Monat";
                    FWert = FDurationInMonth;
                }
                else if (FDurationInMonth > 1)
                {
                    FWert = FDurationInMonth;
                    if (FDurationInMonth % 1 != 0)
                    {
                        FFormat = "{0:N2} Monate";
                    }
                    else
                    {
                        FFormat = "{0} Monate";
                    }
                }
                else if (FDurationInWochen == 1)
                {
                    FFormat = "{0} Woche";
                    FWert = FDurationInWochen;
                }
                else if (FDurationInWochen > 1)
                {
                    FWert = FDurationInWochen;
                    if (FDurationInWochen % 1 != 0)
                    {
                        FFormat = "{0:N2} Wochen";
                    }
                    else
                    {
                        FFormat = "{0} Wochen";
                    }
                }
                else if (FDurationInTagen == 1)
                {
                    FFormat = "{0} Tag";
                    FWert = FDurationInTagen;
                }
                else if (FDurationInTagen > 1)
                {
                    FWert = FDurationInTagen;
                    if (FDurationInTagen % 1 != 0)
                    {
                        FFormat = "{0:N2} Tage";
                    }
                    else
                    {
                        FFormat = "{0} Tage";
                    }
                }
                else if (FDurationInStunden == 1)
                {
                    FFormat = "{0} Stunde";
                    FWert = FDurationInStunden;
                }
                else if (FDurationInStunden > 1)
                {
                    FWert = FDurationInStunden;
                    if (FDurationInStunden % 1 != 0)
                    {
                        FFormat = "{0:N2} Stunden";
                    }
                    else
                    {
                        FFormat = "{0} Stunden";
                    }
                }
                else if (Duration == 1)
                {
                    FFormat = "{0} Minute";
                }
                else if (Duration > 1)
                {
                    FFormat = "{0} Minuten";
                }
                else
                {
                    // Reached for zero or negative durations.
                    FFormat = "unbekanntes Intervall";
                }
            }
            else
            {
                switch (Type)
                {
                    case IntervalType.Monthly:
                        FFormat = "monatlich"; break;
                    case IntervalType.Daily:
                        FFormat = "täglich"; break;
                    case IntervalType.Weekly:
                        FFormat = "wöchentlich"; break;
                    case IntervalType.Startup:
                        FFormat = "beim Start"; break;
                    default:
                        FFormat = "unbekanntes Intervall"; break;
                }
            }
            // Formats other than Duration have no placeholder, so FWert is ignored for them.
            return String.Format(FFormat, FWert);
        }

        public override bool Equals(object obj)
        {
            SyncInterval i = obj as SyncInterval;
            if (null != i)
            {
                return i.Duration == Duration && i.Type == Type;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// Hash code built from type and duration, so intervals that are equal by value hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by the odd number 397 before the XOR spreads the type across the bits,
            // so equal durations of different types tend to hash apart.
            return ((int)Type * 397) ^ Duration;
        }
    }
}
