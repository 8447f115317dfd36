/*
 * Models a six-character securities code, Wkn, parsed from a bare six-character string or from
 * free text containing "WKN" followed by the code, with a leading run of two to four capitals kept
 * as emitter code. WknIsin pairs a Wkn with an Isin by trying to parse the same input as each and
 * requires at least one. Wkn equality uses only Code, while WknIsin compares ISINs when both have
 * one and otherwise WKNs.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Quavilio.Support
{

	public class Wkn : ISecurityIdentifiable, IEquatable<Wkn>, IFormattable
	{
		private string _code;
		public string Code
		{
			get { return _code; }
		}

		private string _emittercode;
		public string Emittercode
		{
			get { return _emittercode; }
		}

		/// <summary>
		/// Runs the full Parse, so free text is accepted; throws FormatException when nothing can
		/// be extracted.
		/// </summary>
		public Wkn(string code)
		{
			var parsed = Parse(code);
			_code = parsed.Code;
			_emittercode = parsed.Emittercode;
		}

		/// <summary>
		/// Stores the parts without checks; Parse calls it only after the length check.
		/// </summary>
		Wkn(string code, string emittercode)
		{
			_code = code;
			_emittercode = emittercode;
		}

		/// <summary>
		/// Any exception, including the NullReferenceException from a null input, becomes false
		/// with result null.
		/// </summary>
		public static bool TryParse(string code, out Wkn result)
		{
			result = null;

			try
			{
				result = Parse(code);
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static Wkn Parse(string code)
		{
			Wkn result;
			int codeLength = code.Length;

			if (codeLength.Equals(6))
			{
				ValidateWkn(code);
				// Takes the leading capitals: "AB1234" gives emitter "AB", while "A12345" and
				// "ABCDE1" give an empty emitter.
				var emitterCode = new Regex("^[A-Z]*");
				var match = emitterCode.Match(code);

				if (match.Value.Length >= 2 && match.Value.Length <= 4)
				{
					result = new Wkn(code, match.Value);
				}
				else
				{
					result = new Wkn(code, string.Empty);
				}
			}
			else
			{
				// Captures the letters and digits after "WKN" and any non-word characters, e.g.
				// "WKN: 123456" captures "123456".
				var wknfinder = new Regex(@".*WKN\W*([A-Z|0-9]*)[\W,$]*");
				var match = wknfinder.Match(code);

				if (match.Groups.Count.Equals(2))
				{
					// The captured text goes back through the public constructor and so through
					// Parse once more.
					result = new Wkn(match.Groups[1].Value);
				}
				else
				{
					throw new FormatException("WKN-Code konnte nicht in einen WKN-Typ konvertiert werden.");
				}
			}

			return result;
		}

		/// <summary>
		/// Only emptiness and length are checked, not which characters appear.
		/// </summary>
		static void ValidateWkn(string code)
		{
			if (String.IsNullOrEmpty(code)) throw new FormatException("Leere WKN ist nicht zulässig");
			if (code.Length != 6) throw new FormatException("WKN ist keine sechsstellige Ziffern- und Buchstabenkombination");
		}

		#region Object-Basics

		public override string ToString()
		{
			return Code;
		}

		public override int GetHashCode()
		{
			// Hash and equality use Code alone, with ordinal case-sensitive comparison;
			// Emittercode is ignored.
			return Code.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return Equals((Wkn)obj);
		}

		/// <summary>
		/// Object.Equals handles a null on either side before calling the virtual Equals.
		/// </summary>
		public static bool operator ==(Wkn a, Wkn b)
		{
			return Object.Equals(a, b);
		}

		public static bool operator !=(Wkn a, Wkn b)
		{
			return !Object.Equals(a, b);
		}

		#endregion Object-Basics

		#region IEquatable

		public bool Equals(Wkn other)
		{
			return this.Code.Equals(other.Code);
		} 

		#endregion IEquatable

		#region IFormattable

		/// <summary>
		/// Format letters are case-insensitive: null or empty gives "123456", "C" gives "WKN
		/// 123456", "D" adds the emitter; any other letter throws.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			if (String.IsNullOrEmpty(format))
				return Code;

			if (format.ToUpper() == "C")
				return String.Format("WKN {0}", Code);

			if (format.ToUpper() == "D")
				return String.Format("Emitter: '{0}', WKN: '{1}'", Emittercode, Code);

			throw new FormatException(String.Format("Fehlerhafter Format-String: '{0}'.", format));
		} 

		#endregion IFormattable
	}


	public class WknIsin : IEquatable<WknIsin>
	{
		private Wkn _wkn;
		public Wkn Wkn
		{
			get { return _wkn; }
		}

		private Isin _isin;
		public Isin Isin
		{
			get { return _isin; }
		}

		/// <summary>
		/// Throws FormatException rather than ArgumentNullException when both parts are null.
		/// </summary>
		public WknIsin(Wkn wkn, Isin isin)
		{
			if (wkn == null && isin == null)
			{
				throw new FormatException("Mindestens eines der Wertpapierkennungen (WKN oder ISIN) muss eine gültige Kennung enthalten.");
			}

			_wkn = wkn;
			_isin = isin;
		}

		public static bool TryParse(string wknisin, out WknIsin result)
		{
			result = null;

			try
			{
				result = Parse(wknisin);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Both TryParse results are ignored; a failed part stays null, and the constructor throws
		/// only when both failed, which TryParse turns into false.
		/// </summary>
		public static WknIsin Parse(string wknisin)
		{

			Wkn wkn;
			Wkn.TryParse(wknisin, out wkn);

			Isin isin;
			Isin.TryParse(wknisin, out isin);

			return new WknIsin(wkn, isin);
		}

		#region Object-Basics

		public override string ToString()
		{
			StringBuilder outputCode = new StringBuilder();

			if (this.Wkn != null)
			{
				outputCode.Append(string.Format("{0:C}", this.Wkn));
				if (this.Isin != null)
				{
					outputCode.Append(", ");
				}
			}

			if (this.Isin != null)
			{
				outputCode.Append(string.Format("{0:C}", this.Isin));
			}

			return outputCode.ToString();
		}

		public override int GetHashCode()
		{
			// Equals matches on ISIN or on WKN, so only a shared value keeps equal objects in one bucket.
			return 0;
		}

		public override bool Equals(object obj)
		{
			return Equals((WknIsin)obj);
		}

		public static bool operator ==(WknIsin a, WknIsin b)
		{
			return Object.Equals(a, b);
		}

		public static bool operator !=(WknIsin a, WknIsin b)
		{
			return !Object.Equals(a, b);
		}

		#endregion Object-Basics

		#region IEquatable

		/// <summary>
		/// ISIN wins when both sides have one: differing ISINs make the objects unequal even with
		/// matching WKNs.
		/// </summary>
		public bool Equals(WknIsin other)
		{
			if (this.Isin != null && other.Isin != null)
			{
				return this.Isin.Equals(other.Isin);
			}

			if (this.Wkn != null && other.Wkn != null)
			{
				return this.Wkn.Equals(other.Wkn);
			}

			return false;
		} 

		#endregion IEquatable
	}
}
