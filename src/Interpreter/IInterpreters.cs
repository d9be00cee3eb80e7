/*
 * Defines interpreter contracts. Each IInterpreter exposes its type, cancel/reset/start/stop
 * control, and program state, mode, name and instruction pointer with change events. IInterpreters
 * groups them behind an int indexer and an InterpreterTypes indexer, and adds run, select, command
 * execution and a start lock. The enums fix the numeric codes for path, type, state and mode.
 */
using System;

namespace BelneVel.KRCModel.Robot.Interpreter
{
    public enum PathStates { None = 0, NotReached = 1, Reached = 2 }

    public enum InterpreterTypes { Submit = 0, Robot = 1, Expression = 2 }

    /// <summary>
    /// Unknown = 0 in ProStates and ProModes is what an unset field holds, and the explicit numbers
    /// keep each code stable even if members are reordered.
    /// </summary>
    public enum ProStates        { Unknown  = 0, Free  = 1, Stop    = 2, Reset =3, Active = 4, End = 5 }

    public enum ProModes         { Unknown  = 0, MStep = 1, IStep    = 2, Go    =3, BStep = 4 }

    public delegate void ProIPChangedEventHandler(object sender, ProIPChangedEventArgs ea);

    public delegate void ProgramStateChangedEventHandler(object sender, ProgramStateChangedEventArgs ea);

    public delegate void ProgramModeChangedEventHandler(object sender, ProgramModeChangedEventArgs ea);

    public delegate void ProgramNameChangedEventHandler(object sender, ProgramNameChangedEventArgs ea);


    public interface IInterpreter
    {
        InterpreterTypes Type { get; }

        void Cancel();
        void Reset();
        void Start();
        void Stop();

        event ProgramStateChangedEventHandler ProgramStateChanged;
        ProStates ProgramState { get; }

        event ProgramModeChangedEventHandler ProgramModeChanged;
        ProModes ProgramMode { get; set; }

        event ProgramNameChangedEventHandler ProgramNameChanged;
        String ProgramName { get; }

        event ProIPChangedEventHandler ProIPChanged;
        ProcessInstructionPointer ProIP { get; }
        /// <summary>
        /// RuntimeError reuses the instruction-pointer delegate, so its arguments carry a
        /// ProcessInstructionPointer and a caller stack.
        /// </summary>
        event ProIPChangedEventHandler RuntimeError;
        CallerStackItem[] CallerStack { get; }

        String[] LinkList { get; }
    }

    public interface IInterpreters
    {
        void Run(String name, String parameter, bool forceRun);
        void Select(String name, String parameter, bool forceSelect);

        void DisableStart(bool disable, String errorMsg);

        void Execute(String command);

        IInterpreter this[Int32 index] { get; }
        IInterpreter this[InterpreterTypes type] { get; }

        event ProIPChangedEventHandler RuntimeError;
    }
}
