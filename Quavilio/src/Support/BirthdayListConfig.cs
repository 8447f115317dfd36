/*
 * Holds a day-offset range that XmlSerializer reads and writes under the root element
 * BdayListConf. Callers check the range with Validate before using it, since the setters accept
 * any value.
 */
using System.Xml.Serialization;
using System.Web;
using System.Xml;

using System.Xml.Schema;

namespace Quavilio.Support
{
    [XmlRoot(ElementName = "BdayListConf")]
    public class BirthdayListConfig
    {
        private int _daysOffsetMin;
        [XmlElement]
        public int DaysOffsetMin
        {
            get { return _daysOffsetMin; }
            set { _daysOffsetMin = value; }
        }

        private int _daysOffsetMax;
        [XmlElement]
        public int DaysOffsetMax
        {
            get { return _daysOffsetMax; }
            set { _daysOffsetMax = value; }
        }

        /// <summary>
        /// Rejects a minimum above the maximum, or a span wider than 365 days. For example, Min -10
        /// and Max 360 give a span of 370 and fail, while Min 0 and Max 365 pass. On success,
        /// message is set to null.
        /// </summary>
        public bool Validate(out string message)
        {
            if (DaysOffsetMin > DaysOffsetMax)
            {
                message = "DaysOffsetMin ist größer als DaysOffsetMax.";
                return false;
            }

            if (DaysOffsetMax - DaysOffsetMin > 365)
            {
                message = "Der angegebene Zeitraum überschreitet 365 Tage.";
                return false;
            }

            message = null;
            return true;
        }
    }
}
