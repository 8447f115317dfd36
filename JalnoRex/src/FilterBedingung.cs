namespace JalnoRex
{
    /// <summary>
    /// Vergleichsbedingung eines FilterKriterium.
    /// </summary>
    internal enum FilterBedingung
    {
        Enthaelt,
        IstGleich,
        IstUngleich,
        IstGroesser,
        IstKleiner
    }
}
