using System;
using System.Collections.Generic;
using System.Text;

namespace Quavilio.Support
{
	/// <summary>
	/// Joins values to one text line and splits such a line again, either by a delimiter (values
	/// optionally enclosed in a quote) or by fixed column widths.
	/// </summary>
	public static class StringUtils
	{
		/// <summary>
		/// Each value is enclosed in quote and the values are separated by delimiter; null and
		/// DBNull give empty text.
		/// </summary>
		public static string JoinArray(object[] values, string delimiter, string quote)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < values.Length; i++)
			{
				if (i > 0)
					sb.Append(delimiter);
				sb.Append(quote).Append(Convert.ToString(values[i])).Append(quote);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each value, enclosed in quote, is padded with blanks or cut to the width of its column.
		/// </summary>
		public static string JoinArray(object[] values, string quote, int[] widths)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < values.Length && i < widths.Length; i++)
			{
				string value = quote + Convert.ToString(values[i]) + quote;
				sb.Append(value.PadRight(widths[i]).Substring(0, widths[i]));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Splits at each delimiter outside quotes; the quotes themselves are dropped.
		/// </summary>
		public static string[] Split(this string line, string delimiter, string quote)
		{
			List<string> values = new List<string>();
			StringBuilder sb = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				if (!string.IsNullOrEmpty(quote) && string.CompareOrdinal(line, i, quote, 0, quote.Length) == 0)
				{
					quoted = !quoted;
					i += quote.Length - 1;
				}
				else if (!quoted && string.CompareOrdinal(line, i, delimiter, 0, delimiter.Length) == 0)
				{
					values.Add(sb.ToString());
					sb.Length = 0;
					i += delimiter.Length - 1;
				}
				else
				{
					sb.Append(line[i]);
				}
			}
			values.Add(sb.ToString());
			return values.ToArray();
		}

		/// <summary>
		/// Cuts the line into one value per width; trailing blanks that pad a column are removed.
		/// </summary>
		public static string[] Split(this string line, int[] widths)
		{
			string[] values = new string[widths.Length];
			int pos = 0;
			for (int i = 0; i < widths.Length; i++)
			{
				int start = Math.Min(pos, line.Length);
				values[i] = line.Substring(start, Math.Min(widths[i], line.Length - start)).TrimEnd(' ');
				pos += widths[i];
			}
			return values;
		}
	}
}
