/*
 * Converts one text value into a value of the requested column type. For a Nullable target, empty
 * text becomes null. Parse failures are rethrown as InvalidCastException, so callers only need to
 * catch that type.
 */
using System;
using System.Globalization;
using Quavilio.Support;

namespace Quavilio.Data
{
    /// <summary>
    /// Converts text read from SWIFT files into column values. Amounts use the SWIFT decimal comma
    /// ("100,5", "-10,"), dates are yyyyMMdd. Text that does not fit the type throws
    /// InvalidCastException.
    /// </summary>
    public static class DataConverter
    {
        public static object ChangeType(string value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type);
            // Only Nullable targets turn null or empty text into null; an empty string for plain
            // decimal still reaches decimal.Parse and fails.
            if (target != null && string.IsNullOrEmpty(value))
                return null;
            if (target == null)
                target = type;
            try
            {
                if (target == typeof(string))
                    return value;
                if (target == typeof(decimal))
                    return decimal.Parse(value.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
                if (target == typeof(DateTime))
                {
                    DateTime date;
                    if (DateTime.TryParseExact(value.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        return date;
                    // Fallback for text that is not yyyyMMdd; it is parsed untrimmed with the
                    // invariant culture.
                    return DateTime.Parse(value, CultureInfo.InvariantCulture);
                }
                if (target == typeof(bool))
                    return SmartConvert.ToBoolean(value.Trim());
                return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentNullException)
            {
                // The original exception is kept as InnerException.
                throw new InvalidCastException(string.Format("'{0}' kann nicht in {1} umgewandelt werden.", value, target.Name), e);
            }
        }
    }
}
