/*
 * Adds integer Status and Turn to Frame's cartesian values, and ToString prints them as S and T
 * after the six inherited fields.
 */
using System;

namespace BelneVel.KRCModel.Robot.Movement
{
	/// <summary>Class for a cartesian position.</summary>
	public class Pos : Frame
	{
		public int Status;

		public int Turn;

        public override string ToString()
        {
            return String.Format("{{Pos: A {0}, B {1}, C {2}, X {3}, Y {4}, Z {5}, S {6}, T {7} }}",
                A, B, C, X, Y, Z, Status, Turn); 
        }
	}
}
