/*
 * Carries one parser token: its text, its parsed value, a TokenType and a TokenPriority. All four
 * are fixed at construction and exposed read-only.
 */
using System;
using Quavilio.Support.CodeDomExpessionParser;

namespace Quavilio.Support.CodeDomExpressionParser
{
    public sealed class Token
    {
        private string _text;
        public string Text { get { return _text; } }

        private object _parsedObject;
        public object ParsedObject { get { return _parsedObject; } }

        private TokenType _type;
        public TokenType Type { get { return _type; } }

        private TokenPriority _priority;
        public TokenPriority Priority { get { return _priority; } }

        /// <summary>
        /// For raw text, the parsed value is the same string, so Text and ParsedObject match.
        /// </summary>
        public Token(string text, TokenType type, TokenPriority priority)
        {
            _text = text;
            _type = type;
            _priority = priority;
            _parsedObject = text;
        }

        /// <summary>
        /// Text is derived from parsedObj.ToString(), so parsedObj must not be null or this
        /// constructor throws.
        /// </summary>
        public Token(object parsedObj, TokenType type, TokenPriority priority)
        {
            _parsedObject = parsedObj;
            _text = ParsedObject.ToString();
            _type = type;
            _priority = priority;
        }

        /// <summary>
        /// A shared placeholder token with empty text, type NotAToken and priority None.
        /// </summary>
        public static Token NullToken = new Token("", TokenType.NotAToken, TokenPriority.None);
    }
}
