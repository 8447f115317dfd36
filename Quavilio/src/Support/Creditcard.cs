using System;

namespace Quavilio.Support {
    /// <summary>
    /// Überprüft Kreditkartennummern anhand des benutzten Algrorithmus
    /// </summary>
    public static class Creditcard {
        /// <summary>
        /// Führt einen Luhn Check zur überprüfung der Kreditkartennummer durch
        /// </summary>
        /// <param name="number">Die zu überprüfende Nummer als String</param>
        /// <returns>Bool</returns>
        public static bool LuhnTest(string number) {
            int len = number.Length;
            int[] CCNumber = new int[len];
            for (int i = 0; i < len; i++) {
                try {
                    CCNumber[i] = int.Parse(number.Substring(i, 1));
                } catch (FormatException ex) {
                    if (HandleException(ex)) { throw; }
                    return false;
                }
            }

            int checkSum = 0;
            while (len > 0) {
                checkSum += CCNumber[len - 1];
                len--;

                if (len > 0) {
                    int temp = 2 * CCNumber[len - 1];
                    checkSum += temp > 9 ? temp - 9 : temp;
                    len--;
                }
            }

            return (checkSum % 10) == 0;
        }

        /// <summary>
        /// Prüft, ob die übergebene CC Nummer eine Visanummer ist
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsVisa(string number) {
            // Länge 16 oder 13, fängt mit 4 an
            if (number.Length == 16 || number.Length == 13) {
                if (number[0] == '4') {
                    return LuhnTest(number);
                }
            }

            return false;
        }

        /// <summary>
        /// Prüft, ob es sich bei der Kreditartennummer um eine Master Card Nummer handelt
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsMaster(string number) {
            string checkstr = number.Length >= 2 ? number.Substring(0, 2) : "";

            // Länge 16, fängt mit 51-55 an
            if (number.Length == 16) {
                if (checkstr == "51" || checkstr == "52" || checkstr == "53" || checkstr == "54" || checkstr == "55") {
                    return LuhnTest(number);
                }
            }

            return false;
        }

        /// <summary>
        /// Prüft, ob es sich bei der Kreditartennummer um eine Diners Club Nummer handelt
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsDinersClub(string number) {
            string checkstr = number.Length >= 2 ? number.Substring(0, 2) : "";

            // Länge 14, fängt mit 30, 36, oder 38 an.
            if (number.Length == 14) {
                if (checkstr == "30" || checkstr == "36" || checkstr == "38") {
                    return LuhnTest(number);
                }
            }

            return false;
        }

        /// <summary>
        /// Prüft, ob es sich bei der Kreditartennummer um eine American Express Nummer handelt
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsAmericanExpress(string number) {
            string checkstr = number.Length >= 2 ? number.Substring(0, 2) : "";

            // Länge 15, fängt mit 34 or 37 an.
            if (number.Length == 15) {
                if (checkstr == "34" || checkstr == "37") {
                    return LuhnTest(number);
                }
            }

            return false;
        }

        /// <summary>
        /// Prüft, ob es sich bei der Kreditartennummer um eine Discover Nummer handelt
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsDiscover(string number) {
            string checkstr = number.Length >= 4 ? number.Substring(0, 4) : "";

            // Länge 16, fängt mit 6011 an.
            return ((number.Length == 16) && (checkstr == "6011") && (LuhnTest(number)));
        }

        /// <summary>
        /// Prüft, ob es sich bei der Kreditartennummer um eine enRoute Nummer handelt
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsEnRoute(string number) {
            string checkstr = number.Length >= 4 ? number.Substring(0, 4) : "";

            // Länge 15, fängt mit 2014 oder 2149 an.
            if (number.Length == 15) {
                if (checkstr == "2014" || checkstr == "2149") {
                    return LuhnTest(number);
                }
            }

            return false;
        }

        /// <summary>
        /// Prüft	 es sich bei der Kreditartennummer um eine JCB Nummer handelt
        /// </summary>
        /// <param name="number">Die Kreditartenummer als String</param>
        /// <returns>bool</returns>
        public static bool IsJCB(string number) {
            string checkstr = number.Length >= 4 ? number.Substring(0, 4) : "";

            // Länge 16, fängt mit 3088 oder 3096 oder 3112 oder 3158 oder 3337 oder 3528 an.
            if (number.Length == 16) {
                if (checkstr == "3088" || checkstr == "3096" || checkstr == "3112" || checkstr == "3158" || checkstr == "3337" || checkstr == "3528") {
                    return LuhnTest(number);
                }
            }

            return false;
        }

        internal static bool HandleException(Exception ex) {
            return true;
        }

    }
}
