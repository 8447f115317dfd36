/*
 * Rounding helpers that default to two decimals and round midpoint values away from zero, plus an
 * integer power for decimals. Double rounding converts through decimal, while FastRound stays in
 * double arithmetic by scaling, truncating and rescaling.
 */
using System;
using System.Collections;

namespace Quavilio.Support
{
	public static class MathUtils
	{
		public static decimal Round(decimal value)
		{
			return Round(value, 2);
		}

		public static decimal Round4(decimal value)
		{
			return Round(value, 4);
		}
		
		public static decimal Round(decimal value, int decimals)
		{
			return decimal.Round(value, decimals, MidpointRounding.AwayFromZero);
		}

		public static double Round(double value)
		{
			return Round(value, 2);
		}
		
		public static double Round(double value, int decimals)
		{
		    var d = (decimal) value;
			return (double)decimal.Round(d, decimals, MidpointRounding.AwayFromZero);
		}

		public static double FastRound(double value)
		{
			return FastRound(value, 2);
		}

		public static double FastRound(double value, int decimals)
		{
			double w = value;
			double y = 0;
			// Example: 2.5 with 0 decimals scales to 25, then truncates and divides to 2.5, then
			// adds 0.5 and truncates to 3; -2.5 gives -3.
			w *= decimals == 0 ? 10 : Math.Pow(10,decimals + 1);
			y = Fix(w);
			y /= 10;
			w = Fix(y + (y > 0 ? 0.5 : -0.5));
			w /= decimals == 0 ? 1 : Math.Pow(10, decimals);
			return w;
		}

		static private double Fix(double value)
		{
			if (Math.Sign(value) < 0) {
				return Math.Ceiling(value);
			} else {
				return Math.Floor(value);
			}
		}
		
		public static decimal Pow(decimal x, int y)
		{
			decimal result = 1;
			BitArray binaryArr = new BitArray(BitConverter.GetBytes(Math.Abs(y)));
			int c = binaryArr.Count;
			// Square-and-multiply over all 32 bits of |y|, highest first; for y = 5 (binary 101)
			// the result goes x, x², x⁵.
			for (int i = c - 1; i >= 0; i--)
			{
				result *= result;
				if (binaryArr[i])
					result *= x;
			}

			return y < 0 ? 1 / result : result;
		}
	}
}
