using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Queries the combination of the high voltage SMU and high power SMU with DualChannelCommand.
    /// </summary>
    /// <remarks>
    /// <para>This command also returns the module slot numbers and channel numbers with which you can connect the high voltage SMU
    /// and high power SMU to the dedicated ports of the Force Diagnosis adapter</para>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErpfdaQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DualChannelQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates DualChannelQuery command instance.
        /// </summary>
        public DualChannelQuery() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected DualChannelQuery(DualChannelQuery x) : base(x)
        {
            //Not required as DualChannelQuery is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new DualChannelQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERPFDA?".
        /// </summary>
        protected override string Mnemonic { get { return "ERPFDA?"; } }
        #endregion
    }

    /// <summary>
    /// DualChannelQuery() response.
    /// </summary>
    public class DualChannelResponse : AsciiQueryResponse
    {
        /// <summary>
        /// Combination data of HV SMU and it's channel number.
        /// </summary>
        public readonly Int32 Hvsmu;
        /// <summary>
        /// Combination data of HP SMU and it's channel number.
        /// </summary>
        public readonly Int32 Hpsmu;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static DualChannelResponse Parse(String response)
        {
            return new DualChannelResponse(response);
        }

        private DualChannelResponse(String response)
        {
            // Null is rejected before the try block so the caller sees ArgumentNullException.
            if (response == null)
                throw new ArgumentNullException();

            try
            {
                // Exactly two comma-separated integers are expected, for example "101,201".
                String[] channels = response.Split(',');
                // Any other count of fields, such as a three-field reply, is rejected and then
                // wrapped below.
                if (channels.Length != 2)
                    throw new ArgumentException("Comma separated hvsmu and hpsmu pair is expected: ", response);

                Hvsmu = Int32.Parse(channels[0]);
                Hpsmu = Int32.Parse(channels[1]);
            }
            catch (Exception e)
            {
                // All parse failures are turned into one ArgumentException that carries the raw
                // reply.
                throw new ArgumentException("Invalid response for ERPFDA?: " + response, e);
            }
        }
    }
}
