using System;

namespace BelneVel.KRCModel.Robot.Movement
{
	/// <summary>Class for a joint position.</summary>
	public class E6Axis
	{
		/// <summary>Axis in degree.</summary>
		public double A1;

		/// <summary>Axis in degree.</summary>
		public double A2;

		/// <summary>Axis in degree.</summary>
		public double A3;

		/// <summary>Axis in degree.</summary>
		public double A4;

		/// <summary>Axis in degree.</summary>
		public double A5;

		/// <summary>Axis in degree.</summary>
		public double A6;

		/// <summary>External Axis in degree or milimeter.</summary>
		public double E1;

        /// <summary>External Axis in degree or milimeter.</summary>
        public double E2;

        /// <summary>External Axis in degree or milimeter.</summary>
        public double E3;

        /// <summary>External Axis in degree or milimeter.</summary>
        public double E4;

        /// <summary>External Axis in degree or milimeter.</summary>
        public double E5;

        /// <summary>External Axis in degree or milimeter.</summary>
        public double E6;

        /// <summary>
        /// Output order is always A1 to A6 and then E1 to E6.
        /// </summary>
        public override string ToString()
        {
            // Placeholders 0 to 11 must stay aligned with the twelve arguments. Adding an axis
            // means adding both a placeholder and an argument, or String.Format throws
            // FormatException.
            return String.Format("{{E6Axis: A1 {0}, A2 {1}, A3 {2}, A4 {3}, A5 {4}, A6 {5}, E1 {6}, E2 {7}, E3 {8}, E4 {9}, E5 {10}, E6 {11} }}",
                A1, A2, A3, A4, A5, A6, E1, E2, E3, E4, E5, E6); 
        }
	}
}
