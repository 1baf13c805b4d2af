using System;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>PulsedBiasStaircaseSweep</c> mode (MM
    /// code = 5). Derived from a <see cref="Mm">MM command</see> class that is a member of
    /// Agilent.B1500 command set.
    /// </summary>
    /// <remarks>
    /// Instantiate this class through the <see cref="Guru.Commands(IInstrument)">Guru.Commands</see>
    /// static method. Alternatively, you can instantiate constructor directly, supply parameters through
    /// the constructor, and composing command string through the code like:
    /// 
    /// <code language="cs">
    /// 
    /// Mm5 command = new Mm5();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm5"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm5 command = new Mm5();
    /// 
    /// command.Channel = Channel.Ch1;
    /// 
    /// // Output
    /// // MM 5,1
    /// 
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm5",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm5 : Mm {
        /// <summary>
        /// The collection always holds exactly one channel, so index 0 is always present.
        /// </summary>
        private ChannelCollection channels;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm5"/> class.
        /// </summary>
        public Mm5() {
            // The default collection holds only Channel.Null.
            this.channels = nullChannel;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm5"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm5"/> instance to copy.</param>
        protected Mm5( Mm5 x ) : base(x) {
            // The copy builds a separate single-item collection.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets or sets channel that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The object represents channel. This value cannot set to <c>null</c>. The default value
        /// contains only <see cref="Channel.Null"/>.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public Channel Channel {
            get { return this.channels[0]; }
            // A null channel throws, and a valid channel replaces the whole collection.
            set { this.channels = new ChannelCollection(AssertNotNull(value)); }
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
            // AssertOne rejects both an empty collection and one with several channels.
            set { this.channels = new ChannelCollection(AssertOne(value)); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            return new Mm5(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // The output is "MM 5" followed by the channel.
            return Modes.PulsedBiasStaircaseSweep;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            return this.channels;
        }
    }
}
