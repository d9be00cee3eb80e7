/*
 * Checks that each typed read on VariableInfo passes its own type and the caller's refresh flag to
 * ConvertTo, and that ConvertTo without a flag passes false. It also checks that strings come back
 * trimmed and unquoted, and that Dispose reaches Dispose(true) only once. HostVariable returns
 * fixed values and records the last request so each assertion can inspect it.
 */
using System;
using BelneVel.KRCModel.Robot.Variables;
using BelneVel.KRLDom;
using Xunit;

namespace BelneVel.KRCModel.Robot.Tests
{
    public class VariableInfoTests
    {
        /// <summary>
        /// Plays the host's part: answers each type with a fixed value and records what was asked.
        /// </summary>
        private class HostVariable : VariableInfo
        {
            /// <summary>
            /// Every ConvertTo call overwrites these fields, so each check must come straight after
            /// the read it inspects.
            /// </summary>
            public Type LastType;
            public bool LastRefresh;
            public Int32 DisposeTrueCalls;

            public override event EventHandler Changed { add { } remove { } }
            public override String Name { get { return "OVERRIDE"; } }
            public override Object RawValue { get; set; }
            public override ADSValue ADSValue { get; set; }
            public override VariableInfo Refresh() { return this; }

            public override Object ConvertTo(Type type, bool refresh)
            {
                LastType = type;
                LastRefresh = refresh;
                // Any type not listed, String included, gets text wrapped in spaces and quotes.
                if (type == typeof(Int32)) return 75;
                if (type == typeof(Boolean)) return true;
                if (type == typeof(Double)) return 0.5;
                return " \"abc\" ";
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) DisposeTrueCalls++;
            }
        }

        [Fact]
        public void TypedReadsAskConvertToWithTheirTypeAndRefreshFlag()
        {
            HostVariable variable = new HostVariable();

            Assert.Equal(75, variable.ConvertToInt32(true));
            Assert.Equal(typeof(Int32), variable.LastType);
            Assert.True(variable.LastRefresh);

            Assert.True(variable.ConvertToBoolean(false));
            Assert.Equal(typeof(Boolean), variable.LastType);
            Assert.False(variable.LastRefresh);

            Assert.Equal(0.5, variable.ConvertToDouble(true));
            Assert.Equal(typeof(Double), variable.LastType);
            Assert.True(variable.LastRefresh);

            Assert.Equal(0.5, variable.ConvertTo(typeof(Double)));
            Assert.False(variable.LastRefresh);

            // The host hands back "abc" inside spaces and quotes; the typed read is expected to
            // yield plain abc.
            Assert.Equal("abc", variable.ConvertToString(true));
            Assert.Equal(typeof(String), variable.LastType);
            Assert.True(variable.LastRefresh);

            // The second call must not reach Dispose(true) again, so the count stays at 1.
            variable.Dispose();
            variable.Dispose();
            Assert.Equal(1, variable.DisposeTrueCalls);
        }
    }
}
