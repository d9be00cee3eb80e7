/*
 * Extends Pos with six external axis values E1 to E6, and ToString prints the inherited frame,
 * Status and Turn (as S and T) followed by all external axes.
 */
using System;

namespace BelneVel.KRCModel.Robot.Movement
{
	public class E6Pos : Pos
	{
        public double E1;
        public double E2;
        public double E3;
        public double E4;
        public double E5;
        public double E6;

        public override string ToString()
        {
            return String.Format("{{E6Pos: A {0}, B {1}, C {2}, X {3}, Y {4}, Z {5}, S {6}, T {7}, E1 {8}, E2 {9}, E3 {10}, E4 {11}, E5 {12}, E6 {13} }}",
                A, B, C, X, Y, Z, Status, Turn, E1, E2, E3, E4, E5, E6);
        }
	}
}
