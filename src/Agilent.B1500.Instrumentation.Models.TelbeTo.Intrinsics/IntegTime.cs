/*
 * Abstract base for integration-time settings that holds a coefficient and a line frequency.
 * Subclasses supply the coefficient limits, the mode and the ADC type. The Coeff setter clamps
 * through ClipCoeff into the subclass's MinCoeff..MaxCoeff range, while the constructors store the
 * coefficient exactly as given.
 */
using System;
using System.Linq;

using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class IntegTime
    {
        public enum Modes
        {
            Auto,
            Manual,
            Plc, Time
        }

        public Modes Mode
        { get { return GetMode (); } }

        protected int coeff;
        protected SystLfr.Frequencies lineFreq;

        public virtual int Coeff
        { get { return coeff; } set { coeff = ClipCoeff (value); } }

        public abstract int MinCoeff { get; }
        public abstract int MaxCoeff { get; }

        /// <summary>
        /// Converts a count of power-line cycles to seconds. For example, 5 at 50 Hz is 0.1 s and 6
        /// at 60 Hz is 0.1 s. Any other frequency value throws ArgumentException naming it.
        /// </summary>
        protected static double NPlcToSeconds (int nPlc, SystLfr.Frequencies freq)
        {
            switch (freq)
            {
            case SystLfr.Frequencies.F50Hz: return nPlc / 50.0;
            case SystLfr.Frequencies.F60Hz: return nPlc / 60.0;
            }
            throw new ArgumentException (freq.ToString ());
        }

        private int ClipCoeff (int value)
        {
            // Example: with MinCoeff 1 and MaxCoeff 100, 150 becomes 100 and 0 becomes 1.
            return Math.Max (MinCoeff, Math.Min (MaxCoeff, value));
        }

        public abstract object Clone ();
        protected abstract AdcType GetAdcType ();
        protected abstract Modes GetMode ();

        protected IntegTime (int coeff, SystLfr.Frequencies freq)
        {
            this.coeff = coeff;
            this.lineFreq = freq;
        }

        protected IntegTime (IntegTime x)
        {
            coeff = x.coeff;
            lineFreq = x.lineFreq;
        }
    }
}
