using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Quavilio.Data
{
    [Serializable]
    public sealed class SwiftSettings
    {
        private IList<SwiftSection> _sections = new List<SwiftSection>();

        /// <summary>
        /// The section in the swift statement.
        /// </summary>
        [XmlAttribute]
        public IList<SwiftSection> Sections
        {
            get { return this._sections; }
            set { this._sections = value; }
        }

        /// <summary>
        /// Creates a new SwiftSettings implementation for one of the specified Swift types.
        /// </summary>
        /// <remarks>
        /// Currently only the type 535 is supported. 
        /// </remarks>
        public static SwiftSettings CreateSwiftSettings(int swiftType)
        {
            // Builds the section layout for a 535 statement; any other type throws
            // NotSupportedException.
            if (swiftType.Equals(535))
            {
                SwiftSettings settings = new SwiftSettings();

                #region section A

                // Create a SwiftSection for Section A
                var sectionA = new SwiftSection("A", ":16R:GENL", ":16S:GENL", false, true);

                // Create the fields in Section A
                sectionA.Fields.Add(new SwiftField("Seitenzahl", @":28E:\s*([\d\w]+)\s*/.*?:", typeof(decimal?), "Seitenzahl"));
                // Captures text up to the next colon, so the content is expected as one string
                // with several tags.
                sectionA.Fields.Add(new SwiftField("Seitenkennung", @":28E:[\d\w]+/\s*(.*?)\s*:", typeof(string), "Seitenkennung"));
                sectionA.Fields.Add(new SwiftField("Depotnummer", @":97A::.*?//.*?/.*?/.*?/\s*(.*?)\s*:", typeof(string), "Depotnummer"));

                // Add Section A to the settings
                settings.Sections.Add(sectionA);
                #endregion

                #region section B
                // Create any sub-section of section B. This are assigned as child sections to
                // their parent section
                IList<SwiftSection> b1sections = new List<SwiftSection>();

                // This is a sub-section of the section B.
                var sectionB1 = new SwiftSection("B1", ":16R:FIN", ":16S:FIN", true, true);
                // Add the fields to the section.
                sectionB1.Fields.Add(new SwiftField("ISIN", @":35B:\s*ISIN\s(.*?)\s.*?:", typeof(string), "Wertpapierkennummer"));
                // The name is the text after the ISIN code up to the next colon.
                sectionB1.Fields.Add(new SwiftField("Bezeichnung", @":35B:\s*ISIN\s+.*?\s+(.*?)\s*:", typeof(string), "Wertpapierbezeichnung"));

                // Add the sub-section to it's parent section
                b1sections.Add(sectionB1);

                // Create the parent section. 
                settings.Sections.Add(new SwiftSection("B", ":16R:SUBSAFE", ":16S:SUBSAFE", false, true, b1sections));
                #endregion
                
                #region section C
// Create the section C
                settings.Sections.Add( new SwiftSection("C", ":16R:ADDINFO",":16S:ADDINFO",false,false));
                #endregion


                return settings;
            }

            throw new NotSupportedException(string.Format("Der angegebene Swifttyp '{0}' wird nicht unterstützt.", swiftType));
        }
    }
}
