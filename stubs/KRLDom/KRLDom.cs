// Stands in for the outside BelneVel.KRLDom assembly, which cannot be had: only the two types
// that src/Variables/Info.cs uses, with no members, as no line calls one.
using System;

namespace BelneVel.KRLDom
{
    /// <summary>
    /// An error reported by the controller.
    /// </summary>
    public class KRCException : Exception
    {
    }

    /// <summary>
    /// A variable's value as the controller holds it.
    /// </summary>
    public class ADSValue
    {
    }
}
