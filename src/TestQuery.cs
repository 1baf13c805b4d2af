using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Reports whether it is possible to perform measurement with the current SMU combination. 
    /// </summary>
    /// <remarks>
    /// <para>Executes an operation test for an SMU combination, then returns the test result.</para>
    /// <para>Return value is ascii format, but you should not use AsciiQueryRespone.DecodeAsInt method.</para>
    /// </remarks>
    [XmlRoot("ErhvctstQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class TestQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates TestQuery command instance.
        /// </summary>
        public TestQuery() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected TestQuery(TestQuery x) : base(x)
        {
            //Not required as TestQuery is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new TestQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERHVCTST?".
        /// </summary>
        protected override string Mnemonic { get { return "ERHVCTST?"; } }
        #endregion

    }

    /// <summary>
    /// TestQuery() response.
    /// </summary>
    public class TestResponse : AsciiQueryResponse
    {
        /// <summary>
        /// 0: The result is 0 if the operation test is successful, meaning that you can configure the SMU combination.
        /// 1: The result is 1 if the test fails, meaning that you cannot configure the SMU combination.
        /// </summary>
        public readonly Int32 Result;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static TestResponse Parse(String response)
        {
            return new TestResponse(response);
        }

        /// <summary>
        /// Unlike the other responses there is no explicit null check; the ArgumentNullException
        /// that Int32.Parse throws for null is passed out unwrapped below.
        /// </summary>
        private TestResponse(String response)
        {
            try
            {
                // Any integer is accepted, not only 0 or 1.
                Result = Int32.Parse(response);
            }
            catch (ArgumentNullException)
            {
                // Keeps the null-input case distinct from malformed text.
                throw;
            }
            catch (Exception e)
            {
                // Wraps format and overflow errors, for example "A" or "99999999999".
                throw new ArgumentException("Invalid response for ERHVCTST?: " + response, e);
            }
        }
    }
}
