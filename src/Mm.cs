using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// Abstract base class that represents <c>MM</c> command to specify measurement modes used on the
    /// Agilent B1500. There are following derived class though the count of supported modes are dependent
    /// on the measurement module installed on the physical instrument:
    /// 
    /// <list type="number">
    /// <item><description><see cref="Mm1">Spot</see></description></item>
    /// <item><description><see cref="Mm2">StaircaseSweep</see></description></item>
    /// <item><description><see cref="Mm3">PulsedSpot</see></description></item>
    /// <item><description><see cref="Mm4">PulsedSweep</see></description></item>
    /// <item><description><see cref="Mm5">PulsedBiasStaircaseSweep</see></description></item>
    /// <item><description><see cref="Mm9">QuasiPulsedSpot</see></description></item>
    /// <item><description><see cref="Mm10">IvtSampling</see></description></item>
    /// <item><description><see cref="Mm14">LinearSearch</see></description></item>
    /// <item><description><see cref="Mm15">BinarySearch</see></description></item>
    /// <item><description><see cref="Mm16">MultiChannelSweep</see></description></item>
    /// <item><description><see cref="Mm18">CvStaircaseSweep</see></description></item>
    /// </list>
    /// 
    /// <c>MM</c> is a complex command set on the Agilent B1500. The command has a number of
    /// variations.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mm",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public abstract class Mm: AsciiCommand, ICloneable {

        /// <summary>
        /// These values are sent as integers in the first MM argument. Changing a value changes the
        /// command on the wire.
        /// </summary>
        public enum Modes {
        
            Spot = 1,

            StaircaseSweep = 2,

            PulsedSpot = 3,

            PulsedSweep = 4,

            PulsedBiasStaircaseSweep = 5,

            QuasiPulsedSpot = 9,

            IvtSampling = 10,

            LinearSearch = 14,

            BinarySearch = 15,

            MultiChannelSweep = 16,

            CVStaircaseSweep = 18,

            MultiChannelPulseSpot = 27,

            MultiChannelPulseSweep = 28,

            HighSpeedStaircaseSweep = 29
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Mm"/> class.
        /// </summary>
        protected Mm() { }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mm"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mm"/> instance to copy.</param>
        protected Mm( Mm x ) : base(x) { }

        /// <summary>
        /// Gets leading argument of the MM command. This is an immutable value.
        /// </summary>
        public Modes Mode { get { return this.GetMode(); } }

        /// <summary>
        /// Gets variable-length trailing arguments of the MM command. The contents is a set of channels
        /// to be measured. ALl of the seialized class provides a chance to replace the single dumb
        /// property that is equivalent to the <see cref="Channels"/> with argument type safe properties.
        /// This property is made immutable as well to simplify the contract as the class should, because
        /// it can not gurantee immutability. Nestlinng reference collections.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public ChannelCollection Channels { get { return this.GetChannels(); } }

        // abstract members

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// Gets mode code. The derived class will provide concerete implementation that
        /// returns contents that complies to the contract.
        /// </summary>
        protected abstract Modes GetMode();
        
        /// <summary>
        /// Gets configured channels. The derived class will provide concerete implementation that
        /// returns contents that complies to the contract.
        /// </summary>
        protected abstract ChannelCollection GetChannels();

        // overriding AsciiCommand. Otherwise left abstract.

        ///<summary>Gets the ascii mnemonic for this ascii command. </summary>
        protected override string Mnemonic {
            get { return "MM"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            // The mode integer comes first, followed by one argument for each channel. An empty
            // collection produces only the mode argument, for example "MM 14".
            return this.Assemble(new VolatileCommandParameter((int) this.GetMode()), this.GetChannels().ToArray());
        }

        // common helper methods for derived classes written as simple assersions

        /// <summary>
        /// Ensures to succeed getting any non-empty <see cref="ChannelCollection">collection</see> instnace.
        /// Throws helpful exceptions when trying to provide negative content violating the API
        /// contract.
        /// </summary>
        /// <returns>Returns given parameter if it complies with the API contract.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when the parameter stands for a
        /// <c>null</c> reference.</exception>
        /// <exception cref="System.ArgumentException">Thrown when the parameter refers a empty
        /// collection.</exception>
        protected static ChannelCollection AssertNotEmpty( ChannelCollection value ) {
            // The checks are done before any assignment, so a failing setter leaves the earlier
            // collection in place.
            if ( null == value )
                throw new ArgumentNullException();

            // An empty collection is rejected because the modes that use this check require at
            // least one channel.
            if ( value.Count == 0 )
                throw new ArgumentException();

            return value;
        }

        /// <summary>
        /// Ensures to succeed getting any non-empty <see cref="ChannelCollectionCore"/> instnace.
        /// Throws helpful exceptions when trying to provide negative content violating the API
        /// contract.
        /// </summary>
        /// <returns>Returns given parameter if it complies with the API contract.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when the parameter stands for a
        /// <c>null</c> reference.</exception>
        /// <exception cref="System.ArgumentException">Thrown when the parameter refers a empty
        /// collection.</exception>
        protected static ChannelCollectionCore AssertNotEmpty( ChannelCollectionCore value ) {
            // This overload applies the same rules to the core collection type used by the
            // ChannelCollectionCore setters.
            if ( null == value )
                throw new ArgumentNullException();

            if ( value.Count == 0 )
                throw new ArgumentException();

            return value;
        }

        /// <summary>
        /// Ensures to succeed getting <see cref="ChannelCollectionCore"/> instnace, which counts one.
        /// Throws helpful exceptions when trying to provide negative content violating the API
        /// contract.
        /// </summary>
        /// <returns>Returns given parameter if it complies with the API contract.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when the parameter stands for a
        /// <c>null</c> reference.</exception>
        /// <exception cref="System.ArgumentException">Thrown when the parameter refers a collection
        /// whose count is not one.</exception>
        protected static ChannelCollectionCore AssertOne( ChannelCollectionCore value ) {
            // This check is used by the single-channel modes, where both zero and two or more
            // channels are rejected.
            if ( null == value )
                throw new ArgumentNullException();

            if ( value.Count != 1 )
                throw new ArgumentException();

            return value;
        }

        /// <summary>
        /// Ensures to succeed getting <see cref="ChannelCollectionCore"/> instnace, whose count is not
        /// greater than one. Throws helpful exceptions when trying to provide negative content violating
        /// the API contract.
        /// </summary>
        /// <returns>Returns given parameter if it complies with the API contract.</returns>
        /// <exception cref="System.ArgumentException">If given collection count is greater than one.
        /// </exception>
        protected static ChannelCollectionCore AssertZeroOrOne( ChannelCollectionCore value ) {
            // This check is used where no channel is allowed: a count of 0 passes and a count of 2
            // or more throws.
            if ( null == value )
                throw new ArgumentNullException();

            if ( value.Count > 1 )
                throw new ArgumentException();

            return value;
        }

        /// <summary>
        /// Ensures to succeed getting any <see cref="Channel"/> instnace. Throws helpful exceptions when
        /// trying to provide negative content violating the API contract.
        /// </summary>
        /// <returns>Returns given parameter if it complies with the API contract.</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when the parameter stands for a
        /// <c>null</c> reference.</exception>
        protected static Channel AssertNotNull( Channel value ) {
            // Single-channel setters wrap the value in a new collection. This check stops a null
            // value from getting into that collection.
            if ( null == value )
                throw new ArgumentNullException();

            return value;
        }

        // shared channel collections for derived classes

        /// <summary>
        /// Collection that contains no channel.
        /// </summary>
        protected static readonly ChannelCollection noChannel;

        /// <summary>
        /// Collection that contains only <see cref="TalroBex.Channel.Null"/>.
        /// </summary>
        protected static readonly ChannelCollection nullChannel;

        /// <summary>
        /// The static constructor builds the shared collections once, before any derived instance
        /// can refer to them.
        /// </summary>
        static Mm() {
            // This collection is shared by every instance that uses it. Subclasses copy it in the
            // copy constructor instead of reusing it.
            noChannel = new ChannelCollection();
            // This is the default for modes that need a channel. Channel.Null keeps the collection
            // non-empty, so the invariants hold from construction.
            nullChannel = new ChannelCollection(Channel.Null);
        }
    }
}
