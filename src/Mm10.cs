using System;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>IvtSampling</c> mode (MM code = 10).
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
    /// Mm10 command = new Mm10();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm10"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm10 command = new Mm10();
    /// 
    /// command.Channels = new ChannelCollection( Channel.Ch1 );
    /// 
    /// // Output
    /// // MM 10,1
    /// 
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm10",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm10 : Mm {
        /// <summary>
        /// This field is never null or empty, and it starts as the shared nullChannel collection.
        /// </summary>
        private ChannelCollection channels;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm10"/> class.
        /// </summary>
        public Mm10() {
            // The default collection holds only Channel.Null.
            this.channels = nullChannel;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm10"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm10"/> instance to copy.</param>
        protected Mm10( Mm10 x ) : base(x) {
            // The copy holds its own collection instance.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets or sets channels that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The object represents channels. This value cannot set to <c>null</c>. The default value
        /// contains only <see cref="TalroBex.Channel.Null"/>.</value>
        /// <exception cref="System.ArgumentNullException">Thrown when this property is set to a
        /// <c>null</c> reference.</exception>
        /// <exception cref="System.ArgumentException">Thrown when tried to set an empty collection.
        /// </exception>
        [System.Xml.Serialization.XmlIgnore()]
        public ChannelCollection Channels {
            get { return this.channels; }
            // The caller's collection is kept by reference after the non-empty check.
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
            // The core value is checked and then wrapped in a new collection.
            set { this.channels = new ChannelCollection(AssertNotEmpty(value)); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            return new Mm10(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // The output is "MM 10" followed by each configured channel.
            return Modes.IvtSampling;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            return this.channels;
        }
    }
}
