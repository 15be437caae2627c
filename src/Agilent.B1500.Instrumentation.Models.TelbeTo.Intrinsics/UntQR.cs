using System;
using System.Collections;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <cmd QMnemonic="UNT?" />
    /// <summary>
    /// Type that wraps the response from the command UNT?.
    /// </summary>
    public class UntQR :
        AsciiQueryResponse
    {
        private readonly string frame;
        private readonly string model;
        private readonly string revision;

        /// <summary>
        /// Unit separator when parsing a complete response
        /// </summary>
        public const char UnitSeparator = ';';
        /// <summary>
        /// Field separator when parsing a single unit of a response
        /// </summary>
        public const char FieldSeparator = ',';

        public enum Fields : int
        {
            Frame = 0,
            Model = 1,
            Revision = 2,
        }
        /// <summary>
        /// Factory method to create an instance from a query response.
        /// </summary>
        /// <param name="response">Response units. Use FieldSeparator as field separator.</param>
        /// <returns></returns>
        public static UntQR[] Parse(string[] response)
        {
            if (response == null)
            {
                throw new ArgumentNullException();
            }
            UntQR[] list = new UntQR[response.Length];
            for (int i = 0; i < list.Length; i++)
            {
                if (response[i] == null)
                {
                    throw new ArgumentNullException();
                }
                list[i] = new UntQR(
                    response[i].Split(UntQR.FieldSeparator)
                );
            }
            return list;
        }

        /// <summary>
        /// Decomposes response from instrument into this instance.
        /// </summary>
        /// <param name="response">Response from instrument.</param>
        private UntQR(string[] response) : base()
        {
            if (response == null)
            {
                throw new ArgumentNullException();
            }
            if (response.Length < Enum.GetValues(typeof(Fields)).Length)
            {
                throw new ArgumentException();
            }

            frame = response[0] == null ? string.Empty : response[0].Trim();
            model = response[1] == null ? string.Empty : response[1].Trim();
            revision = response[2] == null ? string.Empty : response[2].Trim();
        }

        /// <summary>
        /// Module type number
        /// </summary>
        public string Frame
        {
            get { return frame; }
        }

        /// <summary>
        /// Model type
        /// </summary>
        public string Model
        {
            get { return model; }
        }

        /// <summary>
        /// Module revision number
        /// </summary>
        public string Revision
        {
            get { return revision; }
        }

        /// <summary>
        /// Assembles a string from an array of objects ready to be passed
        /// to the instrument.
        /// </summary>
        /// <param name="slots"></param>
        /// <returns></returns>
        public static string[] ComposeResponse(UntQR[] slots)
        {
            if (slots == null)
            {
                throw new ArgumentNullException();
            }
            ArrayList arrayList = new ArrayList();
            foreach (UntQR slot in slots)
            {
                string str = (
                    slot.Frame == string.Empty ? "0" : slot.Frame
                );
                str += UntQR.FieldSeparator;
                str += (
                    slot.Model == string.Empty ? "0" : slot.Model
                );
                str += UntQR.FieldSeparator;
                str += (
                    slot.Revision == string.Empty ? "0" : slot.Revision
                );
                arrayList.Add(str);
            }

            return (string[])arrayList.ToArray(typeof(string));
        }
    }
}
