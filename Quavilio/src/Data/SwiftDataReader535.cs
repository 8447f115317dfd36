/*
 * Streams securities holdings out of a text statement made of colon-tagged lines (:16R:/:16S:
 * block markers, :35B:, :93B: and so on) and exposes them as an IDataReader with one row per
 * holding and eleven fixed columns. Each Read either hands out the next buffered holding or, when
 * none is left, calls ReadPages. ReadPages scans lines, tracks the open block in CurrentSection
 * and lets the Set* handlers fill three stores: CurrentDataA for statement values, CurrentDataB1
 * with one dictionary per holding, and CurrentDataC for the account total. Pages whose :28E: field
 * ends in MORE are merged into the same batch, and scanning stops at the next :16R:GENL after a
 * page without MORE. SetCurrentRow then combines statement values, the first buffered holding and
 * the total into CurrentRow, and drops that holding from the buffer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Quavilio.Support;
using Quavilio.Support.ExceptionManagement;

namespace Quavilio.Data
{
    public class SwiftDataReader535 : IDataReader
    {
        #region Initialize ColumnNames
        /// <summary>
        /// Column names serve both as schema ColumnName values and as keys in the per-section
        /// dictionaries, so a value stored under one name is only read back by SetCurrentRow under
        /// the same name.
        /// </summary>
        public const string CN_DEPOTNUMMER = "Depotnummer";
        public const string CN_BEZEICHNUNG = "Bezeichnung";
        public const string CN_ISIN = "ISIN";
        public const string CN_WAEHRUNG = "Waehrung";
        public const string CN_KURSWERT = "Kurswert";
        public const string CN_TAGESKURS = "Tageskurs";
        public const string CN_GESAMTBESTAND = "Gesamtbestand";
        public const string CN_TAGESKURSDATUM = "Tageskursdatum";
        public const string CN_DEPOTBESTAND = "Depotbestand";
        public const string CN_GESAMTBESTAND_IST_ANZAHL = "GesamtbestandIstAnzahl";
        public const string CN_STATEMENTDATUM = "Statementdatum";
        #endregion

        #region Fields and Property



        /// <summary>
        /// Holds one row per output column, with ColumnName and DataType; its row order defines
        /// every ordinal used by GetOrdinal, GetName and CurrentRow.
        /// </summary>
        private DataTable _schemaTable;
        private StreamReader _swiftReader;
        /// <summary>
        /// The line being processed survives between ReadPages calls, so the :16R:GENL line that
        /// ended one batch is dispatched first in the next.
        /// </summary>
        private string _currentLine;
        /// <summary>
        /// Holds the block the scanner is in; the Set* handlers check it so each tag is only taken
        /// from the intended block.
        /// </summary>
        private Sections535 _currentSection;
        /// <summary>
        /// Values of the row returned by the last Read, indexed by schema ordinal; empty until a
        /// Read succeeds.
        /// </summary>
        private IList<object> _currentRow = new List<object>();
        private Dictionary<string, object> _currentDataA;
        /// <summary>
        /// Holdings collected but not yet returned. Each :16R:FIN appends a dictionary and the
        /// handlers write to the last one, while SetCurrentRow consumes from the front.
        /// </summary>
        private List<Dictionary<string, object>> _currentDataB1 = new List<Dictionary<string, object>>();
        private Dictionary<string, object> _currentDataC;
        /// <summary>
        /// False while the current page's :28E: ends in MORE, so the next :16R:GENL continues the
        /// batch instead of ending it.
        /// </summary>
        private bool _stopOnNextHeader;

        /// <summary>
        /// As SetCurrentSection maps them: A is the GENL block, B the SUBSAFE block, B1 a FIN
        /// holding, B1A and B1B its FIA and SUBBAL sub-blocks, and C the ADDINFO block; None means
        /// outside all of these.
        /// </summary>
        private enum Sections535
        {
            None,
            A,
            B,
            B1,
            B1A,
            B1B,
            C
        }

        private DataTable SchemaTable
        {
            get { return this._schemaTable; }
            set { this._schemaTable = value; }
        }

        private StreamReader SwiftReader
        {
            get { return this._swiftReader; }
        }

        private string CurrentLine
        {
            get { return _currentLine; }
            set { _currentLine = value; }
        }

        private Sections535 CurrentSection
        {
            get { return _currentSection; }
            set { _currentSection = value; }
        }

        private IList<object> CurrentRow
        {
            get { return _currentRow; }
        }

        private Dictionary<string, object> CurrentDataA
        {
            get { return _currentDataA; }
            set { _currentDataA = value; }
        }

        private List<Dictionary<string, object>> CurrentDataB1
        {
            get { return _currentDataB1; }
            set { _currentDataB1 = value; }
        }

        private Dictionary<string, object> CurrentDataC
        {
            get { return _currentDataC; }
            set { _currentDataC = value; }
        }

        private bool StopOnNextHeader
        {
            get { return _stopOnNextHeader; }
            set { _stopOnNextHeader = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The schema is built up front, so GetOrdinal and GetFieldType work before the first Read;
        /// no line is read until then.
        /// </summary>
        public SwiftDataReader535(Stream stream)
        {
            this._swiftReader = new StreamReader(stream);
            this.InitializeSchemaTable();
        }

        #endregion

        #region HelperMethods

        /// <summary>
        /// Fills CurrentRow with one null per schema row so every ordinal can be assigned by index;
        /// columns that get no value stay null.
        /// </summary>
        private void InitializeCurrentRow()
        {
            this.CurrentRow.Clear();
            for (int i = 0; i < this.SchemaTable.Rows.Count; i++)
            {
                this.CurrentRow.Add(null);
            }
        }

        private void AddValueToCurrentRow(string columnName, object value)
        {
            this.CurrentRow[GetOrdinal(columnName)] = value;
        }

        /// <summary>
        /// The order of the Add calls here fixes the column ordinals (Depotnummer 0, ISIN 1,
        /// Bezeichnung 2 and so on), which differs from the order in which the CN_ constants are
        /// declared.
        /// </summary>
        private void InitializeSchemaTable()
        {
            DataTable dataTable = new DataTable();
            DataColumn columnName = new DataColumn("ColumnName", typeof(string));
            dataTable.Columns.Add(columnName);
            DataColumn dataType = new DataColumn("DataType", typeof(Type));
            dataTable.Columns.Add(dataType);
            List<string> columnNames = new List<string>();
            List<Type> dataTypes = new List<Type>();
            columnNames.Add(CN_DEPOTNUMMER);
            dataTypes.Add(typeof(string));

            columnNames.Add(CN_ISIN);
            dataTypes.Add(typeof(string));

            columnNames.Add(CN_BEZEICHNUNG);
            dataTypes.Add(typeof(string));

            columnNames.Add(CN_WAEHRUNG);
            dataTypes.Add(typeof(string));

            columnNames.Add(CN_KURSWERT);
            dataTypes.Add(typeof(decimal));

            columnNames.Add(CN_TAGESKURS);
            dataTypes.Add(typeof(decimal));

            columnNames.Add(CN_GESAMTBESTAND);
            dataTypes.Add(typeof(decimal));

            columnNames.Add(CN_GESAMTBESTAND_IST_ANZAHL);
            dataTypes.Add(typeof(bool));

            columnNames.Add(CN_TAGESKURSDATUM);
            dataTypes.Add(typeof(DateTime));

            columnNames.Add(CN_DEPOTBESTAND);
            dataTypes.Add(typeof(decimal));

            columnNames.Add(CN_STATEMENTDATUM);
            dataTypes.Add(typeof(DateTime));

            for (int i = 0; i < columnNames.Count; i++)
            {
                DataRow newRow = dataTable.NewRow();
                newRow["ColumnName"] = columnNames[i];
                newRow["DataType"] = dataTypes[i];
                dataTable.Rows.Add(newRow);

            }

            this.SchemaTable = dataTable;
        }


        /// <summary>
        /// Returns false only when nothing is buffered and the stream is exhausted. With an empty
        /// buffer it starts fresh stores and dispatches each line on its first five characters
        /// until the stream ends or the batch ends; either way it then emits one row.
        /// </summary>
        private bool ReadPages()
        {
            if (this.CurrentDataB1.Count == 0 && SwiftReader.EndOfStream)
            {
                return false;
            }


            // CurrentLine is null on the first call; on later calls it holds the :16R:GENL line
            // that stopped the previous scan, which must be processed rather than skipped.
            if (string.IsNullOrEmpty(this.CurrentLine))
            {
                this.NextLine();
            }

            // A new batch is read only after every buffered holding has been returned; until then
            // rows are served from the buffer without touching the stream.
            if (CurrentDataB1.Count == 0)
            {
                CurrentDataA = new Dictionary<string, object>();
                CurrentDataB1 = new List<Dictionary<string, object>>();
                CurrentDataC = new Dictionary<string, object>();

                do
                {
                    // Lines shorter than five characters carry no tag and are passed over by the
                    // dispatcher.
                    if (CurrentLine.Length > 4)
                    {
                        switch (CurrentLine.Substring(0, 5))
                        {
                            case ":16R:":
                                {
                                    SetCurrentSection(true);
                                    break;
                                }
                            case ":16S:":
                                {
                                    SetCurrentSection(false);
                                    break;
                                }
                            case ":19A:":
                                {
                                    SetWert();
                                    break;
                                }
                            case ":97A:":
                                {
                                    SetDepotNummer();
                                    break;
                                }
                            case ":90A:":
                            case ":90B:":
                                {
                                    SetTageskurs();
                                    break;
                                }
                            case ":98A:":
                                {
                                    SetDatum();
                                    break;
                                }
                            case ":93B:":
                                {
                                    SetGesamtbestand();
                                    break;
                                }
                            case ":11A:":
                                {
                                    SetWaehrung();
                                    break;
                                }
                            case ":28E:":
                                {
                                    CheckPageNumber();
                                    break;

                                }
                            case ":35B:":
                                {
                                    SetIsinAndDescription();
                                    break;
                                }
                                
                            
                        }
                    }

                    // The end check comes after dispatching, so the final line is still handled
                    // before the loop leaves.
                    if (SwiftReader.EndOfStream)
                    {
                        break;
                    }

                    // The stop test runs on this freshly read line before it is dispatched, so a
                    // :16R:GENL that ends the batch stays in CurrentLine for the next call.
                    NextLine();
                } while (!(IsStartSectionA() && StopOnNextHeader));
            }

            // Runs even when no FIN block was found; the row then carries only the statement and
            // account-total values.
            SetCurrentRow();
            
            return true;
        }

        /// <summary>
        /// Stores a :98A: date, taking PRIC inside a holding as Tageskursdatum and STAT in the
        /// general block as Statementdatum. The text must be eight digits in yyyyMMdd order;
        /// 00010101 is stored as null instead of parsed, and a line without the matching qualifier
        /// leaves the value unset.
        /// </summary>
        private void SetDatum()
        {
            if (CurrentSection.Equals(Sections535.B1))
            {
                DateTime? currentDate = null;
                string currentDateString = (string) GetValueByRegEx(@":98A::PRIC//([\d]{8})", typeof (string));
                if (!string.IsNullOrEmpty(currentDateString))
                {
                    if (currentDateString != "00010101")
                    {
                        currentDate = DateTime.ParseExact(currentDateString, "yyyyMMdd", null);
                    }
                    CurrentDataB1[CurrentDataB1.Count - 1][CN_TAGESKURSDATUM] = currentDate;
                }
            }

            if (CurrentSection.Equals(Sections535.A))
            {
                DateTime? currentDate = null;
                string currentDateString = (string) GetValueByRegEx(@":98A::STAT//([\d]{8})", typeof (string));
                if (!string.IsNullOrEmpty(currentDateString))
                {
                    if (currentDateString != "00010101")
                    {
                        currentDate = DateTime.ParseExact(currentDateString, "yyyyMMdd", null);
                    }
                    CurrentDataA[CN_STATEMENTDATUM] = currentDate;
                }
            }
        }

        /// <summary>
        /// Takes :19A: amounts only when written in EUR: HOLD in a holding becomes Kurswert, HOLP
        /// in the ADDINFO block becomes Depotbestand. For ':19A::HOLD//NEUR1500,' the first pattern
        /// captures '1500,' and the second captures 'N', so the converted value is negated.
        /// </summary>
        private void SetWert()
        {
            if (CurrentSection == Sections535.B1)
            {
               object kurswert = GetValueByRegEx(@":19A::HOLD//\s*N?\s*EUR\s*([\d,\,]+)", GetFieldType(CN_KURSWERT));

               if (kurswert != null)
               {
                   if (((string) GetValueByRegEx(@":19A::HOLD//\s*(N?)\s*EUR\s*[\d,\,]+", typeof(string))) == "N")
                   {
                       kurswert = ((decimal)kurswert) * -1;
                   }

                   CurrentDataB1[CurrentDataB1.Count - 1][CN_KURSWERT] = kurswert;
               }
            }
            else if (CurrentSection == Sections535.C && StopOnNextHeader)
            {
                // Only read while StopOnNextHeader is true, that is, on a page whose :28E: did not
                // end in MORE.
                object depotbestand = GetValueByRegEx(@":19A::HOLP//\s*EUR\s*([\d,\,]+)", GetFieldType(CN_DEPOTBESTAND));

                if (depotbestand != null)
                {
                    CurrentDataC[CN_DEPOTBESTAND] = depotbestand;
                }
            }

        }

        /// <summary>
        /// The :11A::DENO currency is only read inside a holding's FIA sub-block.
        /// </summary>
        private void SetWaehrung()
        {
            if (CurrentSection == Sections535.B1A)
            {
                
                object kurswertWaehrung = GetValueByRegEx(@":11A::DENO//([\w]+)", GetFieldType(CN_WAEHRUNG));

                if (kurswertWaehrung != null)
                {
                    CurrentDataB1[CurrentDataB1.Count - 1][CN_WAEHRUNG] = kurswertWaehrung;
                }
                
            }

        }

        /// <summary>
        /// Reads :93B::AGGR twice: once for the amount, with N turned into a minus sign, and once
        /// for the four-character quantity type. For ':93B::AGGR//UNIT/N25,' Gesamtbestand gets the
        /// conversion of '-25,' and GesamtbestandIstAnzahl gets true; any other type gives false.
        /// </summary>
        private void SetGesamtbestand()
        {
            if (CurrentSection == Sections535.B1)
            {
                string gesamtbestand = (string) GetValueByRegEx(@":93B::AGGR//[\w]{4}/\s*(N?[\d,\,]+)", typeof (string));

                if (gesamtbestand != null)
                {
                    CurrentDataB1[CurrentDataB1.Count - 1][CN_GESAMTBESTAND] = DataConverter.ChangeType(gesamtbestand.Replace('N', '-'), GetFieldType(CN_GESAMTBESTAND));
                }

                gesamtbestand = (string)GetValueByRegEx(@":93B::AGGR//([\w]{4})/\s*N?[\d,\,]+", typeof(string));

                if (gesamtbestand != null)
                {
                    CurrentDataB1[CurrentDataB1.Count - 1][CN_GESAMTBESTAND_IST_ANZAHL] = gesamtbestand == "UNIT";
                }
            }
        }

        /// <summary>
        /// Takes the number after the four-character price type and an optional currency code of up
        /// to three capital letters, e.g. '101,5' from ':90A::MRKT//PRCT/101,5'. No sign is read,
        /// and lines without MRKT leave the price unset.
        /// </summary>
        private void SetTageskurs()
        {
            if (CurrentSection == Sections535.B1)
            {
                object tageskurs = GetValueByRegEx(@":90[A,B]::MRKT//[\w]{4}/[A-Z]{0,3}\s*([\d,\,]+)", GetFieldType(CN_TAGESKURS));

                if (tageskurs != null)
                {
                    CurrentDataB1[CurrentDataB1.Count - 1][CN_TAGESKURS] = tageskurs;
                }
            }
        }

        /// <summary>
        /// The line after the :35B:ISIN line becomes Bezeichnung. This method reads that line
        /// itself, so the outer loop's NextLine moves past it. Only that one line is kept, and a
        /// tagged line in its place throws.
        /// </summary>
        private void SetIsinAndDescription()
        {
            if (CurrentSection == Sections535.B1)
            {
                object isin = GetValueByRegEx(@":35B:ISIN\s([\w]+)", GetFieldType(CN_ISIN));

                if (isin != null)
                {
                    CurrentDataB1[CurrentDataB1.Count - 1][CN_ISIN] = isin;

                    NextLine();
                    if (!CurrentLine.StartsWith(":"))
                    {
                        CurrentDataB1[CurrentDataB1.Count - 1][CN_BEZEICHNUNG] = CurrentLine;
                    }
                    else
                    {
                        throw new Exception("Unerwartetes Tag! Es wurde eine Zeile ohne SwiftTag erwertet!");
                    }
                }
            }
        }

        private void SetDepotNummer()
        {
            if (CurrentSection == Sections535.A)
            {
                // The account number is the fourth slash-separated part after "//".
                object depotNummer = GetValueByRegEx(@":97A::.*?//.*?/.*?/.*?/([\w]+)", GetFieldType(CN_DEPOTNUMMER));

                if (depotNummer != null)
                {
                    CurrentDataA[CN_DEPOTNUMMER] = depotNummer;
                }
                
            }
        }

        /// <summary>
        /// Fills the row from the three stores: statement values, the oldest buffered holding
        /// (missing keys become null) and the account total. Removing index 0 keeps holdings in
        /// file order across Reads.
        /// </summary>
        private void SetCurrentRow()
        {
            InitializeCurrentRow();


            // Indexing the dictionaries throws KeyNotFoundException when the statement has no
            // account number or statement date. The account total is optional and may be missing.
            CurrentRow[GetOrdinal(CN_DEPOTNUMMER)] = CurrentDataA[CN_DEPOTNUMMER];
            CurrentRow[GetOrdinal(CN_STATEMENTDATUM)] = CurrentDataA[CN_STATEMENTDATUM];

            if (CurrentDataB1.Count > 0)
            {
                CurrentRow[GetOrdinal(CN_ISIN)] = CurrentDataB1[0].ContainsKey(CN_ISIN) ? CurrentDataB1[0][CN_ISIN] : null;
                CurrentRow[GetOrdinal(CN_TAGESKURS)] = CurrentDataB1[0].ContainsKey(CN_TAGESKURS) ? CurrentDataB1[0][CN_TAGESKURS] : null;
                CurrentRow[GetOrdinal(CN_GESAMTBESTAND)] = CurrentDataB1[0].ContainsKey(CN_GESAMTBESTAND) ? CurrentDataB1[0][CN_GESAMTBESTAND] : null;
                CurrentRow[GetOrdinal(CN_WAEHRUNG)] = CurrentDataB1[0].ContainsKey(CN_WAEHRUNG) ? CurrentDataB1[0][CN_WAEHRUNG] : null;
                CurrentRow[GetOrdinal(CN_KURSWERT)] = CurrentDataB1[0].ContainsKey(CN_KURSWERT) ? CurrentDataB1[0][CN_KURSWERT] : null;
                CurrentRow[GetOrdinal(CN_BEZEICHNUNG)] = CurrentDataB1[0].ContainsKey(CN_BEZEICHNUNG) ? CurrentDataB1[0][CN_BEZEICHNUNG] : null;
                CurrentRow[GetOrdinal(CN_TAGESKURSDATUM)] = CurrentDataB1[0].ContainsKey(CN_TAGESKURSDATUM) ? CurrentDataB1[0][CN_TAGESKURSDATUM] : null;
                CurrentRow[GetOrdinal(CN_GESAMTBESTAND_IST_ANZAHL)] = CurrentDataB1[0].ContainsKey(CN_GESAMTBESTAND_IST_ANZAHL) ? CurrentDataB1[0][CN_GESAMTBESTAND_IST_ANZAHL] : null;

                CurrentDataB1.RemoveAt(0);
            }
            CurrentRow[GetOrdinal(CN_DEPOTBESTAND)] = CurrentDataC.ContainsKey(CN_DEPOTBESTAND) ? CurrentDataC[CN_DEPOTBESTAND] : null;
            

        }

        /// <summary>
        /// Only a :28E: in the general block counts. A part after the slash equal to MORE keeps the
        /// batch open across the next :16R:GENL; any other part, or no match, closes it.
        /// </summary>
        private void CheckPageNumber()
        {
            if (CurrentSection == Sections535.A)
            {

                if (((string) GetValueByRegEx(@":28E:[\d\w]+/([\w]+)", typeof (string))) == "MORE")
                {
                    StopOnNextHeader = false;
                }
                else
                {
                    StopOnNextHeader = true;
                }
            }
        }

        /// <summary>
        /// Compiles the pattern on each call and returns capture group 1 of the first match in
        /// CurrentLine, passed through DataConverter.ChangeType. Groups.Count follows the pattern,
        /// not match success, so the empty-value check is what yields null for a line that does not
        /// match.
        /// </summary>
        private object GetValueByRegEx(string regEx, Type type)
        {
            Regex r = new Regex(regEx);
            Match m = r.Match(CurrentLine);
            object returnValue = null;
            if (m.Groups.Count > 1 && !string.IsNullOrEmpty(m.Groups[1].Value))
            {
                returnValue = DataConverter.ChangeType(m.Groups[1].Value, type);
            }

            return returnValue;
        }

        /// <summary>
        /// The first of FIN, FIA, SUBBAL, SUBSAFE, GENL and ADDINFO found as a substring decides
        /// the section, and markers naming none of them leave it unchanged. Opening FIN also
        /// appends the dictionary that later handlers write to, so each holding's tags must come
        /// after its :16R:FIN.
        /// </summary>
        private void SetCurrentSection(bool open)
        {
            if (CurrentLine.Contains("FIN"))
            {
                if (open)
                {
                    CurrentSection = Sections535.B1;
                    CurrentDataB1.Add(new Dictionary<string, object>());
                }
                else
                {
                    CurrentSection = Sections535.B;
                }
                
            }
            else if (CurrentLine.Contains("FIA"))
            {
                if (open)
                {
                    CurrentSection = Sections535.B1A;
                }
                else
                {
                    CurrentSection = Sections535.B1;
                }
            }
            else if (CurrentLine.Contains("SUBBAL"))
            {
                if (open)
                {
                    CurrentSection = Sections535.B1B;
                }
                else
                {
                    CurrentSection = Sections535.B1;
                    
                }
            }
            else if (CurrentLine.Contains("SUBSAFE"))
            {
                if (open)
                {
                    CurrentSection = Sections535.B;
                }
                else
                {
                    CurrentSection = Sections535.None;

                }
            }
            else if (CurrentLine.Contains("GENL"))
            {
                if (open)
                {
                    CurrentSection = Sections535.A;
                }
                else
                {
                    CurrentSection = Sections535.None;

                }
            }
            else if (CurrentLine.Contains("ADDINFO"))
            {
                if (open)
                {
                    CurrentSection = Sections535.C;
                }
                else
                {
                    CurrentSection = Sections535.None;

                }
            }

        }

        /// <summary>
        /// Only an exact :16R:GENL prefix counts as the start of a statement page.
        /// </summary>
        private bool IsStartSectionA()
        {
            return CurrentLine.StartsWith(":16R:GENL");
        }

        /// <summary>
        /// At end of stream ReadLine yields null, which is why callers test EndOfStream before
        /// advancing.
        /// </summary>
        private void NextLine()
        {
            CurrentLine = SwiftReader.ReadLine();
        }

        /// <summary>
        /// Resolves a column's type from the schema by its full name; all schema types are core
        /// System types, so Type.GetType finds them without an assembly name.
        /// </summary>
        private Type GetFieldType(string s)
        {
            return Type.GetType(this.GetDataTypeName(GetOrdinal(s)));
        }

        #endregion

        #region IDataReader
        /// <summary>
        /// After Close the reader reference is null and IsClosed reports true; Read uses the reader
        /// directly and must not be called afterwards.
        /// </summary>
        public void Close()
        {
            if (this.SwiftReader != null)
            {
                this.SwiftReader.Close();
            }
            this._swiftReader = null;
        }

        public int Depth
        {
            get { return this.CurrentRow.Count; }
        }

        public DataTable GetSchemaTable()
        {
            return this.SchemaTable;
        }

        public bool IsClosed
        {
            get { return this.SwiftReader == null; }
        }

        public bool NextResult()
        {
            return Read();
        }

        public bool Read()
        {
            // Holdings still buffered are returned after the stream's end.
            if (!SwiftReader.EndOfStream || CurrentDataB1.Count > 0)
            {
                CurrentRow.Clear();
                return this.ReadPages();
            }
            // On false, CurrentRow still holds the values of the last row returned.
            return false;
        }

        public int RecordsAffected
        {
            get { return 0; }
        }
        #endregion

        #region IDataRecord

        /// <summary>
        /// Counts CurrentRow, so it is zero before the first successful Read and eleven afterwards.
        /// </summary>
        public int FieldCount
        {
            get { return this.CurrentRow.Count; }
        }

        public bool GetBoolean(int i)
        {
            return Convert.ToBoolean(this[i]);
        }

        public byte GetByte(int i)
        {
            return Convert.ToByte(this[i]);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public char GetChar(int i)
        {
            return Convert.ToChar(this[i]);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IDataReader GetData(int i)
        {
            return null;
        }

        /// <summary>
        /// Ordinals past the end of the schema report System.String.
        /// </summary>
        public string GetDataTypeName(int i)
        {
            if (i < SchemaTable.Rows.Count)
            {
                return ((Type)SchemaTable.Rows[i]["DataType"]).FullName;
            }
            return typeof(String).FullName;
        }

        public DateTime GetDateTime(int i)
        {
            return Convert.ToDateTime(this[i]);
        }

        public decimal GetDecimal(int i)
        {
            return Convert.ToDecimal(this[i]);
        }

        public double GetDouble(int i)
        {
            return Convert.ToDouble(this[i]);
        }

        public Type GetFieldType(int i)
        {
            return Type.GetType(this.GetDataTypeName(i));
        }

        public float GetFloat(int i)
        {
            return Convert.ToSingle(this[i]);
        }

        public Guid GetGuid(int i)
        {
            return new Guid(this[i].ToString());
        }

        public Int16 GetInt16(int i)
        {
            return Convert.ToInt16(this[i]);
        }

        public Int32 GetInt32(int i)
        {
            return Convert.ToInt32(this[i]);
        }

        public Int64 GetInt64(int i)
        {
            return Convert.ToInt64(this[i]);
        }

        public string GetName(int i)
        {
            return (string)this.SchemaTable.Rows[i]["ColumnName"];
        }

        /// <summary>
        /// Linear, case-sensitive search over the schema that returns -1 for unknown names; the
        /// name indexer passes that value straight to the list.
        /// </summary>
        public int GetOrdinal(string name)
        {
            for (int i = 0; i < this.SchemaTable.Rows.Count; i++)
            {
                if (((string)SchemaTable.Rows[i]["ColumnName"]).Equals(name))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// A null field comes back as null, not as an empty string.
        /// </summary>
        public string GetString(int i)
        {
            if (this[i] == null)
            {
                return null;
            }
            return this[i].ToString();
        }

        public object GetValue(int i)
        {
            return this[i];
        }

        /// <summary>
        /// Copies at most values.Length fields and returns how many were copied; a null array just
        /// returns the field count.
        /// </summary>
        public int GetValues(object[] values)
        {
            object[] rowValues = new List<object>(CurrentRow).ToArray();
            if (values == null)
            {
                return rowValues.Length;
            }
            int count = Math.Min(values.Length, rowValues.Length);
            Array.Copy(rowValues, values, count);
            return count;
        }

        /// <summary>
        /// Handlers store C# null for missing values, so both null and DBNull count as missing.
        /// </summary>
        public bool IsDBNull(int i)
        {
            return this[i] == null || this[i] == DBNull.Value;
        }

        public object this[string name]
        {
            get
            {
                return this.CurrentRow[GetOrdinal(name)];
            }
        }

        public object this[int i]
        {
            get
            {
                return this.CurrentRow[i];
            }
        }

        public void Dispose()
        {
            Close();
        }

        #endregion



    }
}
