using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Queries the current ON/OFF state of the high voltage SMU.
    /// </summary>
    /// <remarks>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErhvsQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class HvSwitchQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates HvSwitchQuery command instance.
        /// </summary>
        public HvSwitchQuery() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected HvSwitchQuery(HvSwitchQuery x) : base(x)
        {
            //Not required as HvSwitchQuery is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new HvSwitchQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERHVS?".
        /// </summary>
        protected override string Mnemonic { get { return "ERHVS?"; } }
        #endregion

    }

    /// <summary>
    /// HvSwitchQuery() response.
    /// </summary>
    public class HvSwitchResponse : AsciiQueryResponse
    {
        /// <summary>
        /// 0:OFF
        /// 1:ON
        /// </summary>
        public readonly Int32 State;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static HvSwitchResponse Parse(String response)
        {
            return new HvSwitchResponse(response);
        }

        /// <summary>
        /// Null throws ArgumentNullException directly and is not wrapped as an invalid response.
        /// </summary>
        private HvSwitchResponse(String response)
        {
            if (response == null)
                throw new ArgumentNullException();

            try
            {
                // Any integer is accepted; values other than 0 or 1 are not rejected.
                State = Int32.Parse(response);
            }
            catch (Exception e)
            {
                // Format and overflow errors come out as ArgumentException that carries the raw
                // reply.
                throw new ArgumentException("Invalid response for ERHVS?: " + response, e);
            }
        }
    }
}
