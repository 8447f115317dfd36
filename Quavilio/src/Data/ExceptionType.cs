namespace Quavilio.Data {

    /// <summary>
    /// Kind of failure carried by an AdapterException.
    /// </summary>
    public enum ExceptionType
    {
        /// <summary>Der Stream enthält keine Daten.</summary>
        ReadEmptyString,
        /// <summary>Eine Zeile passt nicht zum Tabellenschema.</summary>
        ReadSchema
    }
}
