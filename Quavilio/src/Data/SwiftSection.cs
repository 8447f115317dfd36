using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Quavilio.Data
{
    /// <summary>
    /// Encapsulates a section of a SwiftStatement.
    /// </summary>
    [Serializable]
    public class SwiftSection
    {
        private string _name;
        private string _startTag;
        private string _endTag;
        private bool _repeatable;
        private bool _required;

        private IList<SwiftSection> _childSections = new List<SwiftSection>();
        private IList<SwiftField> _fields = new List<SwiftField>();

        /// <summary>
        /// The name of the section.
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            get{ return this._name; }
        }

        /// <summary>
        /// The tag which indicate the start of the section.
        /// </summary>
        [XmlAttribute]
        public string StartTag
        {
            get{ return this._startTag; }
            set{ this._startTag = value; }
        }

        /// <summary>
        /// The tag which indicate the end of the section.
        /// </summary>
        [XmlAttribute]
        public string EndTag
        {
            get { return this._endTag; }
            set { this._endTag = value; }
        }

        /// <summary>
        /// Indicates whether there can exists more then one section.
        /// </summary>
        [XmlAttribute]
        public bool Repeatable
        {
            get { return this._repeatable; }
            set { this._repeatable = value; }
        }

        /// <summary>
        /// Indicates whether the presents of the section is required.
        /// </summary>
        [XmlAttribute]
        public bool Required
        {
            get { return this._required; }
            set { this._required = value; }
        }

        /// <summary>
        /// Sub sections.
        /// </summary>
        [XmlAttribute]
        public IList<SwiftSection> ChildSections
        {
            get { return this._childSections; }
            set { this._childSections = value; }
        }

        /// <summary>
        /// Child fields.
        /// </summary>
        [XmlAttribute]
        public IList<SwiftField> Fields
        {
            get { return this._fields; }
            set { this._fields = value; }
        }


        public SwiftSection()
        {
            
        }

        /// <summary>
        /// Inits a new instance of the SwiftSection class.
        /// </summary>
        public SwiftSection(string name, string start, string end, bool repeatable, bool required)
        {
            this._name = name;
            this._startTag = start;
            this._endTag = end;
            this._repeatable = repeatable;
            this._required = required;
        }

        /// <summary>
        /// Inits a new instance of the SwiftSection class.
        /// </summary>
        public SwiftSection(string name, string start, string end, bool repeatable, bool required, IList<SwiftSection> embeddedSections)
            : this(name,start,end,repeatable, required)
        {
            this._childSections = embeddedSections;
        }

        public override string ToString()
        {
            return string.Format("Section: {0} StartTag: {1} EndTag: {2} Repeatable: {3}", Name,
                                 StartTag, EndTag, Repeatable);
        }
    }
}
