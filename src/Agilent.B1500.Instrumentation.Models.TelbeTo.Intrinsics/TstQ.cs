using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <cmd QMnemonic="*TST?" GroupName="TstQ" />
    /// <summary>
    /// Type that wraps the command *TST?.
    /// </summary>
    [XmlRootAttribute("TstQ", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class TstQ :
        TstQ488_2,
        ICommand,
        ICloneable
    {
        public TstQ() : base() { }

        /// <summary>
        /// Use clone constructor.
        /// </summary>
        /// <param name="x"></param>
        protected TstQ(TstQ x)
            : base(x)
        {
        }

        /********************************************
        * 
        * ICommand implementation.
        * 
        ********************************************/
        /// <summary>
        /// Associated channel (null if not channel-specific).
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return null; }
        }

        /********************************************
        * 
        * ICloneable implementation.
        * 
        ********************************************/
        /// <summary>
        /// ICloneable implementation
        /// </summary>
        /// <returns></returns>
        public new object Clone()
        {
            return new TstQ(this);
        }
    }
}
