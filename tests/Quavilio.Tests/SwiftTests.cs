/*
 * Checks the SWIFT MT535 and MT515 readers and the field mapper on messages built in code. Helper
 * methods assemble the text with | for line breaks; each reader is opened on the stream, Read
 * moves to the next row, and values are checked by column name, by ordinal and through GetValues.
 * MT535 gives one row per holding across several statements, MT515 one row per message, with
 * nothing carried from one message into the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Quavilio.Data;
using Xunit;

namespace Quavilio.Tests
{
	public class SwiftTests
	{
		/// <summary>
		/// | stands for a CRLF line break so test messages fit on one line; the text is encoded as
		/// ASCII.
		/// </summary>
		static Stream Text(string s) { return new MemoryStream(Encoding.ASCII.GetBytes(s.Replace("|", "\r\n"))); }

		/// <summary>
		/// One holding block: ISIN and name, currency, a :90 price field completed by the caller
		/// (90A percent or 90B amount), the price date, the aggregate quantity, a sub-balance and
		/// the holding value.
		/// </summary>
		static string Holding(string isin, string name, string price, string qty, string value)
		{
			return ":16R:FIN|:35B:ISIN " + isin + "|" + name + "|:16R:FIA|:11A::DENO//EUR|:16S:FIA|:90" + price +
				"|:98A::PRIC//20240130|:93B::AGGR//" + qty + "|:16R:SUBBAL|:93B::AVAI//UNIT/1,|:16S:SUBBAL|:19A::HOLD//" + value + "|:16S:FIN|";
		}

		/// <summary>
		/// One statement: GENL with the statement date and a safekeeping account ending in the
		/// depot number, then the holdings, then ADDINFO whose total follows EUR; an empty total
		/// leaves just EUR.
		/// </summary>
		static string Statement535(string depot, string date, string total, params string[] holdings)
		{
			return ":16R:GENL|:28E:1/ONLY|:20C::SEME//ST" + depot + "|:23G:NEWM|:98A::STAT//" + date + "|:97A::SAFE//10070000/000/00/" + depot +
				"|:16S:GENL|:16R:SUBSAFE|" + string.Concat(holdings) + ":16S:SUBSAFE|:16R:ADDINFO|:19A::HOLP//EUR" + total + "|:16S:ADDINFO|";
		}

		[Fact]
		public void Mt535_OneRowPerHolding_AcrossStatements()
		{
			// Two statements with two and three holdings, so five rows; each total equals its
			// holding values, 1250 + 687.5 = 1937.5 and −300 + 990 + 210 = 900.
			string text = Statement535("1234567", "20240131", "1937,5",
					Holding("DE0005140008", "DEUTSCHE BANK AG", "B::MRKT//ACTU/EUR12,5", "UNIT/100,", "EUR1250,"),
					Holding("DE0007164600", "SAP SE", "B::MRKT//ACTU/EUR137,5", "UNIT/5,", "EUR687,5"))
				+ Statement535("7654321", "20240229", "900,", Holding("US0378331005", "APPLE INC", "B::MRKT//ACTU/EUR150,", "UNIT/N2,", "NEUR300,"),
					Holding("DE0001135275", "BUND 2044", "A::MRKT//PRCT/99,", "FAMT/1000,", "EUR990,"), Holding("DE0008404005", "ALLIANZ SE", "B::MRKT//ACTU/EUR210,", "UNIT/1,", "EUR210,"));
			var rows = new List<object[]>();
			using (var reader = new SwiftDataReader535(Text(text)))
				while (reader.Read())
				{
					var row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Add(row);
					if (rows.Count == 1)
					{
						Assert.Equal("1234567", reader.GetString(reader.GetOrdinal(SwiftDataReader535.CN_DEPOTNUMMER)));
						Assert.Equal("DE0005140008", reader[SwiftDataReader535.CN_ISIN]);
						Assert.Equal("DEUTSCHE BANK AG", reader[SwiftDataReader535.CN_BEZEICHNUNG]);
						// Decimal commas are read as points: 12,5 gives 12.5.
						Assert.Equal(12.5m, reader.GetDecimal(reader.GetOrdinal(SwiftDataReader535.CN_TAGESKURS)));
						Assert.Equal(100m, reader[SwiftDataReader535.CN_GESAMTBESTAND]);
						// UNIT quantities are counts; FAMT ones are face amounts, so rows[3] gives
						// false.
						Assert.Equal(true, reader[SwiftDataReader535.CN_GESAMTBESTAND_IST_ANZAHL]);
						Assert.Equal(1250m, reader[SwiftDataReader535.CN_KURSWERT]);
						Assert.Equal("EUR", reader[SwiftDataReader535.CN_WAEHRUNG]);
						// The price date comes from PRIC, the statement date from STAT.
						Assert.Equal(new DateTime(2024, 1, 30), reader[SwiftDataReader535.CN_TAGESKURSDATUM]);
						Assert.Equal(new DateTime(2024, 1, 31), reader[SwiftDataReader535.CN_STATEMENTDATUM]);
						Assert.Equal(1937.5m, reader[SwiftDataReader535.CN_DEPOTBESTAND]);
					}
				}
			Assert.Equal(5, rows.Count);
			// Ordinals in the GetValues rows: 0 depot, 1 ISIN, 4 value, 5 price, 6 quantity, 7
			// count flag, 9 account total.
			var ordIsin = 1;
			Assert.Equal(new object[] { "DE0005140008", "DE0007164600", "US0378331005", "DE0001135275", "DE0008404005" }, rows.ConvertAll(r => r[ordIsin]));
			var apple = rows[2];
			// The second statement's depot number goes with each of its holdings.
			Assert.Equal("7654321", apple[0]);
			// N before an amount makes it negative: UNIT/N2 gives −2 and NEUR300 gives −300.
			Assert.Equal(-2m, apple[6]);
			Assert.Equal(-300m, apple[4]);
			Assert.Equal(false, rows[3][7]);
			// A percent price stays the bare number 99.
			Assert.Equal(99m, rows[3][5]);
			// The account total is repeated on every holding of its statement, down to the last
			// one.
			Assert.Equal(900m, rows[4][9]);

			// the account total is optional: without it the holdings are still read
			using (var reader = new SwiftDataReader535(Text(Statement535("1111111", "20240328", "", Holding("DE0005140008", "DEUTSCHE BANK AG", "B::MRKT//ACTU/EUR12,5", "UNIT/1,", "EUR12,5")))))
			{
				Assert.True(reader.Read());
				// Without a total the column is null, not zero.
				Assert.Null(reader[SwiftDataReader535.CN_DEPOTBESTAND]);
			}
		}

		/// <summary>
		/// A buy with a USD price, exchange XNYS, the depot in the third SAFE segment, two DEAL
		/// amounts (USD and EUR), a negative settlement amount and an EUR/USD rate.
		/// </summary>
		const string Trade1 = ":16R:GENL|:20C::SEME//ORDER1|:23G:NEWM|:16S:GENL|:16R:CONFDET|:98A::SETT//20240205|:90B::DEAL//ACTU/USD150,25|" +
			":94B::TRAD//EXCH/XNYS|:22H::BUSE//BUYI|:16R:CONFPRTY|:97A::SAFE//DE/0/1234567/0/0|:16S:CONFPRTY|:36B::CONF//UNIT/10,|" +
			":35B:ISIN US0378331005|APPLE INC|:16S:CONFDET|:16R:SETDET|:22F::SETR//TRAD|:16R:AMT|:19A::DEAL//USD1502,72|:19A::DEAL//EUR1385,|:16S:AMT|" +
			":16R:AMT|:19A::SETT//NEUR1400,5|:92B::EXCH//EUR/USD/1,085|:16S:AMT|:16S:SETDET|";
		/// <summary>
		/// A cancelled copy (CANC/COPY) selling a bond at a percent price, with no exchange,
		/// currency or rate.
		/// </summary>
		const string Trade2 = ":16R:GENL|:20C::SEME//ORDER2|:23G:CANC/COPY|:16S:GENL|:16R:CONFDET|:98A::SETT//20240301|:90A::DEAL//PRCT/99,5|" +
			":22H::BUSE//SELL|:36B::CONF//FAMT/1000,|:35B:ISIN DE0001135275|BUND 2044|:16S:CONFDET|:16R:SETDET|:16R:AMT|:19A::DEAL//EUR995,|:16S:AMT|:16S:SETDET|";

		[Fact]
		public void Mt515_OneRowPerMessage_NothingCarriedOver()
		{
			using (var reader = new SwiftDataReader515(Text(Trade1 + Trade2)))
			{
				Assert.True(reader.Read());
				// MT515 rows have 16 columns.
				Assert.Equal(16, reader.FieldCount);
				Assert.Equal("ORDER1", reader[SwiftDataReader515.CN_ORDERREFERENZNUMMER]);
				Assert.Equal("US0378331005", reader[SwiftDataReader515.CN_ISIN]);
				Assert.Equal("APPLE INC", reader[SwiftDataReader515.CN_WERTPAPIERBEZEICHNUNG]);
				Assert.Equal(new DateTime(2024, 2, 5), reader.GetDateTime(reader.GetOrdinal(SwiftDataReader515.CN_ABRECHNUNGSDATUM)));
				Assert.Equal(150.25m, reader[SwiftDataReader515.CN_HANDELSKURS]);
				// The exchange code XNYS is expected as NYS.
				Assert.Equal("NYS", reader[SwiftDataReader515.CN_BOERSENPLATZ]);
				Assert.Equal("1234567", reader[SwiftDataReader515.CN_DEPOTNUMMER]);
				Assert.Equal(SwiftDataReader515.Transartionsarten515.Kauf, reader[SwiftDataReader515.CN_KAUF]);
				Assert.Equal(10m, reader[SwiftDataReader515.CN_MENGE]);
				Assert.Equal(true, reader[SwiftDataReader515.CN_MENGE_IST_ANZAHL]);
				// Of the two DEAL amounts the EUR one is the Kurswert; the settlement amount
				// NEUR1400,5 becomes −1400.5.
				Assert.Equal(1385m, reader[SwiftDataReader515.CN_KURSWERT]);
				Assert.Equal(-1400.5m, reader[SwiftDataReader515.CN_GEBUEHREN]);
				Assert.Equal(1.085m, reader[SwiftDataReader515.CN_DEVISENKURS]);
				// USD, as in the deal price.
				Assert.Equal("USD", reader[SwiftDataReader515.CN_HANDELSWAEHRUNG]);
				Assert.Equal(false, reader[SwiftDataReader515.CN_STORNO]);
				Assert.Equal(false, reader[SwiftDataReader515.CN_KOPIE]);

				Assert.True(reader.Read());
				Assert.Equal("ORDER2", reader[SwiftDataReader515.CN_ORDERREFERENZNUMMER]);
				Assert.Equal(SwiftDataReader515.Transartionsarten515.Verkauf, reader[SwiftDataReader515.CN_KAUF]);
				Assert.Equal(false, reader[SwiftDataReader515.CN_MENGE_IST_ANZAHL]);
				Assert.Equal(99.5m, reader[SwiftDataReader515.CN_HANDELSKURS]);
				// CANC sets the cancel flag and COPY the copy flag.
				Assert.Equal(true, reader[SwiftDataReader515.CN_STORNO]);
				Assert.Equal(true, reader[SwiftDataReader515.CN_KOPIE]);
				// Fields Trade2 lacks are null, not kept from Trade1.
				Assert.Null(reader[SwiftDataReader515.CN_HANDELSWAEHRUNG]);
				Assert.Null(reader[SwiftDataReader515.CN_DEVISENKURS]);
				Assert.Null(reader[SwiftDataReader515.CN_BOERSENPLATZ]);
				// Two messages give exactly two rows.
				Assert.False(reader.Read());
			}
		}

		[Fact]
		public void FieldMapper_MapsSection535Fields()
		{
			// Settings for message type 535 describe its sections; 940 is not supported.
			var settings = SwiftSettings.CreateSwiftSettings(535);
			// 28E 3/MORE maps to page 3 and MORE; only the last segment of the SAFE account is
			// taken.
			var a = SwiftFieldMapper.Map(":16R:GENL\r\n:28E:3/MORE\r\n:97A::SAFE//10070000/000/00/1234567\r\n:16S:GENL", settings.Sections[0]);
			Assert.Equal(new object[] { 3m, "MORE", "1234567" }, a);
			// A trailing colon ends the field, so the name comes back without it.
			var b1 = SwiftFieldMapper.Map(":35B:ISIN DE0005140008 DEUTSCHE BANK AG:", settings.Sections[1].ChildSections[0]);
			Assert.Equal(new object[] { "DE0005140008", "DEUTSCHE BANK AG" }, b1);
			// the name on its own line carries no line break
			Assert.Equal(new object[] { "DE0005140008", "DEUTSCHE BANK AG NA O.N." },
				SwiftFieldMapper.Map(":35B:ISIN DE0005140008\r\nDEUTSCHE BANK AG NA O.N.\r\n:16R:FIA", settings.Sections[1].ChildSections[0]));
			// a value that does not convert stays in its place as null
			Assert.Equal(new object[] { null, "ONLY", "1" }, SwiftFieldMapper.Map(":28E:X/ONLY:97A::SAFE//1/2/3/1:", settings.Sections[0]));
			Assert.Throws<NotSupportedException>(() => SwiftSettings.CreateSwiftSettings(940));
		}
	}
}
