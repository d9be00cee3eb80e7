/*
 * Declares power-management settings: a start type and a power-off delay time, each with a
 * read-only default. It also exposes a reboot flag, a read-only power-fail flag and two shutdown
 * overloads. Change events cover start type, delay and power-fail.
 */
using System;

namespace BelneVel.KRCModel.Robot.PowerManagement
{
    public enum PowerStartTypes
    {
        /// <summary>
        /// Unknown is -1, so an unset PowerStartTypes field holds 0, which is Cold rather than
        /// Unknown.
        /// </summary>
        Unknown = -1, Cold = 0, Warm = 1, Hibernate = 2
    }

    public delegate void PowerOffDelayTimeChangedEventHandler(object sender, PowerOffDelayTimeChangedEventArgs ea);
    public class PowerOffDelayTimeChangedEventArgs : EventArgs
    {
        public readonly Int32 PowerOffDelay;

        public PowerOffDelayTimeChangedEventArgs(Int32 newPowerOffDelay)
            : base()
        {
            PowerOffDelay = newPowerOffDelay;
        }
    }

    public delegate void PowerFailChangedEventHandler(object sender, PowerFailChangedEventArgs ea);
    public class PowerFailChangedEventArgs : EventArgs
    {
        public readonly Boolean PowerFail;

        public PowerFailChangedEventArgs(Boolean powerFail)
            : base()
        {
            PowerFail = powerFail;
        }
    }

    public interface IPowerManagement
    {
        PowerStartTypes DefaultStartType { get; }
        PowerStartTypes StartType { get; set; }
        Boolean Reboot { get; set; }
        Int32 DefaultPowerOffDelayTime { get; }
        Int32 PowerOffDelayTime { get; set; }
        Boolean PowerFail { get; }
        void ShutDown();
        void ShutDown(bool reboot);
        event EventHandler StartTypeChanged;
        event PowerOffDelayTimeChangedEventHandler PowerOffDelayTimeChanged;
        /// <summary>
        /// PowerFailChanged passes the new flag in its arguments, while StartTypeChanged is a plain
        /// EventHandler with no value.
        /// </summary>
        event PowerFailChangedEventHandler PowerFailChanged;
    }
}
