/*
 * Checks parsing and check digits of security identifiers (ISIN, WKN and the combined WknIsin) and
 * the Luhn test and type checks for credit card numbers.
 */
using System;
using Quavilio.Support;
using Xunit;

namespace Quavilio.Tests
{
	public class SecuritiesTests
	{
		[Fact]
		public void Isin_ParseChecksDigit()
		{
			var isin = Isin.Parse("DE0005140008");
			Assert.Equal("DE", isin.Countrycode);
			Assert.Equal("000514000", isin.Nsin);
			Assert.Equal("8", isin.Checksum);
			Assert.Equal("ISIN DE0005140008", string.Format("{0:C}", isin));
			// Dad gives the check digit of the first eleven characters: under the ISIN rule D=13
			// and E=14 turn DE000514000 into 1314000514000, doubling every second digit from the
			// right gives a digit sum of 22, and 10 − 2 = 8.
			Assert.Equal(8, Isin.Dad("DE000514000"));
			Assert.Equal(5, Isin.Dad("US037833100"));
			// The same code with check digit 9 must fail to parse.
			Assert.Throws<FormatException>(() => Isin.Parse("DE0005140009"));
			Isin labelled;
			// TryParse finds the code behind a label prefix, and returns false for text without a
			// code.
			Assert.True(Isin.TryParse("ISIN: US0378331005", out labelled));
			Assert.Equal(new Isin("US0378331005"), labelled);
			Assert.False(Isin.TryParse("kein Code", out labelled));
		}

		[Fact]
		public void Wkn_AndWknIsin_Parse()
		{
			// Emittercode is the first three characters of the WKN.
			var wkn = Wkn.Parse("BAY001");
			Assert.Equal("BAY", wkn.Emittercode);
			Assert.Equal("514000", Wkn.Parse("WKN: 514000").Code);
			Wkn none;
			// A twelve-character ISIN is not read as a WKN.
			Assert.False(Wkn.TryParse("DE0005140008", out none));

			// WknIsin.Parse takes either code and leaves the other null; ToString names the one it
			// holds.
			var byIsin = WknIsin.Parse("DE0005140008");
			Assert.Null(byIsin.Wkn);
			Assert.Equal("ISIN DE0005140008", byIsin.ToString());
			var byWkn = WknIsin.Parse("514000");
			Assert.Null(byWkn.Isin);
			Assert.Equal("WKN 514000", byWkn.ToString());
			Assert.False(WknIsin.TryParse("", out byWkn));
			// equal by WKN although only one has an ISIN, so both hash alike
			var wknOnly = WknIsin.Parse("514000");
			var both = new WknIsin(wknOnly.Wkn, byIsin.Isin);
			Assert.Equal(both, wknOnly);
			Assert.Equal(both.GetHashCode(), wknOnly.GetHashCode());
		}

		[Fact]
		public void Creditcard_LuhnAndCardTypes()
		{
			// Changing only the last digit breaks the Luhn checksum.
			Assert.True(Creditcard.LuhnTest("4111111111111111"));
			Assert.False(Creditcard.LuhnTest("4111111111111112"));
			// rethrown with the stack trace of the failed parse
			Assert.Contains("Parse", Assert.Throws<FormatException>(() => Creditcard.LuhnTest("4111-1111")).StackTrace);
			// Each type check accepts a test number of its own kind, and IsVisa rejects a
			// Mastercard number.
			Assert.True(Creditcard.IsVisa("4111111111111111"));
			Assert.False(Creditcard.IsVisa("5555555555554444"));
			Assert.True(Creditcard.IsMaster("5555555555554444"));
			Assert.True(Creditcard.IsAmericanExpress("378282246310005"));
			Assert.True(Creditcard.IsDiscover("6011111111111117"));
			Assert.True(Creditcard.IsDinersClub("30569309025904"));
			Assert.True(Creditcard.IsJCB("3528000000000007"));
			Assert.True(Creditcard.IsEnRoute("201400000000009"));
			// partial input is no card of any kind
			foreach (Func<string, bool> isType in new Func<string, bool>[] { Creditcard.IsMaster, Creditcard.IsDinersClub, Creditcard.IsAmericanExpress, Creditcard.IsDiscover, Creditcard.IsEnRoute, Creditcard.IsJCB })
				Assert.False(isType("3"));
		}
	}
}
