using System;

namespace JalnoRex.UI.WizardBase
{
    /// <summary>
    /// Die Schaltflächen des Wizards, die eine Seite freigibt.
    /// </summary>
    [Flags]
    internal enum WizardButtons
    {
        None = 0,
        Back = 1,
        Next = 2,
        Finish = 4
    }
}
