using System;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>PulsedSpot</c> mode (MM code = 3).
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
    /// Mm3 command = new Mm3();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm3"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm3 command = new Mm3();
    /// 
    /// command.Channel = Channel.Ch1;
    /// 
    /// // Output
    /// // MM 3,1
    /// 
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm3",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm3 : Mm {
        /// <summary>
        /// In this mode the collection always holds exactly one channel, so reading index 0 in the
        /// Channel getter is always valid.
        /// </summary>
        private ChannelCollection channels;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm3"/> class.
        /// </summary>
        public Mm3() {
            // The default single channel is Channel.Null.
            this.channels = nullChannel;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm3"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm3"/> instance to copy.</param>
        protected Mm3( Mm3 x ) : base(x) {
            // The copy gets its own single-item collection.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets or sets channel that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The object represents channels. This value cannot set to <c>null</c>. The default value
        /// contains only <see cref="Channel.Null"/>.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public Channel Channel {
            get { return this.channels[0]; }
            // Each assignment replaces the collection with a new one that holds only this channel.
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
            // A count other than 1 throws, which keeps the single-channel rule used by the Channel
            // getter.
            set { this.channels = new ChannelCollection(AssertOne(value)); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            return new Mm3(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // The composed output is always "MM 3" followed by the single channel.
            return Modes.PulsedSpot;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            return this.channels;
        }
    }
}
