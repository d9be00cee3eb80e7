/*
 * Defines the abstract variable handle VariableInfo and the SetInfoAnswerArgs result. Subclasses
 * of VariableInfo supply the name, raw and ADS values, refresh and conversion, and the base adds
 * typed conversion helpers and the dispose pattern. SetInfoAnswerArgs reports either a value or a
 * KRCException for a named variable.
 */
using System;
using BelneVel.KRLDom;

namespace BelneVel.KRCModel.Robot.Variables
{
    public delegate void SetInfoAnswerEventHandler(object sender, SetInfoAnswerArgs args);

    public class SetInfoAnswerArgs : EventArgs
    {
        public readonly String Value;
        public readonly String Name;
        public readonly KRCException Exception;

        public SetInfoAnswerArgs(String value, String variableName)
        {
            Value = value;
            Name = variableName;
            Exception = null;
        }

        /// <summary>
        /// This constructor leaves Value null and the other leaves Exception null, so handlers can
        /// test Exception to detect a failure.
        /// </summary>
        public SetInfoAnswerArgs(KRCException ex, String variableName)
        {
            Value = null;
            Name = variableName;
            Exception = ex;
        }
    }

    public abstract class VariableInfo : IDisposable
    {
        protected bool disposed;

        public abstract event EventHandler Changed;

        public abstract String Name { get; }

        public abstract Object RawValue { get; set; }

        public abstract ADSValue ADSValue { get; set; }

        public abstract VariableInfo Refresh();

        public Object ConvertTo(Type type)
        {
            return ConvertTo(type, false);
        }

        public abstract Object ConvertTo(Type type, bool refresh);

        /// <summary>
        /// The typed helpers unbox the object returned by the abstract ConvertTo. An implementation
        /// must return exactly that type, or the cast throws.
        /// </summary>
        public Int32 ConvertToInt32(bool refresh)
        {
            return (Int32)ConvertTo(typeof(Int32), refresh);
        }

        public Boolean ConvertToBoolean(bool refresh)
        {
            return (Boolean)ConvertTo(typeof(Boolean), refresh);
        }

        public Double ConvertToDouble(bool refresh)
        {
            return (Double)ConvertTo(typeof(Double), refresh);
        }

        public String ConvertToString(bool refresh)
        {
            // Strips spaces and double quotes from both ends, so "\"abc\" " becomes abc.
            return ((String)ConvertTo(typeof(String), refresh)).Trim(' ', '"');
        }

        #region IDisposable Members

        /// <summary>
        /// The disposed flag makes repeat calls do nothing. SuppressFinalize stops the finalizer
        /// from later running Dispose(false).
        /// </summary>
        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~VariableInfo()
        {
            Dispose(false);
        }

        protected abstract void Dispose(bool disposing);

        #endregion
    }

}
