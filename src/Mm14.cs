namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>LinearSearch</c> mode (MM code = 14).
    /// Derived from a <see cref="Mm">MM command</see> class that is a member of Agilent.B1500
    /// command set.
    /// </summary>
    /// <remarks>
    /// Agilent B1500 does not expect any channels within this mode. Instantiate this class through the
    /// <see cref="Guru.Commands(IInstrument)">Guru.Commands</see> static method. Alternatively, you can
    /// instantiate constructor directly, supply parameters through the constructor, and composing command
    /// string through the code like:
    /// 
    /// <code language="cs">
    /// 
    /// Mm14 command = new Mm14();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm14"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm14 command = new Mm14();
    /// instrument.Write( command );
    /// 
    /// // Output
    /// // MM 14
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm14",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm14 : Mm{
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Mm14"/> class.
        /// </summary>
        public Mm14() { }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm14"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm14"/> instance to copy.</param>
        protected Mm14( Mm14 x ) : base(x) { }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            // There is no state of its own to copy, because the channel list is fixed and empty.
            return new Mm14(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // No channel can be set, so the command always composes as "MM 14".
            return Modes.LinearSearch;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            // The shared empty collection is returned, not a copy. Callers that read it through
            // Channels get that shared object.
            return noChannel;
        }
    }
}
