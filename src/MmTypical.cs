namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify typical configuration. Derived from a
    /// <see cref="Mm">MM command</see> class that is a member of Agilent.B1500 command set.
    /// </summary>
    /// <remarks>
    /// Instantiate this class through the <see cref="Guru.Commands(IInstrument)">Guru.Commands</see>
    /// static method. Alternatively, you can instantiate constructor directly, supply parameters through
    /// the constructor, and composing command string through the code like:
    /// 
    /// <code language="cs">
    /// 
    /// MmTypical command = new MmTypical();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates an object of this class object, sets parameter, and composes command
    /// string.</para>
    /// 
    /// <code language="cs">
    /// 
    /// MmTypical command = new MmTypical();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "MmTypical",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class MmTypical : Mm {

        /// <summary>
        /// Initializes a new instance of the <see cref="MmTypical"/> class.
        /// </summary>
        public MmTypical() { }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="MmTypical"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="MmTypical"/> instance to copy.</param>
        protected MmTypical( MmTypical x ) : base(x) { }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            // The class has no fields of its own, so the clone adds nothing beyond the base copy.
            return new MmTypical(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // The mode is always Spot, so this composes the same command as Mm1 with channel Ch1.
            return Modes.Spot;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            // A new collection is built on each call, so changes to the returned collection do not
            // affect later calls.
            return new ChannelCollection( Channel.Ch1 );
        }
    }
}
