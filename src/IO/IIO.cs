/*
 * Declares an I/O interface with a read-only input BitArray and a settable output BitArray, each
 * paired with an event whose arguments carry the new BitArray.
 */
using System;
using System.Collections;

namespace BelneVel.KRCModel.Robot.IO
{
    public delegate void IOChangedEventHandler(object sender, IOChangedEventArgs ea);
    public class IOChangedEventArgs : EventArgs
    {
        public readonly BitArray NewValue;

        public IOChangedEventArgs(BitArray newValue)
        {
            // The given reference is kept; no copy is made here.
            NewValue = newValue;
        }
    }

    public interface IIO
    {
        event IOChangedEventHandler InputChanged;
        BitArray Input { get; }
        event IOChangedEventHandler OutputChanged;
        BitArray Output { get; set; }
    }
}
