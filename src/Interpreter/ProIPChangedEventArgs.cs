using System;

namespace BelneVel.KRCModel.Robot.Interpreter
{
    public class CallerStackItem
    {
        public readonly Boolean Visible;
        public readonly Boolean Interrupt;
        public readonly KRLLinePragma LinePragma;

        /// <summary>
        /// Builds a KRLLinePragma from the name and line, then chains to the other constructor.
        /// </summary>
        public CallerStackItem(Boolean visible, Boolean interrupt, String fullName, Int32 lineNumber)
            : this(visible, interrupt, new KRLLinePragma(fullName, lineNumber))
        { }

        public CallerStackItem(Boolean visible, Boolean interrupt, KRLLinePragma linePragma)
        {
            Visible = visible;
            Interrupt = interrupt;
            LinePragma = linePragma;
        }
    }

	public class ProcessInstructionPointer
	{
		public readonly KRLLinePragma LinePragma;
		public readonly KRLLinePragma MoveLinePragma;
		public readonly Boolean I_Executed;
		public readonly PathStates PathState;
		public readonly String PointName;

		public ProcessInstructionPointer(KRLLinePragma linePragma, KRLLinePragma moveLinePragma, Boolean i_Executed, PathStates pathState, String pointName)
		{
			LinePragma = linePragma;
			MoveLinePragma = moveLinePragma;
			I_Executed = i_Executed;
			PathState = pathState;
			PointName = pointName;
		}
	}
    public class KRLLinePragma
    {
        public readonly String FullName;
        public readonly Int32 LineNumber;

        public KRLLinePragma(String fullName, Int32 lineNumber)
        {
            FullName = fullName;
            LineNumber = lineNumber;
        }

        public override Boolean Equals(Object obj)
        {
            KRLLinePragma other = obj as KRLLinePragma;
            if (other == null)
                return false;
            if (FullName != other.FullName)
                return false;
            if (LineNumber != other.LineNumber)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return FullName.GetHashCode() ^ LineNumber.GetHashCode();
        }
    }
	public class ProgramModeChangedEventArgs : EventArgs
	{
        public readonly ProModes NewProMode;

		public ProgramModeChangedEventArgs(ProModes newProMode)
		{
			NewProMode = newProMode;
		}
	}
	public class ProgramStateChangedEventArgs : EventArgs
	{
        public readonly ProStates NewProState;

		public ProgramStateChangedEventArgs(ProStates newProState)
		{
			NewProState = newProState;
		}
	}
	public class ProgramNameChangedEventArgs : EventArgs
	{
		public readonly String NewName;
		public readonly String OldName;

		/// <summary>
		/// Parameters take the old name first, the reverse of the field order.
		/// </summary>
		public ProgramNameChangedEventArgs(String oldName, String newName)
		{
			NewName = newName;
			OldName = oldName;
		}
	}

	public class ProIPChangedEventArgs : EventArgs
	{
		public readonly ProcessInstructionPointer NewIP;
		public readonly CallerStackItem[] CallerStack;

		public ProIPChangedEventArgs(ProcessInstructionPointer newIP, CallerStackItem[] callerStack)
		{
			NewIP = newIP;
			CallerStack = callerStack;
		}
	}
}
