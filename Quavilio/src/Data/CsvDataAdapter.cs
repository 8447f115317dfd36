using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Quavilio.Support;


namespace Quavilio.Data {
	public sealed class CsvDataAdapter : IDataAdapter {
		#region Public Methods

        /// <summary>
        /// Static, so handlers receive errors from every adapter instance, with the raising adapter
        /// as sender. It fires before the matching exception is thrown.
        /// </summary>
        public static event ErrorEventHandler Error;

		/// <summary>
		/// Referenz zu einem StreamReader (TextReader-Objekt).
		/// Über diesen Reader wird der text aus einer Datei oder einen FTP-Stream gelesen.
		/// </summary>
		private StreamReader _reader;
		/// <summary>
		/// Referenz zu einem StreamWriter (TextWriter-Objekt).
		/// Über diesen Writer wird der text in einer Datei oder einen FTP-Stream geschreiben.
		/// </summary>
		private StreamWriter _writer;
		/// <summary>
		/// Liste von Strings, werden beim Lesen der Kopfzeile in Fill gesetzt
		/// </summary>
		private IList<string> _headers;
		/// <summary>
		/// Name der Tabelle
		/// </summary>
		private string _tableName;
		/// <summary>
		/// Quote, Trennzeichen mit dem die Werten einer Zellen eingeschlossen sind
		/// </summary>
		private string _quote;
		/// <summary>
		/// Delimiter, Trennzeichen mit dem die Zellen getrennt sind
		/// </summary>
		private string _delimiter;

        /// <summary>
        /// Speichert die Breiten der Spalten für den Fall FixedColumns=true
        /// </summary>
        private int[] _colWidths;

		private bool _hasHeaderRow;

		#region Header
		/// <summary>
		/// Quote, Trennzeichen mit dem die Werten einer Zellen eingeschlossen sind
		/// </summary>
		public string Quote {
			get { return _quote; }
			set { _quote = value; }
		}

		/// <summary>
		/// Delimiter, Trennzeichen mit dem die Zellen getrennt sind
		/// </summary>
		public string Delimiter {
			get { return _delimiter; }
			set { _delimiter = value; }
		}

        /// <summary>
        /// MetaInfo, ob die erste Textzeile als Kopfzeile gesetzt ist
        /// </summary>
		public bool HasHeaderRow {
			get { return _hasHeaderRow;}
			set { _hasHeaderRow = value;}
		}

        /// <summary>
        /// Gibt die Spaltenbreiten für FixedColumns=true an
        /// </summary>
        public int[] ColWidths {
            get { return _colWidths; }
            set { _colWidths = value; }
        }

        /// <summary>
        /// Flag gibt an, ob der Reader/Writer mit fester Spaltenbreite arbeitet
        /// </summary>
        public bool FixedColumns {
            // An empty width array, which the shorter constructors pass, selects delimiter mode.
            // Any width selects fixed-width mode, where Fill and Update do not use Delimiter.
            get { return ColWidths.Length > 0; }
        }

		#endregion
		#region Constructors

        /// <summary>
        /// Konstruktor setzt Spaltentrennzeichen auf ;, mit Kopfzeile, ohne Zeichen zum Einschließen der Werte
        /// </summary>
		public CsvDataAdapter() : this(true, ";", "")
		{ }

        /// <summary>
        /// Wenn auf true gesetzt, wird erste Zeile als Kopfzeile interpretiert
        /// </summary>
        /// <param name="hasHeaderRow"></param>
		public CsvDataAdapter(bool hasHeaderRow) : this(hasHeaderRow, ";", "")
		{ }

        /// <summary>
        /// Wenn auf true gesetzt, wird erste Zeile als Kopfzeile interpretiert. Spaltentrennzeichen wird aktualisiert
        /// </summary>
        /// <param name="hasHeaderRow"></param>
        /// <param name="delimiter"></param>
        public CsvDataAdapter(bool hasHeaderRow, string delimiter) : this(hasHeaderRow, delimiter, "")
		{ }

		public CsvDataAdapter(bool hasHeaderRow, string delimiter, string quote) : this(hasHeaderRow, delimiter, quote, new int[0])
		{}

        public CsvDataAdapter(bool hasHeaderRow, string delimiter, string quote, int[] colWidths) {
			_hasHeaderRow = hasHeaderRow;
			_delimiter = delimiter;
			_quote = quote;
            _colWidths = colWidths;
		}

		#endregion

		#region Bind
		public void Bind(StreamReader reader, string tableName) {
			if (reader == null) {
				throw new ArgumentNullException("StreamReader darf keine Null Referenz enthalten.");
			} else {
				// Fill(DataSet) and Update(DataSet) use this name.
				_tableName = tableName;
				_reader = reader;
			}
		}

		/// <summary>
		/// Keeps the table name from an earlier Bind.
		/// </summary>
		public void Bind(StreamWriter writer) {
			if (writer == null) {
				throw new ArgumentNullException("StreamWriter darf keine Null Referenz enthalten.");
			} else {
				_writer = writer;
			}
		}

		public void Bind(StreamWriter writer, string tableName) {
			if (writer == null) {
				throw new NullReferenceException("StreamWriter darf keine Null Referenz enthalten.");
			} else {
				_writer = writer;
				_tableName = tableName;
			}
		}
		#endregion

        #region Implement List
        public MissingMappingAction MissingMappingAction {
            get { return MissingMappingAction.Passthrough; }
            set { }
        }

        public MissingSchemaAction MissingSchemaAction {
            get { return MissingSchemaAction.Add; }
            set { }


        }

        public ITableMappingCollection TableMappings {
            get { return null; }
        }

        /// <summary>
        /// Füllt ein DataSet mit Daten
        /// </summary>
        /// <remarks>
        /// Tabellen vorhanden
        /// </remarks>
        /// <param name="dataSet">Dataset, das gefüllt werden soll</param>
        /// <returns>Anzahl der gelesenen Records</returns>
		public int Fill(DataSet dataSet) {
			// Uses the table name from the last Bind call that took one.
			return Fill(dataSet, _tableName);
        }

        /// <summary>
        /// Füllt das Dataset mit dem Inhalt der Tabelle
        /// </summary>
        /// <param name="dataSet">Zu füllendes Dataset</param>
        /// <param name="tableName">Name der Tabelle im Dataset und in der Datei</param>
        /// <returns>Anzahl der gelesenen Records</returns>
		public int Fill(DataSet dataSet, string tableName) {
			// The table is added before any check. If a check below throws, the table stays in the
			// DataSet, and a second Fill with the same name then fails because the name is taken.
			DataTable table = dataSet.Tables.Add(tableName);
			int record = 0;
			string row;
			IList<string> values = new List<string>(0);
			bool hasData = true;

			if (_reader == null) {
				throw new NullReferenceException("Fehler: StreamReader enthält eine Nullreferenz");
			}

			//Kopfzeile gesetzt, baue Tabellenschema mit den Kopfzeilen auf
            if (this.HasHeaderRow) {
                
                row = _reader.ReadLine();
                if (row == null | row == String.Empty) {
                    string msg = "Fehler: Stream enthält keine Daten";
                    OnError(this, new ErrorEventArgs(new AdapterException(msg, ExceptionType.ReadEmptyString)));
                    throw new AdapterException(msg, ExceptionType.ReadEmptyString);
                }
                
                // The header must be on the very first line: a blank first line is not skipped
                // here and ends the read with an exception.
                _headers = this.ColWidths.Length > 0 ? row.Split(this.ColWidths) : row.Split(this.Delimiter, this.Quote);
                foreach (string header in _headers) {
                    // Only trailing spaces are cut, so a padded name such as "Name  " becomes
                    // column "Name". Duplicate names make Columns.Add throw.
                    DataColumn column = table.Columns.Add(header.TrimEnd(' '));
                    column.DataType = typeof(string);
                    column.AllowDBNull = true;
                }

                //ne Zeile lesen
                do {
                    row = _reader.ReadLine();
                } while (row == string.Empty);    //leere zeilen ignorieren
                // A header without records leaves hasData false, so the table keeps its columns
                // and Fill returns 0.
                if (row == null || row == String.Empty) {
                    hasData = false;  //Keine Datensätze gefunden
                } else {
                    values = this.ColWidths.Length > 0 ? row.Split(this.ColWidths) : row.Split(this.Delimiter, this.Quote);
                }
            } else {
                //keine Kopfzeile, lies erste datenzeile und erstelle Tabellenschema
                //Ohne Kopfzeile, also die ersten Zeile lesen
                do {
                    row = _reader.ReadLine();
                } while (row == string.Empty);
                
				// Without a header, a stream holding nothing or only blank lines throws; with a
				// header, a stream without records is accepted.
				if (row == null | row == String.Empty) {
                    hasData = false;
                    string msg = "Fehler: Stream enthält keine Daten";
                    OnError(this, new ErrorEventArgs(new AdapterException(msg, ExceptionType.ReadEmptyString)));
                    throw new AdapterException(msg, ExceptionType.ReadEmptyString);
                } else {
                    values = this.ColWidths.Length > 0 ? row.Split(this.ColWidths) : row.Split(this.Delimiter, this.Quote);
                }

				//Schema erzeugen
				for (int i = 0; i < values.Count; i++) {
					// Without a header the first data row sets the column count, named Column_1,
					// Column_2 and so on. A later longer row fails in the add below.
					DataColumn col = table.Columns.Add("Column_" + (i + 1).ToString());
                    col.DataType = typeof(string);
                    col.AllowDBNull = true;
				}
			}

			//Schreibe Werte von Reader in das dataset
			while (hasData) {
				// Counted before the add, so the error message gives the 1-based data record, not
				// the file line. For example, with a header and one blank line, a bad third record
				// reports 3.
				record++;
				try {
					ArrayList newRow = new ArrayList(values.Count);
					foreach (string value in values) {
						newRow.Add(value);
					}
					// A row with more cells than the table has columns makes Add throw. A row with
					// fewer cells is added with the remaining columns left DBNull.
					table.Rows.Add(newRow.ToArray());
				} catch {
					string msg = "Fehler: Datensatz konnte nicht gelesen werden\n\nInkonsistentes Tabellenschema entdeckt.\nAnzahl der Zellen stimmt nicht mit Tabellenschema überein.\n\nFehler in Zeile " + record + "\nLesevorgang wurde abgebrochen!";
                    OnError(this, new ErrorEventArgs(new AdapterException(msg, ExceptionType.ReadSchema)));
                    throw new AdapterException(msg, ExceptionType.ReadSchema);
				}
				//ne Zeile lesen
				do {
					// Blank lines are skipped, so the loop ends only when ReadLine returns null at
					// the end of the stream.
					row = _reader.ReadLine();
				} while (row == string.Empty);
				if (row == null | row == String.Empty) {
					hasData = false;  //Keine Datensätze gefunden
				} else {
					values = this.ColWidths.Length > 0 ? row.Split(this.ColWidths) : row.Split(this.Delimiter, this.Quote);
				}
			}

			// All loaded rows are now Unchanged, so a following Update sees no changes and writes
			// nothing until a row is edited, added or deleted.
			dataSet.AcceptChanges();
			return record;
		}

		public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType) {
			return null;
		}

		public IDataParameter[] GetFillParameters() {
			return null;
		}

		public int Update(DataSet dataSet) {
			return Update(dataSet, _tableName);
		}

		public int Update(DataSet dataSet, string srcTable) {
			return Update(dataSet, srcTable, this.HasHeaderRow);
		}


		/// <summary>
		/// Aktualisiert die CSV-Datei mit den im Dataset (DataTable) enthaltenden
		/// Daten.
		/// </summary>
		/// <param name="dataSet">Datenquelle, die aktualisiert werden soll. Der referenzierte Objekt hält den aktuellen Stand der Daten.</param>
		/// <param name="srcTable">Name der Tabelle (Dateiname), deren Daten aktualsiert/geschrieben werden soll.</param>
		/// <param name="incHeader">Wenn true, dann werden im Ausgabestream auch die Spaltenüberschriften (Tabellenschema) voranestellt</param>
		/// <returns>Anzahl der bearbeiteten Records</returns>
		public int Update(DataSet dataSet, string srcTable, bool incHeader) {
			// With no pending changes this returns 0 before the table and writer checks run.
			if (dataSet.HasChanges()) {
				DataTable table = dataSet.Tables[srcTable];

				if (table == null) {
					throw new ArgumentException("Tabelle '" + srcTable + "' existiert nicht in diesem Datensatz");
				}
				if (_writer == null) {
					throw new NullReferenceException("Fehler: StreamWriter enthält eine Nullreferenz");
				}

				if (incHeader) {
					ArrayList headers = new ArrayList();
						foreach (DataColumn col in table.Columns) {
							headers.Add(col.ColumnName);
						}
                    if (this.ColWidths.Length > 0) {
					    _writer.WriteLine(StringUtils.JoinArray(headers.ToArray(), this.Quote, this.ColWidths));
                    } else {
                        _writer.WriteLine(StringUtils.JoinArray(headers.ToArray(), this.Delimiter, this.Quote));
                    }
				}

				// Counts written data rows only; the header line is not included.
				int records = 0;
				// Every row that is not deleted is written, unchanged ones included, so the output
				// holds the whole table rather than only the edits.
				foreach (DataRow dataRow in table.Rows) {
					// A deleted row's ItemArray can no longer be read. AcceptChanges below removes
					// such rows from the table.
					if (dataRow.RowState != DataRowState.Deleted) {
                        if (this.ColWidths.Length > 0)
                        {
                            _writer.WriteLine(StringUtils.JoinArray(dataRow.ItemArray, this.Quote, this.ColWidths));
                        } else {
                            _writer.WriteLine(StringUtils.JoinArray(dataRow.ItemArray, this.Delimiter, this.Quote));
                        }
						records++;
					}
				}

				// After this, HasChanges is false, so a repeated Update without new edits returns
				// 0. Nothing here flushes or closes _writer; the caller does that.
				dataSet.AcceptChanges();

				return records;
			} else {
				return 0;
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Erzeugt einen StreamReader für den angegebenen Buffer
		/// Dieser StreamReader lässt sich direkt an Bind(StreamReader, string) übergeben
		/// </summary>
		/// <param name="buffer">String</param>
		/// <param name="encoding">Enconding des Strings (z.B. System.Text.Encoding.UTF8)</param>
		/// <returns>StreamReader</returns>
		/// <exception cref="NullReferenceException">(von StreamReader), die entsprechenden Variablen enthalten eine NULL-Referenz</exception>
		/// <remarks>
		/// Erzeugt einen StreamReader auf Basis eines Buffers. StreamReader kann
		/// direkt an Bind übergeben werden und zur
		/// Stream-artigen Verarbeitung verwendet werden.
		/// </remarks>
		public static StreamReader MemoryStreamReader(string buffer, Encoding encoding) {
			// GetBytes adds no byte order mark, and the reader decodes with the same encoding.
			// Disposing the reader also disposes the memory stream.
			byte[] data = encoding.GetBytes(buffer);
			MemoryStream stream = new MemoryStream(data);
			return new StreamReader(stream, encoding);
		}

		/// <summary>
		/// Erzeugt einen StreamReader für ein Datei mit dem angegebenen Encoding.
		/// Dieser StreamReader lässt sich direkt an Bind(StreamReader, string) übergeben
		/// </summary>
		/// <param name="fileName">Vollständiger Pfad / Dateiname der zu oeffnenden Datei</param>
		/// <param name="encoding">Encoding der Textdatei (z.B. Encoding.UTF8)</param>
		/// <returns>StreamReader auf die geöffnete Datei</returns>
		/// <exception cref="NullReferenceException">(von StreamReader), die entsprechenden Variablen enthalten eine NULL-Referenz</exception>
		public static StreamReader FileStreamReader(string fileName, Encoding encoding) {
			// The file stays open until the returned reader is disposed; Fill does not close it.
			return new StreamReader(fileName, encoding);
		}

		/// <summary>
		/// Erstellt ein StreamReader-Objekt auf Basis eines FtpStreams
		/// Dieser StreamReader lässt sich direkt an Bind(StreamReader, string) übergeben
		/// </summary>
		/// <param name="response">Antwort des FTP-Servers</param>
		/// <param name="encoding">Encodingtyp für die Daten</param>
		/// <exception cref="NullReferenceException">(von StreamReader), die entsprechenden Variablen enthalten eine NULL-Referenz</exception>
		/// <remarks>
		/// Der Stream auf dem StreamReader-Objekt befindet sich ganz am Beginn der
		/// geöffneten Datei!
		/// Als Variablen für die Methode muss ein Ergbnis vom Typ FtpWebrequest (.GetResponse)
		/// (in der method eine FtpResponse-Variable).
		/// </remarks>
		public static StreamReader FtpStreamReader(FtpWebResponse response, Encoding encoding) {
			// Disposing the returned reader closes the response stream.
			return new StreamReader(response.GetResponseStream(), encoding);
		}
		#endregion

        #region Event definition

        static void OnError(object sender, ErrorEventArgs e) {
            if (Error != null) {
                Error(sender, e);
            }
        }
        #endregion
		#endregion
    }
}
