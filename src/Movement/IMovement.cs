/*
 * Declares PTP and LIN motions, each absolute and relative, overloaded for a target given as a
 * string, a Frame or an E6Axis.
 */
namespace BelneVel.KRCModel.Robot.Movement
{
	public interface IMovement
	{
		void Ptp(string position);
		void PtpRel(string position);

		void Lin(string position);
		void LinRel(string position);

		void Ptp(Frame position);
		void PtpRel(Frame position);

		void Lin(Frame position);
		void LinRel(Frame position);

		void Ptp(E6Axis position);
		void PtpRel(E6Axis position);
		
		void Lin(E6Axis position);
		void LinRel(E6Axis position);
	}
}
