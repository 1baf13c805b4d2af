using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Returns the B1500 to LOCAL state.
    /// </summary>
    /// <remarks>
    /// <para>Returns the B1500 to LOCAL, causing the display to be enabled if it was disabled by the RMT command.</para>
    /// </remarks>
    [XmlRoot("Erm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PlainCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Creates PlainCommand command instance.
        /// </summary>
        public PlainCommand() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected PlainCommand(PlainCommand x) : base(x)
        {
            //Not required as PlainCommand is immutable.
        }

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new PlainCommand(this); }

        #endregion

        #region IAsciiCommand Members

        /// <summary>
        /// Gets "ERM".
        /// </summary>
        protected override string Mnemonic { get { return "ERM"; } }

        #endregion

    }
}
