/*
 * Converts loosely typed values: ChangeType returns null for null or an empty Guid, parses text
 * into Guids and otherwise uses Convert.ChangeType with the current culture, while ToBoolean maps
 * common switch words before using Convert.ToBoolean.
 */
using System;
using System.Globalization;

namespace Quavilio.Support {
	public static class SmartConvert {
		public static object ChangeType(object AValue, Type ATargetType) {
			if ((AValue == null) || (AValue.Equals(Guid.Empty))) {
				return null;
			} else if (AValue.GetType() == ATargetType) {
				return AValue;
			} else if (ATargetType == typeof(Guid)) {
				string value = AValue.ToString();
				// An empty string gives null instead of letting the Guid constructor throw.
				if (value.Length > 0) {
					return new Guid(value);
				}
				return null;
			} else {
				return Convert.ChangeType(AValue, ATargetType, CultureInfo.CurrentCulture);
			}
		}

		public static bool ToBoolean(string AValue) {
			switch (AValue.ToLower()) {
				case "0":
				case "off":
				case "no":
				// An empty string counts as false; unknown words like "maybe" reach
				// Convert.ToBoolean, which throws a FormatException.
				case "":
				case "false":
					return false;
				case "1":
				case "on":
				case "yes":
				case "true":
					return true;
				default:
					return Convert.ToBoolean(AValue);
			}
		}
	}
}
