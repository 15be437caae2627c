/*
 * Represents the *IDN? query and the parsing of its reply. IdnQ adds only cloning and a Channel
 * that always returns null. IdnQR takes a reply that is already split into fields and requires
 * exactly four of them, in vendor, model, serial and revision order. It stores each field trimmed
 * and turns null fields into empty strings.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// ASCII コマンド *IDN? のクラス表現です。
    /// <seealso cref="IdnQ488_2"/>
    /// </summary>

    [XmlRoot("IdnQ", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class IdnQ : IdnQ488_2, ICommand
    {
        public IdnQ()
        {
        }

        protected IdnQ(IdnQ x)
            : base(x)
        {
        }


        #region Properties

        [XmlIgnore]
        public Channel Channel
        {
            // Always null, so callers reading Channel from this command must handle null.
            get { return null; }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            return new IdnQ(this);
        }
        #endregion
    }

    /// <summary>
    /// ASCII コマンド *IDN? の応答電文を取扱うクラスです。
    /// </summary>
    public class IdnQR : AsciiQueryResponse
    {
        // ===== Constants =====

        public const char FieldSeparator = ',';


        // ===== Types =====

        public enum Fields
        {
            Vender = 0,
            Model = 1,
            Serial = 2,
            Revision = 3,
        }


        // ===== Static members =====

        public static IdnQR Parse(string[] response)
        {
            // Parse only forwards to the private constructor, so the same null and length checks
            // apply.
            return new IdnQR(response);
        }


        // ===== Fields =====

        private readonly string vender;
        private readonly string model;
        private readonly string serial;
        private readonly string revision;


        // ===== Constructors =====

        private IdnQR(string[] response)
        {
            if (response == null)
            {
                throw new ArgumentNullException();
            }
            // The required count comes from the Fields enum, so adding an enum member raises the
            // number of fields needed. A three-element array throws ArgumentException here.
            if (response.Length != Enum.GetValues(typeof(Fields)).Length)
            {
                throw new ArgumentException();
            }

            // Each field is read at its enum index. " Model " is stored as "Model", and a null
            // entry becomes the empty string, so these properties never return null.
            this.vender = response[(int)Fields.Vender] == null ?
                String.Empty : response[(int)Fields.Vender].Trim();
            this.model = response[(int)Fields.Model] == null ?
                String.Empty : response[(int)Fields.Model].Trim();
            this.serial = response[(int)Fields.Serial] == null ?
                String.Empty : response[(int)Fields.Serial].Trim();
            this.revision = response[(int)Fields.Revision] == null ?
                String.Empty : response[(int)Fields.Revision].Trim();
        }


        // ===== Properties =====

        public string Vender
        {
            get { return this.vender; }
        }


        public string Model
        {
            get { return this.model; }
        }


        public string Serial
        {
            get { return this.serial; }
        }


        public string Revision
        {
            get { return this.revision; }
        }
    }
}
