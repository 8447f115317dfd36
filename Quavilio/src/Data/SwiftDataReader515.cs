/*
 * Turns a line-based SWIFT text stream into flat records read through the IDataReader interface,
 * one record per message beginning with a :16R:GENL block. Read calls ReadPages, which reads lines
 * into the shared CurrentLine and dispatches on their first five characters. :16R: and :16S: lines
 * move CurrentSection. Each other known tag goes to a setter that acts only in its own section and
 * stores a regex capture in CurrentData under a CN_ column name. At the end of a record,
 * SetCurrentRow copies CurrentData into CurrentRow by the ordinals of the schema table built in
 * the constructor, and the line that ended the record stays in CurrentLine for the next Read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;

namespace Quavilio.Data {
    /// <summary>
    /// Spezialimplementierung eines SwiftDataReaders für die Schnittstelle 515 (Transaktion)
    /// </summary>
    public class SwiftDataReader515 : IDataReader {

        /// <summary>
        /// Block the parser is in, assigned by SetCurrentSection from :16R:/:16S: lines; each
        /// setter acts only in one value: A for the order reference and cancel/copy flags, C for
        /// trade data, C1 for the depot number, D3 for amounts and the exchange rate.
        /// </summary>
        private enum Sections515 {
            None,
            A,
            B,
            C,
            C1,
            /// <summary>
            /// Zahlungsart
            /// </summary>
            D,
            /// <summary>
            /// Kurswert und Provisionen
            /// </summary>
            D3
        }

        /// <summary>
        /// Transaction kind stored in the Kauf column, chosen by SetBuyFlag from the :22H::BUSE
        /// code: BUYI gives Kauf, SELL gives Verkauf, SUBS gives Zeichnung, and any other code
        /// leaves the column null.
        /// </summary>
        public enum Transartionsarten515 {
            Kauf,
            Verkauf,
            Zeichnung
        }


        /// <summary>
        /// These names serve both as schema column names and as CurrentData keys; a column's
        /// ordinal follows the order in InitializeSchemaTable, not the order of these declarations.
        /// </summary>
        public const string CN_ORDERREFERENZNUMMER = "Orderreferenznummer";
        public const string CN_ISIN = "ISIN";
        public const string CN_WERTPAPIERBEZEICHNUNG = "Wertpapierbezeichnung";
        public const string CN_MENGE = "Menge";
        public const string CN_MENGE_IST_ANZAHL = "MengeIstAnzahl";
        public const string CN_ABRECHNUNGSDATUM = "Abrechnungsdatum";
        public const string CN_HANDELSKURS = "Handelskurs";
        public const string CN_KAUF = "Kauf";
        public const string CN_BOERSENPLATZ = "Boersenplatz";
        public const string CN_DEPOTNUMMER = "Depotnummer";
        public const string CN_KURSWERT = "Kurswert";
        public const string CN_GEBUEHREN = "Gebuehren";
        public const string CN_DEVISENKURS = "Devisenkurs";
        public const string CN_HANDELSWAEHRUNG = "Handelswaehrung";
        public const string CN_STORNO = "Storno";
        public const string CN_KOPIE = "Kopie";


        /// <summary>
        /// Two-column table (ColumnName, DataType) whose row index is the column ordinal used by
        /// GetOrdinal, GetName, GetDataTypeName and the row indexers.
        /// </summary>
        private DataTable _schemaTable;
        /// <summary>
        /// Speichert das SchemaTable bezogen auf die zu liesende Datei. >
        /// Wird der SwiftDataReader zu verschiedenen Dateien verwendet müsste es auch immer wider neu erzeugt werden.
        /// </summary>
        private DataTable SchemaTable {
            get { return _schemaTable; }
            set { _schemaTable = value; }
        }

        /// <summary>
        /// Set once in the constructor and nulled by Close; IsClosed tests it, and Read
        /// dereferences it, so Read must not run after Close.
        /// </summary>
        private StreamReader _swiftReader;
        private StreamReader SwiftReader {
            get {
                return _swiftReader;
            }
        }

        /// <summary>
        /// Shared cursor of the parser holding the line being dispatched. Setters read it through
        /// the regex helpers, SetIsinAndDescription advances it, and after a record it keeps the
        /// next :16R:GENL line so the next Read processes that line first.
        /// </summary>
        private string _currentLine;
        private string CurrentLine {
            get {
                return _currentLine;
            }
            set {
                _currentLine = value;
            }
        }

        private Sections515 _currentSection;
        /// <summary>
        /// Der zurzeit aktive Abschnitt in der Datei. Der Wert wird abhängig vom zurzeit ausgelesenen SWIFT-Tag gesetzt.
        /// </summary>
        private Sections515 CurrentSection {
            get { return _currentSection; }
            set { _currentSection = value; }
        }

        /// <summary>
        /// One slot per schema column; Read clears it and InitializeCurrentRow refills it with
        /// nulls before values are written by ordinal.
        /// </summary>
        private IList<object> _currentRow = new List<object>();
        /// <summary>
        /// Enthält die zuletzt gefüllte Datenzeile. Entspricht im Datenbankkontext der aktuellen Row.
        /// </summary>
        private IList<object> CurrentRow {
            get { return _currentRow; }
        }

        /// <summary>
        /// Replaced with a new dictionary at the start of each ReadPages, so no value carries over
        /// between records. A key may hold null, as a zero settlement date does; SetCurrentRow
        /// turns both such a key and a missing key into null.
        /// </summary>
        private Dictionary<string, object> _currentData = new Dictionary<string, object>();
        /// <summary>
        /// Ein Dictionary mit alle Daten aus einem Datensatz.
        /// </summary>
        private Dictionary<string, object> CurrentData {
            get {
                return _currentData;
            }
            set {
                _currentData = value;
            }
        }


        /// <summary>
        /// Set true only when a GENL block closes, and never reset. Before that, a :16R:GENL line
        /// does not end the record; afterwards every such line does.
        /// </summary>
        private bool _stopOnNextHeader;
        /// <summary>
        /// Soll der StreamReader beim nächsten Abschnitt anhalten. Der Einlesevorgang wird durch die NextResult()-Methode wieder aufgenommen.
        /// </summary>
        private bool StopOnNextHeader {
            get { return _stopOnNextHeader; }
            set { _stopOnNextHeader = value; }
        }

        /// <summary>
        /// Erzeugt einen neuen Reader. Öffnet den Stream.
        /// </summary>
        /// <param name="stream">Der Datenstream aus dem Gelesen werden soll.</param>
        public SwiftDataReader515(Stream stream) {
            // The schema is built at once so GetOrdinal and GetFieldType work before the first
            // Read; no line is read until Read is called.
            _swiftReader = new StreamReader(stream);
            InitializeSchemaTable();
        }

        /// <summary>
        /// Erzeugt die Leere CurrentRow entsprechend der Schematable.
        /// </summary>
        private void InitializeCurrentRow() {
            // The nulls are needed because the list indexer only replaces existing elements;
            // FieldCount then equals the schema's 16 columns.
            CurrentRow.Clear();
            for (int i = 0; i < SchemaTable.Rows.Count; i++)
                CurrentRow.Add(null);
        }

        /// <summary>
        /// Trägt den Value an die Position des Columnnamen in die CurrentRow ein.
        /// </summary>
        private void AddValueToCurrentRow(string columnName, object value) {
            // An unknown column name gives ordinal -1, and the list indexer then throws
            // ArgumentOutOfRangeException.
            CurrentRow[GetOrdinal(columnName)] = value;
        }

        private void InitializeSchemaTable() {
            // Builds the schema from two parallel lists that must stay the same length and order;
            // each pair becomes one schema row whose position is the ordinal, so
            // Orderreferenznummer is 0 and Kauf is 6.
            DataTable table = new DataTable();
            DataColumn columnNameColumn = new DataColumn("ColumnName", typeof(string));
            table.Columns.Add(columnNameColumn);
            DataColumn dataTypeColumn = new DataColumn("DataType", typeof(Type));
            table.Columns.Add(dataTypeColumn);
            List<string> columnNames = new List<string>();
            List<Type> dataTypes = new List<Type>();

            columnNames.Add(CN_ORDERREFERENZNUMMER);
            dataTypes.Add(typeof(string));
            columnNames.Add(CN_ISIN);
            dataTypes.Add(typeof(string));
            columnNames.Add(CN_WERTPAPIERBEZEICHNUNG);
            dataTypes.Add(typeof(string));
            columnNames.Add(CN_ABRECHNUNGSDATUM);
            dataTypes.Add(typeof(DateTime));
            columnNames.Add(CN_BOERSENPLATZ);
            dataTypes.Add(typeof(string));
            columnNames.Add(CN_DEPOTNUMMER);
            dataTypes.Add(typeof(string));
            columnNames.Add(CN_KAUF);
            // The Kauf column holds a Transartionsarten515 value, not a bool.
            dataTypes.Add(typeof(Transartionsarten515));
            columnNames.Add(CN_DEVISENKURS);
            dataTypes.Add(typeof(decimal));
            columnNames.Add(CN_GEBUEHREN);
            dataTypes.Add(typeof(decimal));
            columnNames.Add(CN_HANDELSKURS);
            dataTypes.Add(typeof(decimal));
            columnNames.Add(CN_HANDELSWAEHRUNG);
            dataTypes.Add(typeof(string));
            columnNames.Add(CN_KURSWERT);
            dataTypes.Add(typeof(decimal));
            columnNames.Add(CN_MENGE);
            dataTypes.Add(typeof(decimal));
            columnNames.Add(CN_MENGE_IST_ANZAHL);
            dataTypes.Add(typeof(bool));
            columnNames.Add(CN_STORNO);
            dataTypes.Add(typeof(bool));
            columnNames.Add(CN_KOPIE);
            dataTypes.Add(typeof(bool));

            for (int i = 0; i < columnNames.Count; i++) {
                DataRow schemaRow = table.NewRow();
                schemaRow["ColumnName"] = columnNames[i];
                schemaRow["DataType"] = dataTypes[i];
                table.Rows.Add(schemaRow);
            }

            SchemaTable = table;
        }


        /// <summary>
        /// Liest alle vorhandenen Daten des Datenstreams in ein Datenstruktur ein. Ermöglicht in Zukunft das Mergen von 2. Posten.
        /// </summary>
        private bool ReadPages() {
            // Returns false only when the stream is already at its end; otherwise it returns true,
            // even if no tag of the record matched and every column stays null.
            if (SwiftReader.EndOfStream) {
                return false;
            }

            // On the first call CurrentLine is still null, so the first line is read here; on
            // later calls it holds the :16R:GENL line that ended the previous record, which must
            // not be skipped.
            if (String.IsNullOrEmpty(CurrentLine)) {
                NextLine();
            }
            CurrentData = new Dictionary<string, object>();

            // Die Werte lassen sich in der Regel mit RegEx auswerten.
            // Zusätzliche Werteformatierungen sind evlt. nachträglich vorzunehmen.          
            while (true) {
                // Lines of four characters or fewer carry no full tag, and this check keeps
                // Substring(0, 5) from throwing on them.
                if (CurrentLine.Length > 4) {
                    //Ab hier Test nach spezifischen Tags.
                    switch (CurrentLine.Substring(0, 5)) {
                        // Tags not listed fall through without effect, and the section test inside
                        // each setter decides whether a listed tag counts.
                        case ":16R:": SetCurrentSection(true); break;
                        case ":16S:": SetCurrentSection(false); break;
                        case ":97A:": SetDepotNummer(); break;
                        case ":19A:": SetWert(); break;
                        case ":92B:": SetDevisenkurs(); break;
                        case ":90A:": case ":90B:": SetKurs(); break;
                        case ":98A:": SetDatum(); break;
                        case ":35B:": SetIsinAndDescription(); break;
                        case ":22H:": SetBuyFlag(); break;
                        case ":20C:": SetOrderRefNr(); break;
                        case ":36B:": SetQuantity(); break;
                        case ":94B:": SetTradePlace(); break;
                        case ":23G:": SetStornoAndKopie(); break;
                    }
                }

                // End of stream is tested after dispatch, so the last line is still processed
                // before the loop ends.
                if (SwiftReader.EndOfStream) {
                    break;
                }

                NextLine();
                // Breaking here leaves the new header in CurrentLine, so it is dispatched as the
                // first line of the next record rather than this one.
                if (IsStartSectionA() && StopOnNextHeader) {
                    break;
                }
            }

            // The row is filled once per record, after every line of it has been dispatched.
            SetCurrentRow();

            return true;
        }

        private void SetStornoAndKopie() {
            // Example: :23G:CANC/COPY sets Storno true and Kopie true; :23G:NEWM sets Storno
            // false. Any other first code leaves Storno unset, which becomes null in the row.
            if (CurrentSection == Sections515.A) {
                // Abbruch
                object part = GetValueByRegEx(@":23G:([\w]{4})/?\s*([\w]{4})?\s*$", typeof(string));
                if (!string.IsNullOrEmpty(part as string)) {
                    if (part as string == "CANC") {
                        CurrentData[CN_STORNO] = true;
                    }
                    else if (part as string == "NEWM") {
                        CurrentData[CN_STORNO] = false;
                    }
                }
                //KopieFlag
                part = GetValueByRegExInclEmpty(@":23G:[\w]{4}/?\s*([\w]{4})?\s*$", typeof(string));
                if (part != null) {
                    if (part as string == "COPY" || part as string == "DUPL" || part as string == "CODU") {
                        CurrentData[CN_KOPIE] = true;
                    }
                    else {
                        CurrentData[CN_KOPIE] = false;
                    }
                }
            }
        }

        private void SetTradePlace() {
            // Takes the word after EXCH/X: for :94B::TRAD//EXCH/XABC it stores ABC. Another
            // qualifier or place format leaves the column unset.
            if (CurrentSection == Sections515.C) {
                string cBoerse = (string)GetValueByRegEx(@":94B::TRAD//EXCH/X([\w]+)", GetFieldType(CN_BOERSENPLATZ));
                if (!string.IsNullOrEmpty(cBoerse)) {
                    CurrentData[CN_BOERSENPLATZ] = cBoerse;
                }
            }
        }

        private void SetQuantity() {
            if (CurrentSection == Sections515.C) {
                //Prüft ob die Menge in Summe angegeben wurde
                string STU = (string)GetValueByRegEx(@":36B::CONF//([\w]{4})/\s*[\d,\,]+", typeof(string));
                if (!string.IsNullOrEmpty(STU)) {
                    CurrentData[CN_MENGE_IST_ANZAHL] = (STU == "UNIT");
                }
                //Liest die Menge in jedem fall
                object Menge = GetValueByRegEx(@":36B::CONF//[\w]{4}/\s*([\d,\,]+)", GetFieldType(CN_MENGE));
                if (Menge != null) {
                    CurrentData[CN_MENGE] = Menge;
                }
            }
        }

        private void SetBuyFlag() {
            if (CurrentSection == Sections515.C) {
                string buyCode = (string)GetValueByRegEx(@":22H::BUSE//([\w]{4})", typeof(string));
                if (buyCode == "BUYI") {
                    CurrentData[CN_KAUF] = Transartionsarten515.Kauf;
                }
                else if (buyCode == "SELL") {
                    CurrentData[CN_KAUF] = Transartionsarten515.Verkauf;
                }
                else if (buyCode == "SUBS") {
                    CurrentData[CN_KAUF] = Transartionsarten515.Zeichnung;
                }
            }
        }

        private void SetDatum() {
            // Reads the eight digits after SETT// as yyyyMMdd. 00010101 is stored as an explicit
            // null instead of being parsed, and ParseExact throws FormatException for digits that
            // form no valid date, such as a month of 13.
            if (CurrentSection == Sections515.C) {
                DateTime? abrechnungsdatum = null;
                string part = (string)GetValueByRegEx(@":98A::SETT//([\d]{8})", typeof(string));
                if (!string.IsNullOrEmpty(part)) {
                    if (part != "00010101") {
                        abrechnungsdatum = DateTime.ParseExact(part, "yyyyMMdd", null);
                    }
                    CurrentData[CN_ABRECHNUNGSDATUM] = abrechnungsdatum;
                }
            }
        }

        /// <summary>
        /// Only amounts in section D3 that are given in EUR match. An amount in another currency
        /// leaves the value null and is skipped.
        /// </summary>
        private void SetWert() {
            if (CurrentSection == Sections515.D3) {
                // Captures the four-letter qualifier; DEAL goes to Kurswert and SETT to Gebuehren,
                // while other qualifiers are read but dropped.
                string wertCode = (string)GetValueByRegEx(":19A::([\\w]{4})//\\s*N?\\s*EUR\\s*[\\d,\\,]+", typeof(string));
                // A leading "N" before the currency marks a negative amount. For example,
                // ":19A::DEAL//NEUR100,5" stores -100.5, the sign factor -1 times the converted
                // amount.
                int faktor = (string)GetValueByRegEx(":19A::[\\w]{4}//\\s*(N?)\\s*EUR\\s*[\\d,\\,]+", typeof(string)) == "N" ? -1 : 1;
                decimal? wert = faktor * (decimal?)GetValueByRegEx(":19A::[\\w]{4}//\\s*N?\\s*EUR\\s*([\\d,\\,]+)", typeof(decimal));
                // A later line with the same qualifier overwrites the earlier value, since the
                // dictionary keeps only the last one.
                if (wertCode == "DEAL") {                   //Auf Wert Wertpapiere
                    CurrentData[CN_KURSWERT] = wert;
                }
                else if (wertCode == "SETT") {              //Netto
                    CurrentData[CN_GEBUEHREN] = wert;
                }
            }
        }

        private void SetDevisenkurs() {
            if (CurrentSection == Sections515.D3) {
                // Matches only rates quoted with EUR first: :92B::EXCH//EUR/USD/1,0850 stores USD
                // as Handelswaehrung and passes 1,0850 to the decimal conversion for Devisenkurs.
                object part = GetValueByRegEx(@":92B::EXCH//EUR/([\w]{3})/\s*[\d,\,]+", GetFieldType(CN_HANDELSWAEHRUNG));
                if (part != null) {
                    CurrentData[CN_HANDELSWAEHRUNG] = part;
                }

                part = GetValueByRegEx(@":92B::EXCH//EUR/[\w]{3}/\s*([\d,\,]+)", GetFieldType(CN_DEVISENKURS));
                if (part != null) {
                    CurrentData[CN_DEVISENKURS] = part;
                }
            }
        }

        private void SetOrderRefNr() {
            if (CurrentSection == Sections515.A) {
                // The class takes letters, digits, underscores and commas after SEME//, and the
                // capture stops at the first other character, such as a slash or space.
                object part = GetValueByRegEx(@":20C::SEME//([\w,\d]+)", GetFieldType(CN_ORDERREFERENZNUMMER));
                if (part != null) {
                    CurrentData[CN_ORDERREFERENZNUMMER] = part;
                }
            }
        }

        private void SetKurs() {
            if (CurrentSection == Sections515.C) {
                // Accepts any four-letter price code after DEAL// and up to three capital letters
                // before the number; :90B::DEAL//ACTU/EUR12,5 passes 12,5 to the conversion and
                // drops the price code.
                object part = GetValueByRegEx(@":90[A,B]::DEAL//[\w]{4}/[A-Z]{0,3}\s*([\d,\,]+)", GetFieldType(CN_HANDELSKURS));
                if (part != null) {
                    CurrentData[CN_HANDELSKURS] = part;
                }
            }
        }

        private void SetIsinAndDescription() {
            if (CurrentSection == Sections515.C) {
                // Needs ISIN and one whitespace after :35B:, and the description is expected on
                // the very next line.
                object part = GetValueByRegEx(@":35B:ISIN\s([\w]+)", GetFieldType(CN_ISIN));
                if (part != null) {
                    CurrentData[CN_ISIN] = part;
                    //unter :35B: steht in der nächsten Zeile das Wertpapier.
                    NextLine();
                    // A line starting with ':' means the description is missing, and the exception
                    // ends the whole Read call.
                    if (!CurrentLine.StartsWith(":")) {
                        CurrentData[CN_WERTPAPIERBEZEICHNUNG] = CurrentLine;
                    }
                    else {
                        // eigentlich muss an der Stelle gar kein Fehler geworfen werden. Sinnlos, da die Datei nicht korrekt ist.
                        throw new Exception("Unerwartetes Tag! Es wurde eine Zeile ohne SwiftTag erwertet!");
                    }
                }
            }
        }

        private void SetDepotNummer() {
            if (CurrentSection == Sections515.C1) {
                // Takes the third slash-separated part after SAFE// and needs at least four
                // slashes after it: :97A::SAFE//a/b/123/c/d stores 123.
                object part = GetValueByRegEx(@":97A::SAFE//.*?/.*?/([\w]+)/.*?/.*?", GetFieldType(CN_DEPOTNUMMER));
                if (part != null) {
                    CurrentData[CN_DEPOTNUMMER] = part;
                }
            }
        }

        private object GetValueByRegEx(string regEx, Type type) {
            // Builds a new Regex on every call and returns the first group converted by
            // DataConverter.ChangeType, or null when the line does not match or the group is
            // empty; callers treat null as absent and leave the column unset.
            Regex regXEx = new Regex(regEx);
            Match match = regXEx.Match(CurrentLine);
            object o = null;
            if (match.Success && match.Groups.Count > 1 && !string.IsNullOrEmpty(match.Groups[1].Value)) {
                o = DataConverter.ChangeType(match.Groups[1].Value, type);
            }
            return o;
        }

        private object GetValueByRegExInclEmpty(string regEx, Type type) {
            Regex regXEx = new Regex(regEx);
            Match match = regXEx.Match(CurrentLine);
            object o = null;
            // Group.Value is never null, since an unmatched optional group gives an empty string,
            // so this test passes whenever the pattern matches.
            if (match.Success && match.Groups.Count > 1 && match.Groups[1].Value != null) {
                o = DataConverter.ChangeType(match.Groups[1].Value, type);
            }
            return o;
        }

        private void SetCurrentSection(bool open) {
            // Block names are found with Contains and tested in this order, so the first listed
            // name found anywhere in the line wins. A line naming another block leaves the section
            // unchanged, so values inside such a block count for the enclosing section.
            if (CurrentLine.Contains("CONFPRTY")) {
                // Closing CONFPRTY returns to C and closing AMT returns to D, treating those
                // blocks as nested in C and D.
                if (open) {
                    CurrentSection = Sections515.C1;
                }
                else {
                    CurrentSection = Sections515.C;
                }
            }
            else if (CurrentLine.Contains("AMT")) {
                if (open) {
                    CurrentSection = Sections515.D3;
                }
                else {
                    CurrentSection = Sections515.D;
                }
            }
            else if (CurrentLine.Contains("SETDET")) {
                if (open) {
                    CurrentSection = Sections515.D;
                }
                else {
                    CurrentSection = Sections515.None;
                }
            }
            else if (CurrentLine.Contains("GENL")) {
                if (open) {
                    CurrentSection = Sections515.A;
                }
                else {
                    // Closing GENL arms StopOnNextHeader, so the next :16R:GENL line ends the
                    // record in ReadPages.
                    CurrentSection = Sections515.None;
                    StopOnNextHeader = true;
                }
            }
            else if (CurrentLine.Contains("CONFDET")) {
                if (open) {
                    CurrentSection = Sections515.C;
                }
                else {
                    CurrentSection = Sections515.None;
                }
            }
        }


        private void SetCurrentRow() {
            // Each of the 16 schema columns is copied by name, and a missing key becomes null
            // rather than DBNull, which is why IsDBNull checks both.
            InitializeCurrentRow();
            //entnimmt die Werte aus dem aktuellen Key-Value-Array und speichert sie in der Datenzeile.
            CurrentRow[GetOrdinal(CN_ABRECHNUNGSDATUM)] = CurrentData.ContainsKey(CN_ABRECHNUNGSDATUM) ? CurrentData[CN_ABRECHNUNGSDATUM] : null;
            CurrentRow[GetOrdinal(CN_BOERSENPLATZ)] = CurrentData.ContainsKey(CN_BOERSENPLATZ) ? CurrentData[CN_BOERSENPLATZ] : null;
            CurrentRow[GetOrdinal(CN_DEPOTNUMMER)] = CurrentData.ContainsKey(CN_DEPOTNUMMER) ? CurrentData[CN_DEPOTNUMMER] : null;
            CurrentRow[GetOrdinal(CN_DEVISENKURS)] = CurrentData.ContainsKey(CN_DEVISENKURS) ? CurrentData[CN_DEVISENKURS] : null;
            CurrentRow[GetOrdinal(CN_GEBUEHREN)] = CurrentData.ContainsKey(CN_GEBUEHREN) ? CurrentData[CN_GEBUEHREN] : null;
            CurrentRow[GetOrdinal(CN_HANDELSKURS)] = CurrentData.ContainsKey(CN_HANDELSKURS) ? CurrentData[CN_HANDELSKURS] : null;
            CurrentRow[GetOrdinal(CN_HANDELSWAEHRUNG)] = CurrentData.ContainsKey(CN_HANDELSWAEHRUNG) ? CurrentData[CN_HANDELSWAEHRUNG] : null;
            CurrentRow[GetOrdinal(CN_ISIN)] = CurrentData.ContainsKey(CN_ISIN) ? CurrentData[CN_ISIN] : null;
            CurrentRow[GetOrdinal(CN_KAUF)] = CurrentData.ContainsKey(CN_KAUF) ? CurrentData[CN_KAUF] : null;
            CurrentRow[GetOrdinal(CN_KURSWERT)] = CurrentData.ContainsKey(CN_KURSWERT) ? CurrentData[CN_KURSWERT] : null;
            CurrentRow[GetOrdinal(CN_MENGE)] = CurrentData.ContainsKey(CN_MENGE) ? CurrentData[CN_MENGE] : null;
            CurrentRow[GetOrdinal(CN_MENGE_IST_ANZAHL)] = CurrentData.ContainsKey(CN_MENGE_IST_ANZAHL) ? CurrentData[CN_MENGE_IST_ANZAHL] : null;
            CurrentRow[GetOrdinal(CN_ORDERREFERENZNUMMER)] = CurrentData.ContainsKey(CN_ORDERREFERENZNUMMER) ? CurrentData[CN_ORDERREFERENZNUMMER] : null;
            CurrentRow[GetOrdinal(CN_WERTPAPIERBEZEICHNUNG)] = CurrentData.ContainsKey(CN_WERTPAPIERBEZEICHNUNG) ? CurrentData[CN_WERTPAPIERBEZEICHNUNG] : null;
            CurrentRow[GetOrdinal(CN_STORNO)] = CurrentData.ContainsKey(CN_STORNO) ? CurrentData[CN_STORNO] : null;
            CurrentRow[GetOrdinal(CN_KOPIE)] = CurrentData.ContainsKey(CN_KOPIE) ? CurrentData[CN_KOPIE] : null;
        }

        private bool IsStartSectionA() {
            // Only a :16R:GENL at the very start of the line marks a new record; this is a prefix
            // test, unlike the Contains test in SetCurrentSection.
            return CurrentLine.StartsWith(":16R:GENL");
        }

        private void NextLine() {
            // ReadLine returns null at the end of the stream, which is why ReadPages tests
            // EndOfStream before each call.
            CurrentLine = SwiftReader.ReadLine();
        }

        /// <summary>
        /// This resolves through the schema's type full name. An unknown column name yields -1 from
        /// GetOrdinal, and the schema lookup then throws.
        /// </summary>
        private Type GetFieldType(string s) {
            return Type.GetType(GetDataTypeName(GetOrdinal(s)));
        }
        #region IDataReader Member

        /// <summary>
        /// Schließt den Datenstream
        /// </summary>
        public void Close() {
            // Closing the StreamReader also closes the stream given to the constructor; a second
            // Close does nothing because the field is then null.
            if (SwiftReader != null)
                SwiftReader.Close();
            _swiftReader = null;
        }

        public int Depth {
            // Returns the field count of the current row: 0 before the first Read, 16 once a
            // record has been read.
            get { return CurrentRow.Count; }
        }

        public DataTable GetSchemaTable() {
            return SchemaTable;
        }

        public bool IsClosed {
            get { return SwiftReader == null; }
        }

        public bool NextResult() {
            // Moves to the next record exactly as Read does, not to a separate result set.
            return Read();
        }

        public bool Read() {
            // At end of stream the previous row stays in place and false is returned.
            if (!SwiftReader.EndOfStream) {
                CurrentRow.Clear();
                return ReadPages();
            }

            return false;
        }

        public int RecordsAffected {
            get { return 0; }
        }

        public void Dispose() {
            Close();
        }

        #endregion

        #region IDataRecord Member

        public int FieldCount {
            get { return CurrentRow.Count; }
        }

        /// <summary>
        /// Convert returns the type's default for a null field, so a missing Storno reads as false
        /// and a missing Kurswert as 0 through GetDecimal; IsDBNull tells these apart.
        /// </summary>
        public bool GetBoolean(int i) {
            return Convert.ToBoolean(this[i]);
        }

        public byte GetByte(int i) {
            return Convert.ToByte(this[i]);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) {
            // this function is too dependend on other implementation details within the reader
            throw new Exception("The method or operation is not implemented.");
        }

        public char GetChar(int i) {
            return Convert.ToChar(this[i]);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) {
            // this function is too dependend on other implementation details within the reader
            throw new Exception("The method or operation is not implemented.");
        }

        public IDataReader GetData(int i) {
            // the fields are not DB-relevant in this case
            return null;
        }

        public string GetDataTypeName(int i) {
            // An index past the schema falls back to System.String, but a negative index such as
            // -1 from GetOrdinal makes the row lookup throw.
            if (i < SchemaTable.Rows.Count)
                return ((Type)SchemaTable.Rows[i]["DataType"]).FullName;

            return typeof(string).FullName;
        }

        public DateTime GetDateTime(int i) {
            return Convert.ToDateTime(this[i]);
        }

        public decimal GetDecimal(int i) {
            return Convert.ToDecimal(this[i]);
        }

        public double GetDouble(int i) {
            return Convert.ToDouble(this[i]);
        }

        public Type GetFieldType(int i) {
            return Type.GetType(GetDataTypeName(i));
        }

        public float GetFloat(int i) {
            return Convert.ToSingle(this[i]);
        }

        public Guid GetGuid(int i) {
            return new Guid(this[i].ToString());
        }

        public short GetInt16(int i) {
            return Convert.ToInt16(this[i]);
        }

        public int GetInt32(int i) {
            return Convert.ToInt32(this[i]);
        }

        public long GetInt64(int i) {
            return Convert.ToInt64(this[i]);
        }

        public string GetName(int i) {
            // Unlike GetDataTypeName, an index outside the schema throws here.
            return (string)SchemaTable.Rows[i]["ColumnName"];
        }

        public int GetOrdinal(string name) {
            // Linear, case-sensitive search, so GetOrdinal("kauf") returns -1 instead of throwing;
            // passing that result to the row indexers throws ArgumentOutOfRangeException.
            for (int i = 0; i < SchemaTable.Rows.Count; i++) {
                if (((string)SchemaTable.Rows[i]["ColumnName"]).Equals(name))
                    return i;
            }

            return -1;
        }

        public string GetString(int i) {
            // Missing fields give null, and others use ToString, so the Kauf column reads as an
            // enum name such as Verkauf and a date as text in the current culture.
            if (this[i] == null)
                return null;

            return this[i].ToString();
        }

        public object GetValue(int i) {
            return this[i];
        }

        public int GetValues(object[] values) {
            // A null array returns the field count without copying; otherwise the shorter of the
            // two lengths is copied and returned.
            if (values == null)
                return CurrentRow.Count;
            int count = Math.Min(values.Length, CurrentRow.Count);
            for (int i = 0; i < count; i++)
                values[i] = CurrentRow[i];
            return count;
        }

        public bool IsDBNull(int i) {
            // Missing values are kept as null in CurrentRow, so both null and DBNull count as a
            // database null.
            return this[i] == null || this[i] == DBNull.Value;
        }

        public object this[string name] {
            get {
                // An unknown name gives ordinal -1, which the list indexer rejects with
                // ArgumentOutOfRangeException.
                return CurrentRow[GetOrdinal(name)];
            }
        }

        public object this[int i] {
            get {
                return CurrentRow[i];
            }
        }

        #endregion
    }

}
