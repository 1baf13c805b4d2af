using System;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MM</c> command to specify measurement conditions of <c>StaircaseSweep</c> mode (MM code = 2).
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
    /// Mm2 command = new Mm2();
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </remarks>
    /// <example>
    /// <para>The following code instantiates <see cref="Mm2"/> class that is a derived class of
    /// <see cref="Mm">MM command</see> class, set each property, compose command string, and
    /// sends it to the instrument.</para>
    /// 
    /// <code language="cs">
    /// 
    /// Mm2 command = new Mm2();
    /// 
    /// command.Channels = new ChannelCollection( Channel.Ch1, Channel.Ch2, Channel.Ch3, Channel.Ch4 );
    /// 
    /// // Output
    /// // MM 2,1,2,3,4
    /// 
    /// instrument.Write( command );
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm2",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mm2 : Mm {
        /// <summary>
        /// Like Mm1, this field is never null or empty, and it starts as the shared nullChannel
        /// collection.
        /// </summary>
        private ChannelCollection channels;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm2"/> class.
        /// </summary>
        public Mm2() {
            // The shared default collection is referenced here rather than copied.
            this.channels = nullChannel;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm2"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm2"/> instance to copy.</param>
        protected Mm2( Mm2 x ) : base(x) {
            // A new collection is built so that the clone has its own collection object.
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
            // Null or empty values throw, and the previous channels stay in place.
            set { this.channels = AssertNotEmpty(value); }
        }

        /// <summary>
        /// Gets or sets channels that will generate SMU output in the measurement.
        /// </summary>
        /// <value>The value. Setter cannot assign a collection wihtout any items.</value>
        /// <exception cref="System.ArgumentNullException">Raised when target of assignment is
        /// <see langword="null"/>.</exception>
        /// <exception cref="System.ArgumentException">Raised when target of assignment is an
        /// empty collection.</exception>
        public ChannelCollectionCore ChannelCollectionCore {
            get { return this.channels.ToCore(); }
            // The checked core collection is wrapped in a new ChannelCollection.
            set { this.channels = new ChannelCollection(AssertNotEmpty(value)); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public override object Clone() {
            return new Mm2(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets mode code. </summary>
        protected override Modes GetMode() {
            // A staircase sweep with several channels composes as "MM 2" followed by each channel
            // in order.
            return Modes.StaircaseSweep;
        }
        
        ///<summary>Gets configured channels.</summary>
        protected override ChannelCollection GetChannels() {
            return this.channels;
        }
    }
}
