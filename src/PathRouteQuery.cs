using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Queries the output destination of the DUT output line on the Force Diagnosis adapter.
    /// </summary>
    /// <remarks>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErpfdpQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PathRouteQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates PathRouteQuery command instance.
        /// </summary>
        public PathRouteQuery() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected PathRouteQuery(PathRouteQuery x) : base(x)
        {
            //Not required as PathRouteQuery is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new PathRouteQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERPFDP?".
        /// </summary>
        protected override string Mnemonic { get { return "ERPFDP?"; } }
        #endregion

    }

    /// <summary>
    /// PathRouteQuery() response.
    /// </summary>
    public class PathRouteResponse : AsciiQueryResponse
    {
        /// <summary>
        /// 0:Open 
        /// 1:UHCU 
        /// 2:HC SMU HP 
        /// 3:HPSMU 
        /// 4:GNDU
        /// </summary>
        public readonly Int32 State;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static PathRouteResponse Parse(String response)
        {
            return new PathRouteResponse(response);
        }

        /// <summary>
        /// Null is rejected before parsing.
        /// </summary>
        private PathRouteResponse(String response)
        {
            if (response == null)
                throw new ArgumentNullException();

            try
            {
                // Any integer is accepted, and nothing maps it back to PathRouteCommand.Route.
                State = Int32.Parse(response);
            }
            catch (Exception e)
            {
                // Format and overflow errors are wrapped together with the raw reply.
                throw new ArgumentException("Invalid response for ERPFDP?: " + response, e);
            }
        }
    }
}
