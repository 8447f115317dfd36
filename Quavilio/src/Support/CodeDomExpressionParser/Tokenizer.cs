/*
 * Turns an expression string into a stream of Tokens: identifiers, literals, operators, brackets,
 * commas and dots. The constructor places the enumerator on the first character. Each GetNextToken
 * call sorts the current character through the Is* properties and hands off to GetString,
 * GetNumber or GetOperator, which consume characters through MoveNext. The token returned last is
 * kept in _prevToken, and the helpers read it to decide whether '-' is unary and whether a string
 * is a quoted literal. Once the input runs out, _isInvalid is set and every later call returns
 * Token.NullToken.
 */
using System;
using System.Text;
using System.Globalization;
using Quavilio.Support.CodeDomExpessionParser;

namespace Quavilio.Support.CodeDomExpressionParser
{
    public class Tokenizer
    {
        /// <summary>
        /// The character under examination is _en.Current, which may be read only while _isInvalid
        /// is false.
        /// </summary>
        private CharEnumerator _en;

        /// <summary>
        /// Set once the enumerator moves past the last character, and never cleared; every Is*
        /// property checks it before touching _en.Current.
        /// </summary>
        private bool _isInvalid = false;

        /// <summary>
        /// Starts as NullToken; GetOperator briefly sets it to a Quote marker so that GetString
        /// reads a quoted literal.
        /// </summary>
        private Token _prevToken = Token.NullToken;

        /// <summary>
        /// Returns the last token produced, not the character under the cursor.
        /// </summary>
        public Token Current
        {
            get { return _prevToken; }
        }

        public bool IsInvalid
        {
            get { return _isInvalid; }
        }

        /// <summary>
        /// Only ASCII letters and '_' count, so an identifier may contain digits but cannot begin
        /// with one, because a leading digit goes to GetNumber.
        /// </summary>
        public bool IsChar
        {
            get
            {
                if (_isInvalid)
                    return false;
                return
                    (_en.Current >= 'A' && _en.Current <= 'Z') ||
                    (_en.Current >= 'a' && _en.Current <= 'z') ||
                    _en.Current == '_';
            }
        }

        public bool IsDot
        {
            get
            {
                if (_isInvalid)
                    return false;
                return _en.Current == '.';
            }
        }

        public bool IsComma
        {
            get
            {
                if (_isInvalid)
                    return false;
                return _en.Current == ',';
            }
        }

        public bool IsNumber
        {
            get
            {
                if (_isInvalid)
                    return false;
                return _en.Current >= '0' && _en.Current <= '9';
            }
        }

        public bool IsSpace
        {
            get
            {
                if (_isInvalid)
                    return false;
                return (_en.Current == ' ') || (_en.Current == '\t');
            }
        }

        /// <summary>
        /// Each character listed here has a matching case in GetOperator, including brackets and
        /// the double quote.
        /// </summary>
        public bool IsOperator
        {
            get
            {
                if (_isInvalid)
                    return false;
                switch (_en.Current)
                {
                    case ('+'):
                    case ('-'):
                    case ('*'):
                    case ('/'):
                    case ('!'):
                    case ('%'):
                    case ('='):
                    case ('>'):
                    case ('<'):
                    case ('&'):
                    case ('|'):
                    case ('('):
                    case (')'):
                    case ('"'):
                    case ('['):
                    case (']'):
                        return true;
                    default:
                        break;
                }
                return false;
            }
        }

        /// <summary>
        /// The enumerator starts before the first character, so MoveNext is needed here; for an
        /// empty string it sets _isInvalid at once, and the first GetNextToken returns NullToken.
        /// </summary>
        public Tokenizer( string s )
        {
            _en = s.GetEnumerator();
            MoveNext();
        }

        /// <summary>
        /// Running off the end is reported only through _isInvalid; the rest of the class never
        /// reads MoveNext's result directly.
        /// </summary>
        private void MoveNext()
        {
            if (!_en.MoveNext())
                _isInvalid = true;
        }

        /// <summary>
        /// The tests run in a fixed order: letters, comma, dot, digits, blanks, then operators, so
        /// ".5" gives a Dot token followed by the integer 5, not a double.
        /// </summary>
        public Token GetNextToken()
        {
            if (_isInvalid)
                return Token.NullToken;
            Token token;
            if (IsChar)
                token = GetString();
            else if (IsComma)
            {
                token = new Token(",", TokenType.Comma, TokenPriority.None);
                MoveNext();
            }
            else if (IsDot)
            {
                token = new Token(".", TokenType.Dot, TokenPriority.None);
                MoveNext();
            }
            else if (IsNumber)
                token = GetNumber();
            else if (IsSpace)
            {
                // Blanks are skipped by recursing once per blank; trailing blanks lead to the end
                // of input and so to NullToken.
                MoveNext();
                token = GetNextToken();
            }
            else if (IsOperator)
                token = GetOperator();
            else
            {
                // An unknown character such as ';' becomes NullToken but is consumed, so the next
                // call moves on; IsInvalid distinguishes this from the end of input.
                token = Token.NullToken;
                MoveNext();
            }
            // Stored only after the helper returns, so inside the helpers _prevToken still holds
            // the token before this one.
            _prevToken = token;
            return token;
        }

        /// <summary>
        /// Reads in two modes. Unquoted, it takes letters and digits up to the first other
        /// character and yields an identifier or keyword. After a Quote marker, it takes every
        /// character up to the closing '"', so "ab c" yields the Primitive string ab c.
        /// </summary>
        private Token GetString()
        {
            // With the cursor already on the closing quote, as in "", the result is an empty
            // string literal.
            if (_prevToken.Type == TokenType.Quote && _en.Current == '"')
            {
                MoveNext();
                return new Token(string.Empty, TokenType.Primitive, TokenPriority.None);
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(_en.Current);
            while (true)
            {
                if (_isInvalid)
                    break;
                MoveNext();
                if (_isInvalid)
                    break;
                if (IsChar)
                    sb.Append(_en.Current);
                else if (IsNumber)
                    sb.Append(_en.Current);
                else if (_prevToken.Type != TokenType.Quote)
                    break;
                else
                {
                    if (_en.Current == '"')
                    {
                        MoveNext();
                        break;
                    }
                    else if (_en.Current == '\\')
                    {
                        // A backslash and the character after it are both kept undecoded, so \"
                        // does not end the literal and "a\"b" yields a\"b.
                        sb.Append(_en.Current);
                        MoveNext();
                        if (!_isInvalid)
                            sb.Append(_en.Current);
                    }
                    else
                        sb.Append(_en.Current);
                }
            }
            // The keyword check comes before the quote check, so a quoted "true" or "null" also
            // becomes a bool or a null, not a string.
            String s = sb.ToString ();
            if (s == "false" || s == "true")
                return new Token(bool.Parse(s), TokenType.Primitive, TokenPriority.None);
            else if (s == "null")
                return new Token((string)null, TokenType.Primitive, TokenPriority.None);
            else if (_prevToken.Type == TokenType.Quote)
                return new Token(s, TokenType.Primitive, TokenPriority.None);
            else
                return new Token(s, TokenType.Identifier, TokenPriority.None);
        }

        /// <summary>
        /// Reads digits with at most one dot and an optional D/d or L/l suffix: "12" gives Int32
        /// 12, "12.5" and "3d" give Double, and "7L" gives Int64 7. Any other letter, or a second
        /// dot, throws ArgumentException.
        /// </summary>
        private Token GetNumber()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_en.Current);
            bool isDouble = false;
            bool isLong = false;
            bool done = false;
            while (!done)
            {
                if (_isInvalid)
                    break;
                MoveNext();
                if (_isInvalid)
                    break;
                if (IsNumber)
                    sb.Append(_en.Current);
                else if (IsChar)
                {
                    switch (_en.Current)
                    {
                        case 'D':
                        case 'd':
                            isDouble = true;
                            // The suffix is not appended to the text; a letter or digit right
                            // after it, as in "5dx", throws.
                            MoveNext();
                            if (IsChar || IsNumber)
                            {
                                sb.Append(_en.Current);
                                throw new ArgumentException("Invalid number: " + sb.ToString());
                            }
                            done = true;
                            break;
                        case 'L':
                        case 'l':
                            isLong = true;
                            MoveNext();
                            if (IsChar || IsNumber)
                            {
                                sb.Append(_en.Current);
                                throw new ArgumentException("Invalid number: " + sb.ToString());
                            }
                            done = true;
                            break;
                        default:
                            sb.Append(_en.Current);
                            throw new ArgumentException("Invalid number: " + sb.ToString());
                    }
                }
                else if (IsDot)
                {
                    // The dot is kept so that Double.Parse sees "1.5"; "1.2.3" throws when it
                    // reaches the second dot.
                    sb.Append(_en.Current);
                    if (isDouble)
                        throw new ArgumentException("Invalid number: " + sb.ToString());
                    isDouble = true;
                }
                else
                    break;
            }
            String s = sb.ToString();
            if (isLong)
                return new Token(Int64.Parse(s), TokenType.Primitive, TokenPriority.None);
            // With the invariant culture, '.' is always the decimal separator, whatever the
            // current culture is.
            if (isDouble)
                return new Token(Double.Parse(s, CultureInfo.InvariantCulture), TokenType.Primitive, TokenPriority.None);
            // With no dot or suffix the value is an Int32, so a digit run such as 3000000000 makes
            // Int32.Parse throw OverflowException.
            return new Token(Int32.Parse(s), TokenType.Primitive, TokenPriority.None);
        }

        /// <summary>
        /// Consumes one character, or two for "!=", "==", "&lt;=", "&gt;=", "&amp;&amp;" and "||",
        /// and assigns the priority that the parser uses to order operators.
        /// </summary>
        private Token GetOperator()
        {
            String s = new String(_en.Current, 1);
            switch (_en.Current)
            {
                case ('+'):
                    MoveNext();
                    return new Token(s, TokenType.Operator, TokenPriority.PlusMinus);
                case ('-'):
                    MoveNext();
                    // _prevToken is still the token before the '-'. After a value, ')' or ']', '-' is
                    // binary, as in a-1. Otherwise it is unary, as in -1 or (-1.
                    if (_prevToken.Type == TokenType.Primitive ||
                        _prevToken.Type == TokenType.Identifier ||
                        _prevToken.Type == TokenType.CloseParens ||
                        _prevToken.Type == TokenType.CloseBracket)
                        return new Token(s, TokenType.Operator, TokenPriority.PlusMinus);
                    else
                        return new Token(s, TokenType.Operator, TokenPriority.UnaryMinus);
                case ('!'):
                    MoveNext();
                    // "!=" is treated as an equality operator, and a lone '!' as a negation.
                    if (_en.Current == '=')
                    {
                        s += _en.Current;
                        MoveNext();
                        return new Token(s, TokenType.Operator, TokenPriority.Equality);
                    }
                    return new Token(s, TokenType.Operator, TokenPriority.Not);
                case ('*'):
                case ('/'):
                    MoveNext();
                    return new Token(s, TokenType.Operator, TokenPriority.MulDiv);
                case ('%'):
                    MoveNext();
                    return new Token(s, TokenType.Operator, TokenPriority.Mod);
                // "=", "==", "<", "<=", ">" and ">=" all get the same Equality priority.
                case ('='):
                case ('<'):
                case ('>'):
                    MoveNext();
                    if (_en.Current == '=')
                    {
                        s += _en.Current;
                        MoveNext();
                    }
                    return new Token(s, TokenType.Operator, TokenPriority.Equality);
                // A single '&' and "&&" give the same And token priority; likewise '|' and "||"
                // give Or below.
                case ('&'):
                    MoveNext();
                    if (_en.Current == '&')
                    {
                        s += _en.Current;
                        MoveNext();
                    }
                    return new Token(s, TokenType.Operator, TokenPriority.And);
                case ('|'):
                    MoveNext();
                    if (_en.Current == '|')
                    {
                        s += _en.Current;
                        MoveNext();
                    }
                    return new Token(s, TokenType.Operator, TokenPriority.Or);
                case ('('):
                    MoveNext();
                    return new Token(s, TokenType.OpenParens, TokenPriority.None);
                case (')'):
                    MoveNext();
                    return new Token(s, TokenType.CloseParens, TokenPriority.None);
                case ('['):
                    MoveNext();
                    return new Token(s, TokenType.OpenBracket, TokenPriority.None);
                case (']'):
                    MoveNext();
                    return new Token(s, TokenType.CloseBracket, TokenPriority.None);
                // The quote is never returned itself. It is stored as a marker so that GetString
                // reads a literal, and GetNextToken then replaces _prevToken with that literal.
                case ('"'):
                    MoveNext();
                    _prevToken = new Token(s, TokenType.Quote, TokenPriority.None);
                    return GetString();
            }
            return Token.NullToken;
        }
    }
}
