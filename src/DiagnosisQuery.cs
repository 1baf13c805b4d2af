using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Performs connection diagnosis check between the FDA-2 and Force Diagnosis adapter.
    /// </summary>
    /// <remarks>
    /// <para>You can make sure whether the FDA-2 and the Force Diagnosis adapter is normally connected by DiagnosisQuery() command.
    /// This command does not return any data but just result code.</para>
    /// </remarks>
    [XmlRoot("ErpfdiagQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DiagnosisQuery : AsciiCommand, ICommand
    {
        /// <summary>
        /// Stored as a plain Int32 rather than Diagnosis, so Item accepts any number, including
        /// ones outside 1..7.
        /// </summary>
        private Int32 item;
        /// <summary>
        /// Create DiagnosisQuery command instance.
        /// </summary>
        public DiagnosisQuery() : this(Diagnosis.KelvinOpen) { }

        /// <summary>
        /// Create DiagnosisQuery command instance.
        /// </summary>
        /// <param name="diagnosis">Diagnosis to be executed.</param>
        public DiagnosisQuery(Diagnosis diagnosis)
        {
            // The enum is cast to its integer; the caller keeps no Diagnosis value, only the
            // number.
            this.item = (Int32)diagnosis;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected DiagnosisQuery(DiagnosisQuery x) : base(x)
        {
            this.item = x.item;
        }

        #region Accessors

        /// <summary>
        /// Diagnosis to be executed.
        /// </summary>
        public Int32 Item
        {
            get { return this.item; }
            // No validation is done; an out-of-range item is sent to the instrument unchanged.
            set { this.item = value; }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new DiagnosisQuery(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets ERPFDIAG?.
        /// </summary>
        protected override String Mnemonic { get { return "ERPFDIAG?"; } }

        /// <summary>
        /// Assembles mnemonic, parameters into ascii command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // The single parameter is the diagnosis number, for example GateShort sends 4.
            return Assemble(
                new VolatileCommandParameter(this.item)
                );
        }
        #endregion

        #region Diagnosis enumeration

        /// <summary>
        /// Diagnosis to be executed.
        /// </summary>
        public enum Diagnosis
        {
            /// <summary>
            /// Connection diagnosis check for open of Kelvin connections.
            /// </summary>
            KelvinOpen = 1,
            /// <summary>
            /// Connection diagnosis check for short of all connections excluding Kevin terminals. (HC-LC, HP-LP, CV/Qg-LF)
            /// </summary>
            NonKelvinShort = 2,
            /// <summary>
            /// Connection diagnosis check for short of Kelvin connections. (H-L, P-C)
            /// </summary>
            KelvinShort = 3,
            /// <summary>
            /// Connection diagnosis check for short of Force and Kelvin connections. (H-P, H-C, H-D, L-C, L-P, L-D)
            /// </summary>
            GateShort = 4,
            /// <summary>
            /// Connection diagnosis check for short between both Voltage and Current outputs in one terminal, which are connecing to Gate, Drain and Source of a transistor. (G-Vo-Io, D-Vo-Io, S-Vo-Io)
            /// </summary>
            GateDrainSourceShort = 5,
            /// <summary>
            /// Connection diagnosis check for short on the AUX Force terminal. (AF-Vo-Io)
            /// </summary>
            AuxForceShort = 6,
            /// <summary>
            /// Connection diagnosis check for short on the AUX Sense terminal. (AS-Vo-Io)
            /// </summary>
            AuxSenseShort = 7
        }
        #endregion
    }
    #region DiagnosisResponse class

    /// <summary>
    /// DiagnosisQuery() response.
    /// </summary>
    public class DiagnosisResponse : AsciiQueryResponse
    {
        /// <summary>
        /// 0: Pass
        /// 1: Fail
        /// </summary>
        public readonly Codes Code;

        /// <summary>
        /// Parses response as a decomposed measurement data.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static DiagnosisResponse Parse(String response)
        {
            return new DiagnosisResponse(response);
        }

        /// <summary>
        /// There is no up-front null check; Int32.Parse throws ArgumentNullException for null, and
        /// that is rethrown unwrapped below.
        /// </summary>
        private DiagnosisResponse(String response)
        {
            try
            {
                // Only 0 and 1 are accepted, unlike the other responses, which accept any integer.
                switch (Int32.Parse(response))
                {
                    case (Int32)Codes.Pass:
                        Code = Codes.Pass;
                        break;
                    case (Int32)Codes.Fail:
                        Code = Codes.Fail;
                        break;
                    default:
                        // Thrown inside the try, so it is wrapped again by the general catch and
                        // becomes the inner exception.
                        throw new ArgumentException("Unknown ERPFDIAG? result code: " + response);
                }
            }
            catch (ArgumentNullException)
            {
                // Keeps null input distinct from malformed replies.
                throw;
            }
            catch (Exception e)
            {
                throw new ArgumentException("Invalid response for ERPFDIAG?: " + response, e);
            }
        }

        #region Codes enumeration

        /// <summary>
        /// Result codes
        /// </summary>
        public enum Codes
        {
            /// <summary>
            /// 0: Pass
            /// </summary>
            Pass = 0,
            /// <summary>
            /// 1: Fail
            /// </summary>
            Fail = 1
        }

        #endregion

    }
    #endregion

}
