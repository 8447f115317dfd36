using System;

namespace JalnoRex
{
    /// <summary>
    /// Wraps an Outlook appointment in a Redemption SafeAppointmentItem and keeps the sync ID and
    /// change stamps in its user properties.
    /// </summary>
    internal class OutlookTerminCom : OutlookItem
    {
        /// <summary>
        /// Flag für die nächste Erinnerung
        /// </summary>
        const Int32 FLAGDUEBY = unchecked((Int32)0x80190040);

        private Redemption.SafeAppointmentItem FRedemptionTermin;
        private Redemption.SafeAppointmentItem RedemptionTermin
        {
            get { return this.FRedemptionTermin; }
        }
        private Sync.Outlook9.Interop.AppointmentItem OlTermin
        {
            // Null when the wrapped item is not an AppointmentItem.
            get { return RedemptionTermin.Item as Sync.Outlook9.Interop.AppointmentItem; }
        }

        /// <summary>
        /// eindeutige ID
        /// </summary>
        public Guid ID
        {
            get
            {
                // A missing or empty property means the item was never synchronised and gives
                // Guid.Empty. Any other text must be a GUID, otherwise the Guid constructor throws
                // FormatException.
                string ID = (string)GetGuidProperty(OlTermin.UserProperties).Value;
                if (String.IsNullOrEmpty(ID))
                {
                    return Guid.Empty;
                }
                return new Guid((string)GetGuidProperty(OlTermin.UserProperties).Value);
            }
            set { GetGuidProperty(OlTermin.UserProperties).Value = value.ToString(); }
        }
        /// <summary>
        /// das letzte Bearbeitungsdatum aus Quavilio
        /// </summary>
        public DateTime QuavilioGeaendertAm
        {
            get
            {
                string Zeit = (string)GetQuavilioModifiedProperty(OlTermin.UserProperties).Value;
                // A missing stamp becomes 0 ticks, i.e. DateTime.MinValue in UTC.
                if (String.IsNullOrEmpty(Zeit)) { Zeit = "0"; }
                return new DateTime(Convert.ToInt64(Zeit), DateTimeKind.Utc);
            }
            // Stored as UTC ticks so the value does not depend on the local time zone; a local
            // time is converted first.
            set { GetQuavilioModifiedProperty(OlTermin.UserProperties).Value = value.ToUniversalTime().Ticks; }
        }
        /// <summary>
        /// das letzte Bearbeitungsdatum in Outlook
        /// </summary>
        private DateTime QuavilioOutlookGeaendertAm
        {
            get
            {
                string Zeit = (string)GetOutlookModifiedProperty(OlTermin.UserProperties).Value;
                if (String.IsNullOrEmpty(Zeit)) { Zeit = "0"; }
                return new DateTime(Convert.ToInt64(Zeit), DateTimeKind.Utc);
            }
            set { GetOutlookModifiedProperty(OlTermin.UserProperties).Value = value.ToUniversalTime().Ticks; }
        }
        /// <summary>
        /// Frage, ob ein Termin nach der letzten Synchronisation verändert wurde.
        /// Ist die Differenz kleiner 20 Sekunden, so wird der Termin als nicht verändert erkennt.
        /// </summary>
        public bool InOutlookVeraendert
        {
            get
            {
                // Both sides are UTC. The tolerance covers the gap between the stamp written in
                // Save and the modification time Outlook sets while saving. Example: stamp
                // 10:00:00 and modification 10:00:05 count as unchanged; 10:00:25 counts as
                // changed. An item without a stamp counts as changed.
                TimeSpan Differenz = GeaendertAm - QuavilioOutlookGeaendertAm;
                return (Differenz.Duration().TotalMilliseconds > 20000);
            }
        }

        /// <summary>
        /// das aktuelle Bearbeitungsdatum im Outlook
        /// </summary>
        public DateTime GeaendertAm { get { return OlTermin.LastModificationTime.ToUniversalTime(); } }

        /// <summary>
        /// Beginndatum
        /// </summary>
        public DateTime Beginn
        {
            get { return OlTermin.Start; }
            set { OlTermin.Start = value; }
        }
        /// <summary>
        /// Endedatum
        /// </summary>
        public DateTime Ende
        {
            get { return OlTermin.End; }
            set { OlTermin.End = value; }
        }
        /// <summary>
        /// Ganztagestermin oder nicht
        /// </summary>
        public bool Ganztaegig
        {
            get { return OlTermin.AllDayEvent; }
            set { OlTermin.AllDayEvent = value; }
        }
        /// <summary>
        /// der Betreff des Termins
        /// </summary>
        public string Betreff
        {
            get { return OlTermin.Subject; }
            set { OlTermin.Subject = value; }
        }
        /// <summary>
        /// der Ort des Termins
        /// </summary>
        public string Ort
        {
            get { return OlTermin.Location; }
            set { OlTermin.Location = value; }
        }
        /// <summary>
        /// die ausführliche Beschreibung des Termins
        /// </summary>
        public string Beschreibung
        {
            get { return RedemptionTermin.Body; }
            set { RedemptionTermin.Body = value; }
        }
        /// <summary>
        /// Flag, ob der Termin eine Erinnerung hat, oder nicht
        /// </summary>
        public bool KeineErinnerung
        {
            get { return !OlTermin.ReminderSet; }
            set { OlTermin.ReminderSet = !value; }
        }
        /// <summary>
        /// Minuten vor Terminbeginn, welche für die Erinnerung eingestellt werden sollen
        /// </summary>
        public Int32 Erinnerung
        {
            // Returned as a negative number: 15 minutes before start reads as -15.
            get { return -OlTermin.ReminderMinutesBeforeStart; }
            // Positive values are clamped to 0, e.g. -15 sets 15 minutes before start and 10 sets
            // 0.
            set { OlTermin.ReminderMinutesBeforeStart = (value > 0) ? 0 : -value; }
        }
        /// <summary>
        /// Minuten NACH Terminbeginn, zu der die Erinnerung ausgelöst wird
        /// </summary>
        public Int32? ErinnerungPlus
        {
            get
            {
                if (NaechsteErinnerung == null)
                {
                    return null;
                }
                // Shortcut for a reminder exactly at start.
                if (NaechsteErinnerung.Value.Equals(Beginn))
                {
                    return 0;
                }
                TimeSpan Differenz = NaechsteErinnerung.Value.Subtract(Beginn);
                try
                {
                    // Convert.ToInt32 rounds to the nearest minute, halves to even, so 90.5
                    // minutes gives 90. Out-of-range spans are clamped to the Int32 limits.
                    return Convert.ToInt32(Differenz.TotalMinutes);
                }
                catch (OverflowException)
                {
                    return Convert.ToInt32(Math.Max(Math.Min(Int32.MaxValue, Differenz.TotalMinutes), Int32.MinValue));
                }
            }
            set
            {
                if (value.HasValue)
                {
                    // Relative to the current Beginn, so Beginn must be set before this value, as
                    // DatenZuweisen does.
                    NaechsteErinnerung = Beginn.AddMinutes(value.Value);
                }
                else
                {
                    NaechsteErinnerung = null;
                }
            }
        }

        /**
         * Für den Outlook-Termin soll die nächste Erinnerung verschoben werden.
         * Zu diesem Zweck wird in diesem Eigenschaft der entsprechende Zeitpunkt gesetzt,
         * bzw. abgefragt.
         **/
        private DateTime? NaechsteErinnerung
        {
            get
            {
                // Read and written through Redemption's Fields by the tag FLAGDUEBY. An absent
                // value means there is no next reminder.
                object Valeur = RedemptionTermin.Fields[FLAGDUEBY];
                if (Valeur == null) { return null; }
                // Stored in UTC and returned as local time so it can be compared with Beginn.
                return ((DateTime)Valeur).ToLocalTime();
            }
            set
            {
                DateTime? Puffer = null;
                if (value.HasValue)
                {
                    Puffer = value.Value.ToUniversalTime();
                }
                // Null clears the field.
                RedemptionTermin.Fields[FLAGDUEBY] = Puffer;
            }
        }

        /// <summary>
        /// liefert zurück, ob der Termin im Outlook als privat gekennzeichnet ist.
        /// Wenn ja, dann darf er nicht nach Quavilio synchronisiert werden.
        /// </summary>
        public bool Privat
        {
            // Only olPrivate counts; other sensitivity levels are not treated as private.
            get { return OlTermin.Sensitivity == Sync.Outlook9.Interop.OlSensitivity.olPrivate; }
        }
        /// <summary>
        /// liefert zurück, ob der Termin ein Serientermin ist. In diesem Fall gibt es einen speziellen
        /// Parameter bzgl. der Erinnerung
        /// </summary>
        public bool SerienTermin
        {
            get { return OlTermin.IsRecurring; }
        }


        public OutlookTerminCom(Sync.Outlook9.Interop.AppointmentItem ATermin)
        {
            if (ATermin == null)
            {
                throw new ArgumentNullException("Termin");
            }
            FRedemptionTermin = RedemptionLoader.new_SafeAppointmentItem();
            FRedemptionTermin.Item = ATermin;
        }

        /**
         * Die Daten aus dem übergebenen Termin werden in den durch Redemption verwalteten Termin übertragen
         * 
         * @param ATermin Termin, der gemerget werden soll
         **/
        public void DatenZuweisen(OutlookTermin ATermin)
        {
            // A null source is ignored and nothing is changed.
            if (ATermin == null)
            {
                return;
            }
            ID = ATermin.ID;
            QuavilioGeaendertAm = ATermin.QuavilioGeaendertAm;

            // Save overwrites this stamp with the current time, so the copied value lasts only
            // until then.
            QuavilioOutlookGeaendertAm = ATermin.QuavilioOutlookGeaendertAm;

            // Beginn must come before ErinnerungPlus, which is computed from it. Privat,
            // GeaendertAm and InOutlookVeraendert are not copied because they are read-only here.
            Beginn = ATermin.Beginn;
            Ende = ATermin.Ende;
            Ganztaegig = ATermin.Ganztaegig;

            Betreff = ATermin.Betreff;
            Ort = ATermin.Ort;
            Beschreibung = ATermin.Beschreibung;

            KeineErinnerung = ATermin.KeineErinnerung;
            Erinnerung = ATermin.Erinnerung;
            ErinnerungPlus = ATermin.ErinnerungPlus;
        }

        /// <summary>
        /// Liefert die Outlook-Kopie für dei Verarbeitung des Meldungs-Codes zurück
        /// </summary>
        /// <returns>Outlook-Kopie für die Verarbeitung des Meldungs-Codes</returns>
        public OutlookTermin ToOutlookTermin()
        {
            // The snapshot is keyed by EntryID. InOutlookVeraendert is evaluated here, at the time
            // of the copy.
            OutlookTermin Puffer = new OutlookTermin(OlTermin.EntryID);
            Puffer.ID = ID;
            Puffer.QuavilioGeaendertAm = QuavilioGeaendertAm;

            Puffer.QuavilioOutlookGeaendertAm = QuavilioOutlookGeaendertAm;
            Puffer.InOutlookVeraendert = InOutlookVeraendert;

            Puffer.GeaendertAm = GeaendertAm;

            Puffer.Beginn = Beginn;
            Puffer.Ende = Ende;
            Puffer.Ganztaegig = Ganztaegig;

            Puffer.Betreff = Betreff;
            Puffer.Ort = Ort;
            Puffer.Beschreibung = Beschreibung;

            Puffer.KeineErinnerung = KeineErinnerung;
            Puffer.Erinnerung = Erinnerung;
            Puffer.ErinnerungPlus = ErinnerungPlus;

            Puffer.Privat = Privat;
            return Puffer;
        }

        /// <summary>
        /// Der gesamte Termin wird im Outlook gespeichert
        /// </summary>
        public void Save()
        {
            // Skipped when the wrapped item is not an appointment.
            if (OlTermin != null)
            {
                // Written before the item save so the stamp is stored in the same save. Outlook
                // then sets LastModificationTime just after it, which stays within the 20 second
                // tolerance of InOutlookVeraendert.
                QuavilioOutlookGeaendertAm = DateTime.Now;
                OlTermin.Save();
            }
        }

        /// <summary>
        /// Der gesamte Termin wird aus dem Outlook gelöscht
        /// </summary>
        public void Delete()
        {
            OlTermin.Delete();
        }
    }
}
