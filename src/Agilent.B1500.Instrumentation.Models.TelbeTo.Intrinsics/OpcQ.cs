/*
 * Represents the *OPC? query as a cloneable command object and turns the instrument's reply into a
 * completion flag. OpcQR.Parse is the only way to build a reply object, and the private
 * constructor reads the reply text as an integer.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// ASCII コマンド *OPC? のクラス表現です。
    /// <seealso cref="OpcQ488_2"/>
    /// </summary>

    [XmlRoot("OpcQ", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OpcQ : OpcQ488_2, ICommand
    {
        public OpcQ()
        {
        }

        protected OpcQ(OpcQ x)
            : base(x)
        {
        }


        #region Properties

        [XmlIgnore]
        public Channel Channel
        {
            // The query is not tied to any channel, so this always returns null.
            get { return null; }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            // Builds the copy through the protected copy constructor, which passes this instance
            // on to the base constructor.
            return new OpcQ(this);
        }
        #endregion
    }


    /// <summary>
    /// ASCII コマンド *OPC? の応答電文を取扱うクラスです。
    /// </summary>
    public class OpcQR : AsciiQueryResponse
    {
        // ===== Static members =====

        public static OpcQR Parse(string response)
        {
            return new OpcQR(response);
        }


        // ===== Fields =====

        private bool completed;


        // ===== Constructors =====

        private OpcQR(string response)
        {
            try
            {
                // int.Parse accepts surrounding whitespace, so "1\r\n" gives true, while "0" or
                // any other integer gives false.
                this.completed = int.Parse(response) == 1;
            }
            catch (System.ArgumentNullException)
            {
                // A null reply keeps its ArgumentNullException unchanged.
                throw;
            }
            catch (System.Exception ex)
            {
                // Non-numeric or out-of-range text, such as "abc", is rethrown as
                // ArgumentException, with the reply in the message and the parse error as the
                // inner exception.
                throw new System.ArgumentException("Invalid response for *OPC?: " + response, ex);
            }
        }


        // ===== Properties =====

        public bool Completed
        {
            get { return this.completed; }
        }
    }
}
