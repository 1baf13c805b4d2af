using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>CVStaircaseSweep</c> mode (MM code = 18).
    /// Derived from a <see cref="Mm">MM command</see> class that is a member of Agilent.B1500
    /// command set.
    /// </summary>
    /// <remarks>
    /// Instantiate this class through the <see cref="Guru.Commands(IInstrument)">Guru.Commands</see>
    /// static method. Alternatively, you can instantiate constructor directly, supply parameters through
    /// the constructor, and composing command string through the code like:
    /// 
    /// <code language="cs">
    /// 
    /// Mm18 command = new Mm18();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// <para>The measurement channel must be the MFCMU and the MFCMU must be connected to the measurement
    /// cable. When you specify a  name of SMU or VMU during the  execution of the MM command with this
    /// mode, an error occurs.</para>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm18"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm18 command = new Mm18();
    /// 
    /// command.Channels = new ChannelCollection(1, 2, 3, 4);
    /// 
    /// // Output
    /// // MM 18,1,2,3,4
    /// 
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm18",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm18 : Mm {
        /// <summary>
        /// This field is never null or empty. The setters only check the count and do not check the
        /// channel type for this mode.
        /// </summary>
        private ChannelCollection channels;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm18"/> class.
        /// </summary>
        public Mm18() {
            // The default collection holds only Channel.Null.
            this.channels = nullChannel;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm18"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm18"/> instance to copy.</param>
        protected Mm18( Mm18 x ) : base(x) {
            // The copy gets its own collection object.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets or sets channels that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The object represents channels. This value cannot set to <c>null</c>. The default value
        /// contains only <see cref="TalroBex.Channel.Null"/>.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public ChannelCollection Channels {
            get { return this.channels; }
            // Null or empty values throw. SMU or VMU channels still pass this check.
            set { this.channels = AssertNotEmpty(value); }
        }

        /// <summary>
        /// Gets or sets channel that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The value. Setter cannot assign a collection wihtout any items.</value>
        /// <exception cref="System.ArgumentNullException">Raised when target of assignment is
        /// <see langword="null"/>.</exception>
        /// <exception cref="System.ArgumentException">Raised when target of assignment is an
        /// empty collection.</exception>
        public ChannelCollectionCore ChannelCollectionCore {
            get { return this.channels.ToCore(); }
            // The checked core value is wrapped in a new collection.
            set { this.channels = new ChannelCollection(AssertNotEmpty(value)); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            return new Mm18(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // The output is "MM 18" followed by each channel in the collection.
            return Modes.CVStaircaseSweep;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            return this.channels;
        }
    }
}
