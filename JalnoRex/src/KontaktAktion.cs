/*
 * Pairs an Outlook contact with a server contact and the sync action chosen for them.
 * StandardAktion is fixed when the pair is built, while Aktion starts with the same value and can
 * be changed afterwards, so the two can be compared to see whether the default was overridden.
 * KontaktBenutzerdefiniert is empty until something sets it.
 */
using JalnoRex.QuavilioSyncService;

namespace JalnoRex
{
    class KontaktAktion
    {
        private OutlookKontakt FKontaktOutlook;
        public OutlookKontakt KontaktOutlook
        {
            get { return FKontaktOutlook; }
        }
        private Kontakt FKontaktQuavilio;
        public Kontakt KontaktQuavilio
        {
            get { return FKontaktQuavilio; }
        }
        private Kontakt FKontaktBenutzerdefiniert;
        public Kontakt KontaktBenutzerdefiniert
        {
            get { return FKontaktBenutzerdefiniert; }
            set { FKontaktBenutzerdefiniert = value; }
        }
        private SyncAktion FStandardAktion = SyncAktion.Keine;
        public SyncAktion StandardAktion
        {
            get { return FStandardAktion; }
        }
        private SyncAktion FAktion = SyncAktion.Keine;
        public SyncAktion Aktion
        {
            get { return FAktion; }
            set { FAktion = value; }
        }

        public KontaktAktion(OutlookKontakt AKontaktOutlook, Kontakt AKontaktQuavilio, SyncAktion AStandardAktion)
        {
            FKontaktOutlook = AKontaktOutlook;
            FKontaktQuavilio = AKontaktQuavilio;
            FStandardAktion = AStandardAktion;
            // Aktion starts equal to the default, so an untouched pair carries out StandardAktion.
            Aktion = AStandardAktion;
        }
    }
}
