using System;

namespace Quavilio.Support
{
    public static class FinanceUtils
    {
        /// <summary>
        /// Berechnet den aktuellen Angebotspreis einer Anleihe
        /// </summary>
        /// <param name="bondRate">Kurswert der Anleihe</param>
        /// <param name="bondExchangeRate">Kurswechselkurs der Anleihe</param>
        /// <param name="targetExchangeRate">Währungseinheit, in die der Anleihenkurswert umzurechnen ist.</param>
        public static double CurrentBondRate(double bondRate, double bondExchangeRate, double targetExchangeRate)
        {
            // For example, a rate of 110 at exchange rate 1.1 and target rate 2 gives 200.
            return bondRate / bondExchangeRate * targetExchangeRate;
        }

        /// <summary>
        /// Berechnet den aktuellen Marktwert der Anleihe.
        /// </summary>
        public static double CurrentBondValue(double bondRate, double bondExchangeRate, double stockCount)
        {
            return bondRate / bondExchangeRate * stockCount;
        }

        public static double CurrentBondValue(double bondRate, double bondExchangeRate, int notierung, double nominale, double stockCount)
        {
            //Bei der Stückzinsaufzinsung ist der Kurswert der Anleihe relativ zum Angebotswert der Anleihe, da der Angebotswert immer
            //die Nominale beträgt und nicht wie bei Barwertaufzinsung die Valuta des Wertpapieres gilt.
            if (notierung == 2)
            {
                // Notierung 2 is a percentage of nominal, e.g. nominal 1000 at rate 98 gives 980,
                // with no currency conversion.
                return nominale * bondRate / 100;
            }

            if (notierung == 1)
            {
                // Notierung 1 is a price per unit converted by the exchange rate and multiplied by
                // the quantity.
                return bondRate / bondExchangeRate * stockCount;
            }

            
            throw new ArgumentException("Unzulässige Notierung", "notierung");
        }
    }
}
