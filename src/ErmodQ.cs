using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Returns current selected status of the digital I/O control mode
    /// </summary>
    /// <remarks>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErmodQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ErmodQ : AsciiCommand, ICommand
    {
        /// <summary>
        /// Create command instance.
        /// </summary>
        public ErmodQ() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected ErmodQ(ErmodQ x) : base(x)
        {
            //Not required as command is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new ErmodQ(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets 'ERMOD?'.
        /// </summary>
        protected override String Mnemonic { get { return "ERMOD?"; } }
        #endregion

    }

    /// <summary>
    /// ErmodQ() response.
    /// </summary>
    public class ErmodQR : AsciiQueryResponse
    {
        /// <summary>
        /// 0: Digital I/O mode 
        /// 1: Handler (Option 122)
        /// 2: EMC Adaptive (Option 120)
        /// </summary>
        public readonly Int32 Mode;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static ErmodQR Parse(String response)
        {
            return new ErmodQR(response);
        }

        /// <summary>
        /// Null is rejected before parsing so it is not wrapped as an invalid reply.
        /// </summary>
        private ErmodQR(String response)
        {
            if (response == null)
                throw new ArgumentNullException();

            try
            {
                // Any integer is accepted; codes other than 0, 1 or 2 pass through unchanged.
                Mode = Int32.Parse(response);
            }
            catch (Exception e)
            {
                // The raw reply is kept in the message for diagnosis.
                throw new ArgumentException("Invalid response for ERMOD?: " + response, e);
            }
        }

    }
}
