/*
 * Tests a delimited and fixed-width CSV adapter end to end. The two helpers bind one adapter to an
 * in-memory reader or writer under the table name "T", then call Fill or Update, so one adapter
 * can read a table and write it back. The tests check the parsed headers, rows and the written
 * text. They also check that read failures throw typed exceptions and are reported through a
 * static event.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Quavilio.Data;
using Xunit;

namespace Quavilio.Tests
{
	public class CsvDataAdapterTests
	{
		static DataTable Fill(CsvDataAdapter adapter, string text, Encoding encoding)
		{
			var ds = new DataSet();
			// Bind must come before Fill, and the name given here is the table name the result is
			// looked up by.
			adapter.Bind(CsvDataAdapter.MemoryStreamReader(text, encoding), "T");
			adapter.Fill(ds);
			return ds.Tables["T"];
		}

		static string Update(CsvDataAdapter adapter, DataSet ds)
		{
			var ms = new MemoryStream();
			var writer = new StreamWriter(ms);
			adapter.Bind(writer, "T");
			adapter.Update(ds);
			// StreamWriter buffers its output, so without Flush the MemoryStream could still be
			// empty or cut short when read.
			writer.Flush();
			return Encoding.UTF8.GetString(ms.ToArray());
		}

		[Fact]
		public void Fill_WithHeader_QuotedValues_NonUtf8_ThenUpdateBack()
		{
			var adapter = new CsvDataAdapter(true, ";", "\"");
			// The blank line between the rows is expected to be skipped, giving two rows. The
			// quoted value keeps its own separator, so "Müller; Jr." stays one field.
			var table = Fill(adapter, "Name;Ort\r\n\"Müller; Jr.\";\"Köln\"\r\n\r\nSchmidt;Bonn\r\n", Encoding.GetEncoding(1252));
			Assert.Equal(new[] { "Name", "Ort" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
			Assert.Equal(2, table.Rows.Count);
			Assert.Equal("Müller; Jr.", table.Rows[0]["Name"]);
			Assert.Equal("Köln", table.Rows[0]["Ort"]);

			table.Rows.Add("Weiß", "Ulm");
			var text = Update(adapter, table.DataSet);
			// On writing, every field is quoted. Line ends follow Environment.NewLine, which the
			// Replace normalizes before comparing.
			Assert.Equal("\"Name\";\"Ort\"\r\n\"Müller; Jr.\";\"Köln\"\r\n\"Schmidt\";\"Bonn\"\r\n\"Weiß\";\"Ulm\"\r\n", text.Replace(Environment.NewLine, "\r\n"));
			// A second Update right after the first is expected to write 0 rows.
			Assert.Equal(0, adapter.Update(table.DataSet));
		}

		[Fact]
		public void Fill_WithoutHeader_NamesColumns()
		{
			var table = Fill(new CsvDataAdapter(false, ","), "1,2,3\n4,5,6", Encoding.UTF8);
			Assert.Equal("Column_3", table.Columns[2].ColumnName);
			Assert.Equal("6", table.Rows[1][2]);
		}

		[Fact]
		public void FixedWidths_FillAndUpdate()
		{
			// Widths 8 and 4 split "Name    Ort " into "Name" and "Ort". On write, "Ulm" is padded
			// back to "Ulm ".
			var adapter = new CsvDataAdapter(true, "", "", new[] { 8, 4 });
			var table = Fill(adapter, "Name    Ort \nMüller  Köln\nSchmidt Bonn", Encoding.UTF8);
			Assert.Equal("Ort", table.Columns[1].ColumnName);
			Assert.Equal("Müller", table.Rows[0]["Name"]);
			table.Rows[1]["Ort"] = "Ulm";
			Assert.Equal("Name    Ort \r\nMüller  Köln\r\nSchmidt Ulm \r\n", Update(adapter, table.DataSet).Replace(Environment.NewLine, "\r\n"));
		}

		[Fact]
		public void ReadErrors_AreAdapterExceptions_AndRaiseError()
		{
			Exception reported = null;
			ErrorEventHandler handler = (s, e) => reported = e.GetException();
			// Error is static, so the handler is removed in finally to keep it from reaching other
			// tests.
			CsvDataAdapter.Error += handler;
			try
			{
				var empty = Assert.Throws<AdapterException>(() => Fill(new CsvDataAdapter(), "", Encoding.UTF8));
				Assert.Equal(ExceptionType.ReadEmptyString, empty.Type);
				Assert.IsType<AdapterException>(reported);

				var schema = Assert.Throws<AdapterException>(() => Fill(new CsvDataAdapter(), "A;B\n1;2;3", Encoding.UTF8));
				Assert.Equal(ExceptionType.ReadSchema, schema.Type);
				// Data row 1 has three fields against a two-column header, and the message names
				// that line.
				Assert.Contains("Zeile 1", schema.Message);
				Assert.Equal(ExceptionType.ReadSchema, ((AdapterException)reported).Type);
			}
			finally
			{
				CsvDataAdapter.Error -= handler;
			}
		}
	}
}
