/*
 * Defines the top-level robot contract. It covers identity and display properties, and accessors
 * for the interpreter, variable, I/O control, power-management and KCP subsystems plus movement.
 * It also covers operation mode, drive readiness, override and manual jog state, each change
 * announced through an event. Small EventArgs classes carry the new value, and the name event also
 * carries the old name. Override and JogOverride are read-only here, while ModeOperation and
 * ManualJogMode can be set.
 */
using System;
using System.Drawing;

using BelneVel.KRCModel.Robot.Variables;
using BelneVel.KRCModel.Robot.IO;
using BelneVel.KRCModel.Robot.IOControl;
using BelneVel.KRCModel.Robot.PowerManagement;
using BelneVel.KRCModel.Robot.Kcp;
using BelneVel.KRCModel.Robot.Interpreter;

namespace BelneVel.KRCModel.Robot
{
    /// <summary>
    /// Unknown is the first member, so it is the value 0 that an unset OperationModes field holds.
    /// </summary>
    public enum OperationModes { Unknown, T1, T2, Aut, Ext }

    public delegate void RobotNameChangedEventHandler(object sender, RobotNameChangedEventArgs e);
    public class RobotNameChangedEventArgs : EventArgs
    {
        public readonly string NewName;
        public readonly string OldName;

        /// <summary>
        /// Parameters come old-then-new while the fields are declared new-then-old, so callers must
        /// pass the previous name first.
        /// </summary>
        public RobotNameChangedEventArgs(string oldName, string newName)
        {
            NewName = newName;
            OldName = oldName;
        }
    }

    public delegate void ModeOperationChangedEventHandler(object sender, ModeOperationChangedEventArgs e);
    public class ModeOperationChangedEventArgs : EventArgs
    {
        public readonly OperationModes NewModeOp;

        public ModeOperationChangedEventArgs(OperationModes newModeOp)
        {
            NewModeOp = newModeOp;
        }
    }

    public delegate void DriveStateChangedEventHandler(object sender, DriveStateChangedEventArgs e);
    public class DriveStateChangedEventArgs : EventArgs
    {
        public readonly bool NewDriveState;

        public DriveStateChangedEventArgs(bool newDriveState)
        {
            NewDriveState = newDriveState;
        }
    }

    public delegate void OverrideChangedEventHandler(object sender, OverrideChangedEventArgs e);
    public class OverrideChangedEventArgs : EventArgs
    {
        public readonly int NewOverride;

        public OverrideChangedEventArgs(int newOverride)
        {
            NewOverride = newOverride;
        }
    }

    /// <summary>
    /// ByKey and ByMouse are separate bits, All is ByKey | ByMouse (0x01 | 0x02 = 0x03) and None is
    /// 0. A test such as (mode &amp; ManualJogModes.ByMouse) != 0 therefore checks one jog method.
    /// </summary>
    [Flags]
    public enum ManualJogModes { None = 0x00, ByKey = 0x01, ByMouse = 0x02, All = 0x03 }

    public interface IRobot
    {
        event RobotNameChangedEventHandler RobotNameChanged;

        string Name { get; set; }

        /// <summary>
        /// RobotColorChanged is a plain EventHandler, so handlers must read Color to get the new
        /// value.
        /// </summary>
        event EventHandler RobotColorChanged;
        Color Color { get; set; }
        string SerialNumber { get; set; }
        string SerialNumberBackUp { get; set; }
        string TransformationName { get; set; }
        string TransformationNameMADA { get; }
        string KernelSystemInfo { get; }
        int Runtime { get; set; }
        int RuntimeBackUp { get; set; }

        bool IsPrecisionRobot { get; }

        IInterpreters Interpreters { get; }
        IKRLVariables KRLVariables { get; }
        IIOControl IOControl { get; }
        IPowerManagement PowerManagement { get; }
        IKcp Kcp { get; }

        Movement.IMovement Movement { get; }

        event ModeOperationChangedEventHandler ModeOperationChanged;
        OperationModes ModeOperation { get; set; }

        event DriveStateChangedEventHandler DriveStateChanged;
        bool DrivesReady { get; }


        event OverrideChangedEventHandler OverrideChanged;
        int Override { get; }
        /// <summary>
        /// JogOverrideChanged reuses OverrideChangedEventHandler, so its arguments report the new
        /// jog value in NewOverride.
        /// </summary>
        event OverrideChangedEventHandler JogOverrideChanged;
        int JogOverride { get; }
        event EventHandler ManualJogModeChanged;
        ManualJogModes ManualJogMode { get; set; }
    }
}
