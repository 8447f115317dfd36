using System;
using System.Text.RegularExpressions;

namespace Quavilio.Support
{
    /// <summary>
    /// Klasse zur Verwaltung von Wertpapieren nach der ISIN-Nummer
    /// </summary>
    public class Isin : ISecurityIdentifiable, IEquatable<Isin>, IFormattable
    {
        private string _countrycode;
        private string _nsin;
        private string _checksum;
        private string _code;

        /// <summary>
        /// Gibt den zweistelligen Ländercode (ISO 3166) des Wertpapiers zurück.
        /// </summary>
        /// <value>Zweistelliger Ländercode</value>
        public string Countrycode
        {
            get { return _countrycode; }
        }

        /// <summary>
        /// Gibt die neunstellige NSIN (National Securities Identifying Number) des Wertpapiers zurück.
        /// </summary>
        /// <value>Neunstellige NSIN</value>
        public string Nsin
        {
            get { return _nsin; }
        }

        /// <summary>
        /// Gibt die prüfziffer des Wertpapiers zurück.
        /// </summary>
        /// <value>Prüfziffer</value>
        public string Checksum
        {
            get { return _checksum; }
        }
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse.
        /// </summary>
        /// <param name="isin">Aus zwölf Zeichen bestehender, länderspezifischer Identifikationsschlüssel eines Wertpapiers (ISIN).</param>
        public Isin(string isin)
        {
            // Parse already runs the three-part constructor, so the code is validated twice.
            // Invalid input throws FormatException or ArgumentException from here.
            Isin parsed = Isin.Parse(isin);
            _countrycode = parsed.Countrycode;
            _nsin = parsed.Nsin;
            _checksum = parsed.Checksum;
            _code = parsed.Code;
        }
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse. Die Prüfziffer wird hierbei geprüft.
        /// </summary>
        /// <param name="countrycode">Der zweistellige Ländercode (ISO 3166)</param>
        /// <param name="nsin">Die NSIN</param>
        /// <param name="checksum">Die Prüfziffer</param>
        public Isin(string countrycode, string nsin, string checksum)
        {
            // Notiere Ländercode
            if (countrycode.Length != 2)
                throw new ArgumentException("Ländercode besteht nicht aus zwei Zeichen", "countrycode");
            // Only the lengths are checked before storing. The characters themselves are checked
            // only through the check digit in ValidateIsin.
            _countrycode = countrycode;

            // Notiere NSIN
            if (nsin.Length != 9)
                throw new ArgumentException("NSIN besteht nicht aus neun Zeichen", "nsin");
            _nsin = nsin;

            // Notiere Prüfziffer
            if (checksum.Length != 1)
                throw new ArgumentException("Prüfziffer besteht nicht aus einem Zeichen", "checksum");
            _checksum = checksum;

            // Notiere ISIN-Code
            _code = $"{countrycode}{nsin}{checksum}";

            // Prüfe ISIN-Code
            ValidateIsin(Code);
        }

        /// <summary>
        /// Konvertiert den angegebenen String der ISIN in das korrespondierende ISIN-Objekt.
        /// Es kann bei der Angabe der ISIN fälschlicherweise auch die Angabe des ISIN-Typs (XS) vorangestellt sein.
        /// </summary>
        /// <param name="value">String mit dem ISIN-Code.</param>
        /// <param name="result">Die ISIN als Isin-Instanz, wenn die Konvertierung erfolgreich war, sonst <c>null</c>.</param>
        /// <returns>Ergibt <c>true</c> wenn die Konvertierung erfolgreich war, sonst <c>false</c>.</returns>
        public static bool TryParse(string value, out Isin result)
        {
            // Every exception from Parse, including those for null input, is turned into false,
            // and result stays null.
            result = null;
            try
            {
                result = Isin.Parse(value);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Konvertiert den angegebenen String der ISIN in das korrespondierende ISIN-Objekt.
        /// Es kann bei der Angabe der ISIN fälschlicherweise auch die Angabe des ISIN-Typs (XS) vorangestellt sein.
        /// </summary>
        /// <param name="isinCode"> String mit dem ISIN-Code.</param>
        /// <returns>Die ISIN als Isin-Instanz.</returns>
        public static Isin Parse(string isinCode)
        {
            // Only a 12-character string is taken as a bare code. Any other length is searched for
            // a code after an "ISIN" label and passed back through the constructor.
            switch (isinCode.Length)
            {
                case 12:
                    // A check-digit failure aborts here before any instance is built.
                    ValidateIsin(isinCode);
                    return new Isin(isinCode.Substring(0, 2), isinCode.Substring(2, 9), isinCode.Substring(11, 1));
                default:
                    // The label must be upper-case "ISIN". Non-word characters between the label
                    // and the code are skipped.
                    Regex re = new Regex(".*ISIN\\W*([A-Z|0-9]*)[\\W,$]*");
                    Match m = re.Match(isinCode);
                    if (m.Groups.Count.Equals(2))
                        return new Isin(m.Groups[1].Value);
                    else
                        throw new FormatException("ISIN-Code konnte nicht einen ISIN-Typ konvertiert werden.");
            }
        }

        /// <summary>
        /// Validiert die ISIN
        /// </summary>
        /// <param name="isinCode">ISIN</param>
        private static void ValidateIsin(string isinCode)
        {
            if (string.IsNullOrEmpty(isinCode))
                throw new FormatException("Leere ISIN ist nicht zulässig");

            // check isin length
            if (isinCode.Length != 12)
                throw new FormatException("ISIN ist keine zwölfstellige Ziffern- und Buchstabenkombination");

            // check dad
            if (Dad(isinCode) != 0)
                throw new FormatException("ISIN enthält eine fehlerhafte Prüfziffer");
        }

        public static int Dad(string isin)
        {
            var dad = 0;
            // An 11-character input starts with weight 2 on the rightmost character, so the digit
            // to be appended can be computed. A full 12-character code starts with weight 1 on its
            // check digit, and a valid code then returns 0.
            var weight = (isin.Length == 12) ? 1 : 2;
            for (var i = isin.Length - 1; i >= 0; i--)
            {
                var curr = (int) isin[i];
                // Characters above '9' are taken as letters and mapped to two-digit values, for
                // example 'A' = 65 - 55 = 10.
                if (curr > 0x39)
                {
                    curr -= 55;
                    // A letter counts as two digits, tens and units, which get opposite weights in
                    // one step. Two digits flip the alternation twice, which is why weight is not
                    // toggled here. When weight is 2 the units digit is doubled; units/5 adds the
                    // carry of the doubled digit, since 2d - 9 equals 2d + 1 modulo 10.
                    dad += (3 - weight) * (curr / 10) + weight * curr + (weight - 1) * (curr % 10) / 5;
                }
                else
                {
                    curr -= 48;
                    // A doubled digit of 5 or more has a digit sum of 2d - 9. Modulo 10 that
                    // equals 2d + d/5. For example, 7 gives 14 + 1 = 15, the same last digit as 1
                    // + 4 = 5.
                    dad += weight * curr + (weight - 1) * (curr / 5);
                    weight = 3 - weight;
                }
            }
            dad %= 10;
            // This gives the digit that brings the sum up to a multiple of 10. A sum of 0 returns
            // 0, not 10.
            return (10 - dad % 10) % 10;
        }

        /// <summary>
        /// Gibt den originalen ISIN-Code zurück
        /// </summary>
        /// <returns>ISIN-Code</returns>
        public override string ToString()
        {
            return this.Code;
        }

        /// <summary>
        /// Gibt einen Hashcode  auf Basis des ISIN-Codes zurück.
        /// </summary>
        /// <returns>Hashcode der der ISIN-Codes.</returns>
        public override int GetHashCode()
        {
            // Consistent with Equals, since both depend only on Code.
            return this.Code.GetHashCode();
        }

        /// <summary>
        /// Prüft zwei ISIN-Instanzen auf Gleichheit
        /// Die Gleichheit gilt dann als erfüllt, wenn der ISIN-Code übereinstimmt
        /// </summary>
        /// <param name="obj">Ein weiterer ISIN-Instanz</param>
        /// <returns>Ergibt gibt Wert, der angibt, ob der vorhandene ISIN-Instanz gleich dem angegeben ISIN-Instanz(obj) ist.</returns>
        public override bool Equals(Object obj)
        {
            Isin other = obj as Isin;
            // A non-Isin or null argument becomes null, so the result is false.
            return this.Equals(other);
        }

        /// <summary>
        ///  Prüft an zwei ISIN-Instanzen die Gleichheit
        /// Die Gleichheit gilt dann als erfüllt, wenn der ISIN-Code übereinstimmt
        /// </summary>
        /// <param name="a">ISIN-Instanz a</param>
        /// <param name="b">ISIN-Instanz b</param>
        /// <returns>Ergibt <c>true</c>, wenn die Objekte gleich sind, andernfalls <c>false</c>.</returns>
        public static bool operator ==(Isin a, Isin b)
        {
            // Object.Equals returns true for two nulls and false if only one is null, and
            // otherwise calls Equals. This avoids recursion into this operator.
            return Object.Equals(a, b);
        }

        /// <summary>
        /// Prüft an zwei ISIN-Instanzen die Ungleichheit
        /// Die Gleichheit gilt dann als erfüllt, wenn der ISIN-Code nicht übereinstimmt
        /// </summary>
        /// <param name="a">ISIN-Instanz a</param>
        /// <param name="b">ISIN-Instanz b</param>
        /// <returns>Ergibt <c>true</c>, wenn ISIN-Instanz a und b unterschiedlich sind, andernfalls <c>false</c>.</returns>
        public static bool operator !=(Isin a, Isin b)
        {
            return !Object.Equals(a, b);
        }


        /// <summary>
        /// Prüft die Gleichheit der angegebenen ISIN-Instanz mit der vorhandenen ISIN-Instanz
        /// Die Gleichheit gilt dann als erfüllt, wenn der ISIN-Code übereinstimmt
        /// </summary>
        /// <param name="other">Ein weiterer ISIN-Instanz</param>
        /// <returns>Ergibt gibt Wert, der angibt, ob der vorhandene ISIN-Instanz gleich dem angegeben ISIN-Instanz(other) ist.</returns>
        public bool Equals(Isin other)
        {
            if (ReferenceEquals(other, null))
                return false;

            // This is an ordinal, case-sensitive comparison of the full 12-character code.
            return this.Code.Equals(other.Code);
        }

        /// <summary>
        /// Gibt eine formatierte Darstellung des Inhalts einer ISIN-Instanz zurück.
        /// </summary>
        /// <param name="format">Eine Zeichenfolge, die das Format anzeigt, das für die Konvertierung des Werts dieser aktuellen Instanz verwendet werden soll.</param>
        /// <param name="formatProvider">Ein Objekt, das formatierungsspezifische Informationen in Bezug auf diese Instanz angibt.</param>
        /// <returns>Eine Zeichenfolgendarstellung des Werts der aktuellen Instanz im angegebenen Format.</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // Null or empty means the general format and gives the bare code. formatProvider is
            // not used.
            if (string.IsNullOrEmpty(format))
                return this.Code;

            // 'C'
            if (format.ToUpper() == "C")
                return $"ISIN {this.Code}";

            // 'D'
            if (format.ToUpper() == "D")
                return $"Countrycode: '{this.Countrycode}', NSIN: '{this.Nsin}', Checksum: '{this.Checksum}'";

            // Any format other than empty, C or D throws, including the standard "G".
            throw new FormatException($"Fehlerhafter Format-String: '{format}'.");
        }

        /// <summary>
        /// Gibt den originalen ISIN-Code zurück
        /// </summary>
        /// <value>Originale ISIN-Code</value>
        public string Code
        {
            get { return _code; }
        }
    }
}
