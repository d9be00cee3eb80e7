using BelneVel.KRCModel.Robot.Interpreter;
using Xunit;

namespace BelneVel.KRCModel.Robot.Tests
{
    public class LinePragmaTests
    {
        [Fact]
        public void PragmaEqualsOnlyTheSameNameAndLine()
        {
            KRLLinePragma pragma = new KRLLinePragma("/R1/DEMO.SRC", 12);
            KRLLinePragma same = new KRLLinePragma("/R1/DEMO.SRC", 12);

            Assert.True(pragma.Equals(same));
            Assert.Equal(pragma.GetHashCode(), same.GetHashCode());
            // A different line or a different name is each enough to break equality.
            Assert.False(pragma.Equals(new KRLLinePragma("/R1/DEMO.SRC", 13)));
            Assert.False(pragma.Equals(new KRLLinePragma("/R1/OTHER.SRC", 12)));
            Assert.False(pragma.Equals(null));
            Assert.False(pragma.Equals("/R1/DEMO.SRC"));

            CallerStackItem item = new CallerStackItem(true, false, "/R1/DEMO.SRC", 12);
            Assert.Equal(pragma, item.LinePragma);
        }
    }
}
