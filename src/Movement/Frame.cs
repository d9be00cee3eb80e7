using System;

namespace BelneVel.KRCModel.Robot.Movement
{
	/// <summary>Class for a cartesian position.</summary>
	public class Frame
	{
        /// <summary>Orientaion angle A.</summary>
        public double A;

        /// <summary>Orientaion angle B.</summary>
        public double B;

        /// <summary>Orientaion angle C.</summary>
        public double C;

        /// <summary>Position x.</summary>
        public double X;

        /// <summary>Position y.</summary>
        public double Y;

        /// <summary>Position z.</summary>
        public double Z;

        /// <summary>
        /// Prints orientation A, B, C before X, Y, Z. Doubled braces give literal braces, and the
        /// doubles use the current culture's decimal separator.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{{Frame: A {0}, B {1}, C {2}, X {3}, Y {4}, Z {5} }}",
                A, B, C, X, Y, Z); 
        }
	}
}
