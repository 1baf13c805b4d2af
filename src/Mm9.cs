using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>QuasiPulsedSpot</c> mode (MM code = 9).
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
    /// Mm9 command = new Mm9();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm9"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm9 command = new Mm9();
    /// 
    /// command.Channel = Channel.Ch1;
    /// 
    /// // Output
    /// // MM 9,1
    /// 
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm9",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm9 : Mm{
        /// <summary>
        /// The collection may be empty here, unlike the other single-channel modes. No channel
        /// means the mode is sent with no channel argument.
        /// </summary>
        private ChannelCollection channels;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm9"/> class.
        /// </summary>
        public Mm9() {
            // The default is no channel, so a new instance composes as "MM 9".
            this.channels = noChannel;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm9"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm9"/> instance to copy.</param>
        protected Mm9( Mm9 x ) : base(x) {
            // Copying an empty collection gives a new empty collection, not the shared noChannel
            // object.
            this.channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Gets or sets channels that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The channel, or <c>null</c> when no channel is set. Setting <c>null</c> clears the
        /// channel. The default value is <c>null</c>.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public Channel Channel {
            // The count is checked first because the collection may be empty. In that case the
            // getter returns null instead of throwing.
            get { return (0 != this.channels.Count) ? this.channels[0] : null; }
            // Null does not throw here. It clears the channel by going back to the shared empty
            // collection.
            set { this.channels = (null != value) ? new ChannelCollection(value) : noChannel; }
        }

        /// <summary>
        /// Gets or sets channel that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The value. Setter cannot assign a collection with more than one item.</value>
        /// <exception cref="System.ArgumentNullException">Raised when target of assignment is
        /// <see langword="null"/>.</exception>
        /// <exception cref="System.ArgumentException">Raised when target of assignment is an
        /// collection whose count is greater than one.</exception>
        public ChannelCollectionCore ChannelCollectionCore {
            get { return this.channels.ToCore(); }
            // Zero or one channel is accepted and two or more throw. A null collection still
            // throws.
            set { this.channels = new ChannelCollection(AssertZeroOrOne(value)); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            return new Mm9(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // Without a channel the output is "MM 9", and with Ch1 it is "MM 9,1".
            return Modes.QuasiPulsedSpot;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            return this.channels;
        }
    }
}
