/*
 * Declares a driver-control interface with reload, restart, snapshot and serial reset operations.
 * It also exposes a serial logging flag with its change event, and two per-driver bool arrays
 * whose events carry a bool array.
 */
using System;

namespace BelneVel.KRCModel.Robot.IOControl
{
    public delegate void DriverUsedChangedEventHandler(object sender, DriverUsedChangedEventArgs ea);
    public class DriverUsedChangedEventArgs : EventArgs
    {
        public readonly bool[] DriverUsed;

        public DriverUsedChangedEventArgs(bool[] driverUsed)
            : base()
        {
            // The array reference is stored unchanged, so null is accepted and later writes to the
            // caller's array show through DriverUsed.
            DriverUsed = driverUsed;
        }
    }

    public delegate void DriverStateChangedEventHandler(object sender, DriverStateChangedEventArgs ea);
    public class DriverStateChangedEventArgs : EventArgs
    {
        public readonly bool[] DriverState;

        public DriverStateChangedEventArgs(bool[] driverState)
            : base()
        {
            // As with DriverUsed, the reference is kept without copying or a null check.
            DriverState = driverState;
        }
    }

    public interface IIOControl
    {
        void Reload();
        void Restart(int driver);
        void SnapShot();
        void ReconfigMotionDriver();

        bool SerialLoggingState { get; set; } 
        event EventHandler SerialLoggingStateChanged;

        void SerialReset();

        event DriverUsedChangedEventHandler DriverUsedChanged;
        bool[] DriverUsed { get; }
        event DriverStateChangedEventHandler DriverStateChanged;
        bool[] DriverState { get; }
    }
}
