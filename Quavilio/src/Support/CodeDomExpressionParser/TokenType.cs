namespace Quavilio.Support.CodeDomExpessionParser
{
    /// <summary>
    /// Kind of a token read by the Tokenizer.
    /// </summary>
    public enum TokenType
    {
        NotAToken,
        Comma,
        Dot,
        Primitive,
        Identifier,
        Quote,
        Operator,
        OpenParens,
        CloseParens,
        OpenBracket,
        CloseBracket
    }

    /// <summary>
    /// Binding strength of an operator token; None for every other token.
    /// </summary>
    public enum TokenPriority
    {
        None,
        PlusMinus,
        UnaryMinus,
        Not,
        Equality,
        MulDiv,
        Mod,
        And,
        Or
    }
}
