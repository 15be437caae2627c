/*
 * Declares two constants for list sweep steps, MinStep 1 and MaxStep 10001, in an XML-serializable
 * struct that holds no instance fields.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRootAttribute("ListSweepStepLimit", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public struct ListSweepStepLimit
    {
        public const Int32 MinStep = 1;
        public const Int32 MaxStep = 10001;
    }
}
