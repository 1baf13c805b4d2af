using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Queries the output destination of the high voltage SMU. 
    /// </summary>
    /// <remarks>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErhvpQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class RouteQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates RouteQuery command instance.
        /// </summary>
        public RouteQuery() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected RouteQuery(RouteQuery x) : base(x)
        {
            //Not required as RouteQuery is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new RouteQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERHVP?".
        /// </summary>
        protected override string Mnemonic { get { return "ERHVP?"; } }
        #endregion

    }

    /// <summary>
    /// RouteQuery() response.
    /// </summary>
    public class RouteResponse : AsciiQueryResponse
    {
        /// <summary>
        /// 0:Open
        /// 1:HV SMU
        /// 2:HCSMU
        /// </summary>
        public readonly Int32 State;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static RouteResponse Parse(String response)
        {
            return new RouteResponse(response);
        }

        /// <summary>
        /// Null is rejected up front; the State integer is not checked against the
        /// RouteCommand.Route values.
        /// </summary>
        private RouteResponse(String response)
        {
            if (response == null)
                throw new ArgumentNullException();

            try
            {
                // Leading or trailing whitespace is accepted by Int32.Parse; a reply such as "1,0"
                // fails and is wrapped below.
                State = Int32.Parse(response);
            }
            catch (Exception e)
            {
                // The raw reply is kept in the message so unexpected instrument output can be
                // diagnosed.
                throw new ArgumentException("Invalid response for ERHVP?: " + response, e);
            }
        }
    }
}
