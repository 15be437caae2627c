/*
 * Builds the :SOUR<slot>:LIST:CURR command, whose parameters are the values of the sources array,
 * in order, one per element. The command owns that array: the Sources setter and the copy
 * constructor used by Clone copy values into it instead of keeping the caller's array. A new
 * instance holds the single value 0 and targets Channel.Null.
 */
using System;

using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourListCurr: Generic::PaddedAsciiCommand, ICommand
    {
        #region Property
        private Channel channel;
        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return channel; } set { if (value == null) throw new System.ArgumentNullException (); channel = value; } }

        public int ChannelCode
        { get { return channel.Code; } set { channel = Channel.Decode (value); } }
        
        private double[] sources;

        public double[] Sources
        {
            get { return sources; }
            // Resizes the command's own array to the new length and copies the values in, so later
            // edits to the caller's array do not change this command. A null value throws at
            // value.Length. The getter, by contrast, hands out the stored array itself.
            set { Array.Resize (ref sources, value.Length); Array.Copy (value, sources, value.Length); }
        }
        #endregion

        public object Clone ()
        {
            return new SourListCurr (this);
        }

        protected override string Mnemonic
        { get { return ":SOUR" + Channel.SlotNumber; } }

        protected override string Compose ()
        {
            // Example: sources {0.001, 0.002} give two parameters after ":LIST:CURR ". An empty
            // array gives none.
            var vs = new VolatileCommandParameter [sources.Length];
            for (int i = 0; i < sources.Length; ++i)
                vs [i] = new VolatileCommandParameter (sources [i]);
            return Assemble (":LIST:CURR ", vs);
        }

        public SourListCurr ()
        {
            channel = Channel.Null;
            sources = new double [1];
        }

        protected SourListCurr (SourListCurr x): base (x)
        {
            channel = x.channel;
            // sources is still null here. Array.Resize on a null reference creates a new array of
            // the requested length, which Array.Copy then fills.
            Array.Resize (ref sources, x.sources.Length);
            Array.Copy (x.sources, sources, x.sources.Length);
        }
    }
}
