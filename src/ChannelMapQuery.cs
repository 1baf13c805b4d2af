using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Queries the current SMU combination. 
    /// </summary>
    /// <remarks>
    /// <para>This command also returns the channel number of the current SMU that has been in combination with the high voltage SMU.</para>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErhvcaQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ChannelMapQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates ChannelMapQuery command instance.
        /// </summary>
        public ChannelMapQuery() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected ChannelMapQuery(ChannelMapQuery x) : base(x)
        {
            //Not required as ChannelMapQuery is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new ChannelMapQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERHVCA?".
        /// </summary>
        protected override string Mnemonic { get { return "ERHVCA?"; } }

        #endregion
    }

    /// <summary>
    /// ChannelMapQuery() response.
    /// </summary>
    public class ChannelMapResponse : AsciiQueryResponse
    {
        /// <summary>
        /// Voltage SMU
        /// </summary>
        public readonly Int32 Vsmu;
        /// <summary>
        /// Current SMU
        /// </summary>
        public readonly Int32 Ismu;
        /// <summary>
        /// High Voltage SMU
        /// </summary>
        public readonly Int32 Hvsmu;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static ChannelMapResponse Parse(String response)
        {
            return new ChannelMapResponse(response);
        }

        private ChannelMapResponse(String response)
        {
            // Null is rejected before the try block so it comes out as ArgumentNullException and
            // is not wrapped below.
            if (response == null)
                throw new ArgumentNullException();

            try
            {
                // The reply is expected as exactly three comma-separated integers, such as
                // "1,2,3"; surrounding whitespace is accepted by Int32.Parse.
                String[] channels = response.Split(',');
                // Fewer or more fields, for example "1,2", are rejected.
                if (channels.Length != 3)
                    throw new ArgumentException("Comma separated vsmu, ismu and hvsmu pair is expected: ", response);

                Vsmu = Int32.Parse(channels[0]);
                Ismu = Int32.Parse(channels[1]);
                Hvsmu = Int32.Parse(channels[2]);
            }
            catch (Exception e)
            {
                // Every parse failure, including the count check above, is rethrown as one
                // ArgumentException that carries the raw reply.
                throw new ArgumentException("Invalid response for ERHVCA?: " + response, e);
            }
        }
    }
}
