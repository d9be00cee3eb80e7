using System;
using System.Globalization;
using BelneVel.KRCModel.Robot.Interpreter;
using BelneVel.KRCModel.Robot.Movement;
using BelneVel.KRCModel.Robot.Variables;
using BelneVel.KRLDom;

namespace BelneVel.KRCModel.Robot.Example
{
    /// <summary>
    /// Plays the host's part: holds the controller's text of one value and converts it with the
    /// invariant culture. With no controller here, a refresh reads the same text again.
    /// </summary>
    public class TextVariable : VariableInfo
    {
        private readonly String name;
        /// <summary>
        /// Setting RawValue replaces this text through a cast, so a non-string value throws
        /// InvalidCastException.
        /// </summary>
        private String text;

        public TextVariable(String name, String text)
        {
            this.name = name;
            this.text = text;
        }

        /// <summary>
        /// Handlers are accepted and dropped, since nothing here ever changes the text on its own
        /// or raises the event.
        /// </summary>
        public override event EventHandler Changed { add { } remove { } }

        public override String Name { get { return name; } }

        public override Object RawValue { get { return text; } set { text = (String)value; } }

        public override ADSValue ADSValue { get; set; }

        public override VariableInfo Refresh()
        {
            return this;
        }

        public override Object ConvertTo(Type type, bool refresh)
        {
            // The invariant culture keeps "0.5" reading as one half on any machine; text that does
            // not fit the type makes ChangeType throw FormatException, and the refresh flag is
            // ignored.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }
    }

    public class Program
    {
        public static void Main()
        {
            E6Pos pos = new E6Pos { A = 10, B = 90, C = 180, X = 500, Y = -250.5, Z = 1200, Status = 2, Turn = 35,
                E1 = 100, E2 = 200, E3 = 300, E4 = 400, E5 = 500, E6 = 600 };
            E6Axis axis = new E6Axis { A1 = 10, A2 = -90, A3 = 90, A4 = 0.5, A5 = 45, A6 = 180,
                E1 = 5, E2 = 6, E3 = 1, E4 = 2, E5 = 3, E6 = 1500 };
            Console.WriteLine(pos);
            Console.WriteLine(axis);

            ProcessInstructionPointer ip = new ProcessInstructionPointer(new KRLLinePragma("/R1/DEMO.SRC", 12),
                new KRLLinePragma("/R1/DEMO.SRC", 12), false, PathStates.NotReached, "P1");
            CallerStackItem sameLine = new CallerStackItem(true, false, "/R1/DEMO.SRC", 12);
            CallerStackItem otherLine = new CallerStackItem(true, false, "/R1/DEMO.SRC", 20);
            Console.WriteLine("Caller at line 12 is at the instruction pointer: {0}", sameLine.LinePragma.Equals(ip.LinePragma));
            Console.WriteLine("Caller at line 20 is at the instruction pointer: {0}", otherLine.LinePragma.Equals(ip.LinePragma));

            // Nested using blocks dispose the three variables when the block ends, the last
            // created first.
            using (VariableInfo overrideValue = new TextVariable("OVERRIDE", "75"))
            using (VariableInfo velocity = new TextVariable("VELOCITY", "0.5"))
            using (VariableInfo program = new TextVariable("PROGRAM", " \"DEMO\" "))
            {
                // ConvertToInt32 turns "75" into 75 and ConvertToDouble turns "0.5" into 0.5;
                // Refresh returns the same object, so passing true reads the same text again.
                Console.WriteLine("{0} = {1}", overrideValue.Name, overrideValue.ConvertToInt32(true));
                Console.WriteLine("{0} = {1}", velocity.Name, velocity.ConvertToDouble(true));
                Console.WriteLine("{0} = {1}", program.Name, program.ConvertToString(true));
            }
        }
    }
}
