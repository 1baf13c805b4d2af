using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MDCV</c> command implementation that is derived from <see cref="AsciiCommand"/> class and
    /// implements the <see cref="ICloneable"/> interface. The <c>MDCV</c> command calculates the channel
    /// output up to the specified step number and returns the calculation results. The command does not
    /// apply the calculation results to the channels. To apply the results to the channels, execute the
    /// <see cref="Xe">XE command</see>. Refer to ProgrammingManual for detail of thid command.
    /// </summary>
    /// <remarks>
    /// <para>Beside supporting the primary setter and getter properties of <seealso cref="AsciiCommand"/>,
    /// this class provides access to specific command parameters, by defining property accessors for
    /// each.</para>
    /// 
    /// <para>Instantiate this class through the <see cref="Guru.Commands(IInstrument)">Guru.Commands</see>
    /// static method. Alternatively, you can instantiate constructor directly, supply parameters through
    /// the constructor, and composing command string through the code like:</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mdcv command = new Mdcv();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates an object of this class object, set parameter, and compose
    /// command string.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mdcv command = new Mdcv();
    /// instrument.Write( command );
    /// 
    /// // set a waiting time enough longer than the command execution time.
    /// instrument.StatusRegisterObserver.WaitTimeout = 10000;
    /// instrument.StatusRegisterObserver.Wait(
    ///     StatusRegisterBuffer.Condition.OperationCompleted );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mdcv",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mdcv : AsciiCommand, ICloneable {

        /// <summary>
        /// Initializes a new instance of the <see cref="Mdcv"/> class.
        /// </summary>
        public Mdcv() { }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mdcv"/> instance that is a copy of
        /// the specified instance. No members of this class represent reference type; especially,
        /// <see cref="Channel"/> property returns a reference of a static/immutable object. This
        /// method therefore returns complete copy.
        /// </summary>
        /// <param name="x">The <see cref="Mdcv"/> instance to copy.</param>
        protected Mdcv(Mdcv x) : base(x) { }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            // The class has no fields of its own, so this copy only repeats the state held by the
            // base class.
            return new Mdcv(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic for this ascii command.</summary>
        protected override string Mnemonic {
            // No Compose override is declared, so the output of the command depends entirely on
            // what AsciiCommand does with the mnemonic.
            get { return "MDCV"; }
        }
    }
}
