/*
 * Describes one extractable field of a statement section: a name, a regular expression whose first
 * capture group holds the value, the type to convert that value to, and a description.
 * SwiftFieldMapper applies these to section text.
 */
using System;
using System.Xml.Serialization;

namespace Quavilio.Data
{
    /// <summary>
    /// Encapsulate a SwiftField
    /// </summary>
    [Serializable]
    public sealed class SwiftField
    {
        private string _name;
        private string _regexExpression;
        private Type _type;
        private string _description;

        /// <summary>
        /// Name has no setter, so only the four-argument constructor can set it.
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            get{return this._name;}
        }

        [XmlAttribute]
        public string RegexExpression
        {
            get{return this._regexExpression;}
            set{this._regexExpression = value;}
        }

        [XmlAttribute]
        public Type Type
        {
            get{return this._type;}
            set{this._type = value;}
        }

        [XmlAttribute]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }


        /// <summary>
        /// The parameterless constructor leaves every member null.
        /// </summary>
        public SwiftField()
        {
            
        }

        /// <summary>
        /// Initialize a new instance of the SwiftFiled
        /// </summary>
        public SwiftField(string name, string regexExpression, Type type, string description)
        {
            this._name = name;
            this._regexExpression = regexExpression;
            this._type = type;
            this._description = description;
        }

        public override string ToString()
        {
            return string.Format("Field: {0} RegexExpression: {1} Type: {2} Description: {3}", Name,
                                 RegexExpression, Type.Name, Description);
        }
    }
}
