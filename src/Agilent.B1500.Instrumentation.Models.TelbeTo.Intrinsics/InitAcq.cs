/*
 * Builds the :INIT:ACQ command for a set of slots. Compose joins the SlotNumber of each channel in
 * the collection with commas, wraps the result as "(@...)", and passes that as the only parameter
 * to the base Assemble. The parameterless constructor fills the collection from Channel.Enumerate.
 * The copy constructor used by Clone builds a new collection from the source's channels.
 */
using System.Linq;

using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class InitAcq: Generic::PaddedAsciiCommand, ICommand
    {
        #region Property
        static private readonly ChannelCollection nullChannel = new ChannelCollection (new [] { Channel.Null });
        private ChannelCollection channels;

        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return null; } }

        [XmlSerializer.XmlIgnore]
        public ChannelCollection Channels
        { get { return channels; } }
        #endregion

        public object Clone ()
        {
            return new InitAcq (this);
        }

        protected override string Mnemonic
        { get { return ":INIT:ACQ"; } }

        protected override string Compose ()
        {
            // Example: channels with slot numbers 1 and 3 build "1,3" and the parameter "(@1,3)".
            // An empty collection gives "(@)".
            string slots = "";
            foreach (Channel ch in channels)
            {
                if (slots.Length > 0) slots += ",";
                slots += ch.SlotNumber;
            }
            return Assemble (" ", new Generic::IAsciiCommandParameter[] { new VolatileCommandParameter ("(@" + slots + ")") });
        }

        public InitAcq ()
        {
            channels = new ChannelCollection (Channel.Enumerate ());
        }

        public InitAcq (ChannelCollection channels)
        {
            // Keeps the caller's collection object itself, unlike the copy constructor, which
            // builds a new one.
            this.channels = channels;
        }

        protected InitAcq (InitAcq x): base (x)
        {
            channels = new ChannelCollection (x.channels.ToArray ());
        }
    }
}
