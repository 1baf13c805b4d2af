namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>BinarySearch</c> mode (MM code = 15).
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
    /// Mm15 command = new Mm15();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm15"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm15 command = new Mm15();
    /// instrument.Write( command );
    /// 
    /// // Output
    /// // MM 15
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm15",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm15 : Mm{
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Mm15"/> class.
        /// </summary>
        public Mm15() { }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm15"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm15"/> instance to copy.</param>
        protected Mm15( Mm15 x ) : base(x) { }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            // The class has no fields of its own, so the clone is only the base copy.
            return new Mm15(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // The command always composes as "MM 15" with no channel arguments.
            return Modes.BinarySearch;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            // The shared empty collection is returned. Changing it would affect every command that
            // uses noChannel.
            return noChannel;
        }
    }
}
