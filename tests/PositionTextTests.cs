/*
 * Pins the text each position type prints: its type name, then every field after a short label,
 * separated by commas, and closed by a space and a brace.
 */
using System;
using System.Globalization;
using BelneVel.KRCModel.Robot.Movement;
using Xunit;

namespace BelneVel.KRCModel.Robot.Tests
{
    public class PositionTextTests
    {
        [Fact]
        public void EachPositionPrintsEveryFieldUnderItsName()
        {
            // The invariant culture makes 4.5 print with a dot; under a culture that uses a
            // decimal comma the expected strings would not match. The setting stays on this thread
            // after the test.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Frame frame = new Frame { A = 1, B = 2, C = 3, X = 4.5, Y = 5, Z = 6 };
            Assert.Equal("{Frame: A 1, B 2, C 3, X 4.5, Y 5, Z 6 }", frame.ToString());

            // Status and Turn print under the labels S and T.
            Pos pos = new Pos { A = 1, B = 2, C = 3, X = 4, Y = 5, Z = 6, Status = 7, Turn = 8 };
            Assert.Equal("{Pos: A 1, B 2, C 3, X 4, Y 5, Z 6, S 7, T 8 }", pos.ToString());

            E6Pos e6Pos = new E6Pos { A = 1, B = 2, C = 3, X = 4, Y = 5, Z = 6, Status = 7, Turn = 8,
                E1 = 9, E2 = 10, E3 = 11, E4 = 12, E5 = 13, E6 = 14 };
            Assert.Equal("{E6Pos: A 1, B 2, C 3, X 4, Y 5, Z 6, S 7, T 8, E1 9, E2 10, E3 11, E4 12, E5 13, E6 14 }",
                e6Pos.ToString());

            E6Axis e6Axis = new E6Axis { A1 = 0.25, A2 = -90, A3 = 90, A4 = 0.5, A5 = 45, A6 = 180,
                E1 = 5, E2 = 7, E3 = 1, E4 = 2, E5 = 3, E6 = 1500 };
            Assert.Equal("{E6Axis: A1 0.25, A2 -90, A3 90, A4 0.5, A5 45, A6 180, E1 5, E2 7, E3 1, E4 2, E5 3, E6 1500 }",
                e6Axis.ToString());
        }
    }
}
