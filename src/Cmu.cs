/*
 * Defines the fixed value types and ASCII command objects for a CMU: frequency and voltage ranges
 * given as bounds and resolution, a closed set of cable path codes, ranging modes and impedance
 * boundaries, a one-member low-state switch set, and the commands CN, CNX, ERUHVMAX?, CORRDT and
 * CORRDT?, plus a calibration standard command. Each command derives from AsciiCommand, returns
 * its text from Mnemonic, and passes its parameters to Assemble from Compose in a fixed order.
 * Clone always goes through a protected copy constructor. Commands that hold a channel expose it
 * both as a Channel object and as an integer ChannelCode. The Channel property is marked
 * XmlIgnore, so XML serialization carries the channel only as that code and rebuilds it through
 * Channel.Decode. Shared singletons are looked up either by integer code, which throws when
 * nothing matches, or by string, which returns null when nothing matches.
 */
namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    using System;

    using Agilent.B1500.DataModels;
    using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
    using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
    using System.Xml.Serialization;

    /// <summary>
    /// Test signal frequency range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public class CmuFs10KHzRange : CmuFsRange
    {
			/// <summary>
			/// The four frequency ranges chain together as 1000–10000, 10000–100000, 100000–1000000
			/// and 1000000–5000000, so each upper bound equals the next range's lower bound.
			/// Deciding which range a shared boundary value belongs to is left to the caller's
			/// comparison.
			/// </summary>
			public override double MaxValue
			{
				get
				{
					return 10000;
				}
			}

			public override double MinValue
			{
				get
				{
					return 1000;
				}
			}

			/// <summary>
			/// Resolution grows tenfold with each decade range: 0.001, 0.01, 0.1 and then 1 for the
			/// top range. For example, 50000 falls in the 10000–100000 range and is resolved in
			/// steps of 0.01.
			/// </summary>
			public override double Resolution
			{
				get
				{
					return 0.001;
				}
			}
    }

    /// <summary>
    /// Test signal frequency range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public class CmuFs100KHzRange : CmuFsRange
    {
			public override double MaxValue
			{
				get
				{
					return 100000;
				}
			}

			public override double MinValue
			{
				get
				{
					return 10000;
				}
			}

			public override double Resolution
			{
				get
				{
					return 0.01;
				}
			}
    }

    /// <summary>
    /// Test signal frequency range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public class CmuFs1MHzRange : CmuFsRange
    {
			public override double MaxValue
			{
				get
				{
					return 1000000;
				}
			}

			public override double MinValue
			{
				get
				{
					return 100000;
				}
			}

			public override double Resolution
			{
				get
				{
					return 0.1;
				}
			}
    }

    /// <summary>
    /// Test signal frequency range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public class CmuFs5MHzRange : CmuFsRange
    {
			/// <summary>
			/// The top range spans only a factor of five (1000000 to 5000000), unlike the decade
			/// ranges below it.
			/// </summary>
			public override double MaxValue
			{
				get
				{
					return 5000000;
				}
			}

			public override double MinValue
			{
				get
				{
					return 1000000;
				}
			}

			public override double Resolution
			{
				get
				{
					return 1;
				}
			}
    }

    /// <summary>
    /// Represents a path type for 4TP modes.
    /// </summary>
    [XmlRootAttribute("CmuPath", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class CmuPath : IntegralAsciiCommandParameter
    {
			/// <summary>
			/// These static instances are the same objects that Decode returns, so a decoded path
			/// can be compared by reference with these fields.
			/// </summary>
			public static readonly CmuCable0m4TP Cable0m4TP = new CmuCable0m4TP();

			public static readonly CmuCable150cm4TP Cable150cm4TP = new CmuCable150cm4TP();

			public static readonly CmuCable300cm4TP Cable300cm4TP = new CmuCable300cm4TP();

			public static readonly CmuCable0mScuuCmuBias Cable0mScuuCmuBias = new CmuCable0mScuuCmuBias();

			public static readonly CmuCable0mScuuSmuBias Cable0mScuuSmuBias = new CmuCable0mScuuSmuBias();

			public static readonly CmuCable300cmScuuCmuBias Cable300cmScuuCmuBias = new CmuCable300cmScuuCmuBias();

			public static readonly CmuCable300cmScuuSmuBias Cable300cmScuuSmuBias = new CmuCable300cmScuuSmuBias();

			public static readonly CmuCableUserExtension CableUserExtension = new CmuCableUserExtension();

			/// <summary>
			/// CableUserExtension derives directly from CmuPath rather than from CmuPredefinedPath,
			/// so it cannot be an element of this array. This array therefore holds seven paths.
			/// </summary>
			private static readonly CmuPredefinedPath[] predefined =
				new CmuPredefinedPath[]
				{
					Cable0m4TP,
					Cable150cm4TP,
					Cable300cm4TP,
					Cable0mScuuCmuBias,
					Cable0mScuuSmuBias,
					Cable300cmScuuCmuBias,
					Cable300cmScuuSmuBias
				};

			/// <summary>
			/// Holds all eight paths, whose Value overrides run from 0 to 7. Decode searches only
			/// this array.
			/// </summary>
			private static readonly CmuPath[] set =
				new CmuPath[]
				{
					Cable0m4TP,
					Cable150cm4TP,
					Cable300cm4TP,
					Cable0mScuuCmuBias,
					Cable0mScuuSmuBias,
					Cable300cmScuuCmuBias,
					Cable300cmScuuSmuBias,
					CableUserExtension
				};

			/// <summary>
			/// Decode scans set in order and returns the first path whose Code, inherited from
			/// IntegralAsciiCommandParameter, equals the argument.
			/// </summary>
			public static CmuPath Decode(int code)
			{
				foreach (CmuPath CmuPath in set)
				{
					if (CmuPath.Code == code)
					{
						return CmuPath;
					}
				}
				// A code that no path in set reports raises an ArgumentException with no message,
				// rather than returning null.
				throw new ArgumentException();
			}
    }

    /// <summary>
    /// PredefinedPath types for CMU.
    /// </summary>
    [XmlRootAttribute("CmuPredefinedPath", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class CmuPredefinedPath : CmuPath
    {
    }

    /// <summary>
    /// Represents a path type for 4TP modes.
    /// </summary>
    [XmlRootAttribute("CmuPath4TP", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class CmuPath4TP : CmuPredefinedPath
    {
    }

    /// <summary>
    /// Represents a path type for SCUU and modes.
    /// </summary>
    [XmlRootAttribute("CmuPathScuu", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class CmuPathScuu : CmuPredefinedPath
    {
    }

    /// <summary>
    /// Represents a path type for SCUU CMU bias modes.
    /// </summary>
    [XmlRootAttribute("CmuPathScuuCmuBias", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class CmuPathScuuCmuBias : CmuPathScuu
    {
    }

    /// <summary>
    /// Represents a path type for SCUU SMU bias modes.
    /// </summary>
    [XmlRootAttribute("CmuPathScuuSmuBias", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class CmuPathScuuSmuBias : CmuPathScuu
    {
    }

    /// <summary>
    /// Cable option (0 m, CMU TP) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable0m4TP", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable0m4TP : CmuPath4TP
    {
			/// <summary>
			/// Values 0–2 are the 4TP cables, 3–6 are the SCUU cables and 7 is the user extension.
			/// Each subclass fixes its number here.
			/// </summary>
			protected override int Value
			{
				get
				{
					return 0;
				}
			}
    }

    /// <summary>
    /// Cable option (1.50 m, CMU TP) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable150cm4TP", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable150cm4TP : CmuPath4TP
    {
			protected override int Value
			{
				get
				{
					return 1;
				}
			}
    }

    /// <summary>
    /// Cable option (3.00 m, CMU TP) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable300cm4TP", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable300cm4TP : CmuPath4TP
    {
			protected override int Value
			{
				get
				{
					return 2;
				}
			}
    }

    /// <summary>
    /// Cable option (0 m, SCUU CMU bias) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable0mScuuCmuBias", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable0mScuuCmuBias : CmuPathScuuCmuBias
    {
			protected override int Value
			{
				get
				{
					return 3;
				}
			}
    }

    /// <summary>
    /// Cable option (0 m, SCUU SMU bias) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable0mScuuSmuBias", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable0mScuuSmuBias : CmuPathScuuSmuBias
    {
			protected override int Value
			{
				get
				{
					return 4;
				}
			}
    }

    /// <summary>
    /// Cable option (3.00 m, SCUU CMU bias) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable300cmScuuCmuBias", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable300cmScuuCmuBias : CmuPathScuuCmuBias
    {
			protected override int Value
			{
				get
				{
					return 5;
				}
			}
    }

    /// <summary>
    /// Cable option (3.00 m, SCUU SMU bias) for CMU.
    /// </summary>
    [XmlRootAttribute("CmuCable300cmScuuSmuBias", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCable300cmScuuSmuBias : CmuPathScuuSmuBias
    {
			protected override int Value
			{
				get
				{
					return 6;
				}
			}
    }

    /// <summary>
    /// The only path outside the CmuPredefinedPath hierarchy. It can be decoded through set but is
    /// not included in predefined.
    /// </summary>
    [XmlRootAttribute("CmuCableUserExtension", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CmuCableUserExtension : CmuPath
    {
			protected override int Value
			{
				get
				{
					return 7;
				}
			}
    }

    /// <summary>
    /// Ranging option for CMU ac measurements.
    /// </summary>
    public class CmuRanging
    {
			/// <summary>
			/// Ranging mode options for CMU ac measurements.
			/// </summary>
			public class Mode
			{
				/// <summary>
				/// Auto ranging.
				/// </summary>
				public static readonly IDescriptor Auto = new Descriptor("AUTO");

				/// <summary>
				/// Fixed ranging.
				/// </summary>
				public static readonly IDescriptor Fixed = new Descriptor("FIXED");

				/// <summary>
				/// The descriptor set that FindInSet searches, in declaration order.
				/// </summary>
				public static readonly IDescriptorSet Set =
					new DescriptorSet()
					{
						Auto,
						Fixed
					};

				/// <summary>
				/// FindInSet compares value for exact, case-sensitive equality with each
				/// descriptor's ToString(). It returns null on no match, including when value is
				/// null.
				/// </summary>
				public static IDescriptor FindInSet(string value)
				{
					for (int index=0; index<Set.Count; index++)
					{
						if (Set[index].ToString() == value)
						{
							return Set[index];
						}
					}
					return null;
				}
			}

			/// <summary>
			/// Boundary option for CMU automatic ranging.
			/// </summary>
			public class ZBoundary
			{
				/// <summary>
				/// 50 ohms. DO NOT USE, for internal use only.
				/// </summary>
				public static readonly IQualifiedDouble Z50ohm = new IntegralQualifiedDouble(50);

				/// <summary>
				/// 100 ohms. DO NOT USE, for internal use only.
				/// </summary>
				public static readonly IQualifiedDouble Z100ohm = new IntegralQualifiedDouble(100);

				/// <summary>
				/// 300 ohms.
				/// </summary>
				public static readonly IQualifiedDouble Z300ohm = new IntegralQualifiedDouble(300);

				/// <summary>
				/// 1k ohms. DO NOT USE, for internal use only.
				/// </summary>
				public static readonly IQualifiedDouble Z1kohm = new IntegralQualifiedDouble(1000);

				/// <summary>
				/// 3k ohms.
				/// </summary>
				public static readonly IQualifiedDouble Z3kohm = new IntegralQualifiedDouble(3000);

				/// <summary>
				/// 10k ohms. DO NOT USE, for internal use only.
				/// </summary>
				public static readonly IQualifiedDouble Z10kohm = new IntegralQualifiedDouble(10000);

				/// <summary>
				/// 30k ohms.
				/// </summary>
				public static readonly IQualifiedDouble Z30kohm = new IntegralQualifiedDouble(30000);

				/// <summary>
				/// 100k ohms. DO NOT USE, for internal use only.
				/// </summary>
				public static readonly IQualifiedDouble Z100kohm = new IntegralQualifiedDouble(100000);

				/// <summary>
				/// 300k ohms.
				/// </summary>
				public static readonly IQualifiedDouble Z300kohm = new IntegralQualifiedDouble(300000);

				/// <summary>
				/// Lists all nine boundaries in ascending order, including the ones whose comments
				/// mark them as internal use. Any filtering of those is up to the caller.
				/// </summary>
				public static readonly IQualifiedDouble[] Set = new IQualifiedDouble[]
				{
					Z50ohm, Z100ohm, Z300ohm, Z1kohm, Z3kohm, Z10kohm, Z30kohm, Z100kohm, Z300kohm
				};
			}
    }

    /// <summary>
    /// Represents a standard for CMU calibration.
    /// </summary>
    [XmlRootAttribute("CmuStandard", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    [Obsolete("Used with F/W revision below A.00.80")]
    public abstract class CmuStandard : AsciiCommand, ICloneable
    {
			/// <summary>
			/// Starts as Channel.Null in the main constructor. Channel.Null stands for "no
			/// channel", because the setter rejects null.
			/// </summary>
			private Channel channel;

			private Models model;

			private double primary;

			private double secondary;

			/// <summary>
			/// Only the model and the two values come from the subclass. The channel must be set
			/// afterwards through Channel or ChannelCode.
			/// </summary>
			protected CmuStandard(Models model, double primary, double secondary)
			{
				this.channel = Channel.Null;
				this.model = model;
				this.primary = primary;
				this.secondary = secondary;
			}

			protected CmuStandard(CmuStandard x)
				: base(x)
			{
				this.channel = x.channel;
				this.model = x.model;
				this.primary = x.primary;
				this.secondary = x.secondary;
			}

			/// <summary>
			/// Excluded from XML so that serialization stores the channel only through ChannelCode.
			/// </summary>
			[XmlIgnoreAttribute]
			public Channel Channel
			{
				get
				{
					return this.channel;
				}
				set
				{
					if (value == null)
					{
						throw new ArgumentNullException();
					}

					this.channel = value;
				}
			}

			/// <summary>
			/// Reading ChannelCode returns the current channel's Code. Writing it replaces the
			/// channel with whatever Channel.Decode returns for that code, so XML deserialization
			/// goes through Decode.
			/// </summary>
			public int ChannelCode
			{
				get
				{
					return channel.Code;
				}
				set
				{
					channel = Channel.Decode(value);
				}
			}

			public Models Model
			{
				get
				{
					return model;
				}
				set
				{
					model = value;
				}
			}

			public double Primary
			{
				get
				{
					return primary;
				}
				set
				{
					primary = value;
				}
			}

			public double Secondary
			{
				get
				{
					return secondary;
				}
				set
				{
					secondary = value;
				}
			}

			/// <summary>
			/// Parameters are assembled in the order channel, model, primary, secondary. The model
			/// is written as its enum number, so CpD becomes 101.
			/// </summary>
			protected override string Compose()
			{
				return Assemble
					(
					channel,
					new VolatileCommandParameter((int)model),
					new VolatileCommandParameter(primary),
					new VolatileCommandParameter(secondary)
					);
			}

        /// <summary>
        /// Left abstract so that each concrete standard returns a copy of its own type.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// Numbers are grouped by hundreds: 1–21 for R-X, G-B, Z-θ and Y-θ, with each θ form given
        /// as a radian/degree pair, then 1xx for Cp, 2xx for Cs, 3xx for Lp and 4xx for Ls. These
        /// integers are what Compose writes, so renumbering changes the command text.
        /// </summary>
        public enum Models
				{
					RX = 1,

					GB = 2,

					ZThetaRad = 10,

					ZThetaDeg = 11,

					YThetaRad = 20,

					YThetaDeg = 21,

					CpG = 100,

					CpD = 101,

					CpQ = 102,

					CpRp = 103,

					CsRs = 200,

					CsD = 201,

					CsQ = 202,

					LpG = 300,

					LpD = 301,

					LpQ = 302,

					LpRp = 303,

					LsRs = 400,

					LsD = 401,

					LsQ = 402,
				}
    }

    /// <summary>
    /// Test signal voltage range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public abstract class CmuVsRange
    {
      protected CmuVsRange()
			{
			}

			/// <summary>
			/// Shared instances of the two voltage ranges, created once when the class is first
			/// used.
			/// </summary>
			public static readonly CmuVsRange Vs25V = new CmuVs25VRange();

			public static readonly CmuVsRange Vs100V = new CmuVs100VRange();

			/// <summary>
			/// AbsMaxValue is a magnitude bound: 25 with resolution 0.001, or 100 with resolution
			/// 0.005.
			/// </summary>
			public abstract double AbsMaxValue { get; }

			public abstract double Resolution { get; }
    }

    /// <summary>
    /// Test signal voltage range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public class CmuVs25VRange : CmuVsRange
    {
			public override double AbsMaxValue
			{
				get
				{
					return 25;
				}
			}

			public override double Resolution
			{
				get
				{
					return 0.001;
				}
			}
    }

    /// <summary>
    /// Test signal voltage range supported by CMU with firmware revision prior to A.00.05.
    /// </summary>
    public class CmuVs100VRange : CmuVsRange
    {
			public override double AbsMaxValue
			{
				get
				{
					return 100;
				}
			}

			public override double Resolution
			{
				get
				{
					return 0.005;
				}
			}
    }

    /// <summary>
    /// Defines ASCII command CN.
    /// </summary>
    [XmlRootAttribute("Cn", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Cn : AsciiCommand, ICloneable
    {
			/// <summary>
			/// Never null: every constructor creates a collection, and the Channels setter swaps
			/// null for an empty collection.
			/// </summary>
			private ChannelCollection channels;

			public Cn()
			{
				channels = new ChannelCollection();
			}

			/// <summary>
			/// Calling this constructor with no arguments produces an empty channel list, the same
			/// as the parameterless constructor.
			/// </summary>
			public Cn(params Channel[] channels)
			{
				this.channels = new ChannelCollection(channels);
			}

			protected Cn(Cn x)
				: base(x)
			{
				// Builds a new collection from the source's array, so adding or removing channels
				// on the clone does not change the original's list.
				this.channels = new ChannelCollection(x.channels.ToArray());
			}

			/// <summary>
			/// The XML-facing form of the channel list. The getter converts through ToCore, and the
			/// setter rebuilds a ChannelCollection from the core object.
			/// </summary>
			public ChannelCollectionCore ChannelCollectionCore
			{
				get
				{
					return channels.ToCore();
				}
				set
				{
					channels = new ChannelCollection(value);
				}
			}

      [XmlIgnoreAttribute]
			public ChannelCollection Channels
			{
				get
				{
					return channels;
				}
				set
				{
					channels = (value == null) ? new ChannelCollection() : value;
				}
			}

			/// <summary>
			/// Declared virtual so that Cnx can return a Cnx. Without the override, cloning a Cnx
			/// would produce a CN command.
			/// </summary>
			public virtual object Clone()
			{
				return new Cn(this);
			}

			protected override string Mnemonic
			{
				get
				{
					return "CN";
				}
			}

			/// <summary>
			/// Each channel in the collection becomes one parameter, in collection order. An empty
			/// collection passes no parameters.
			/// </summary>
			protected override string Compose()
			{
				return Assemble(channels.ToArray());
			}
    }

    /// <summary>
    /// Defines ASCII command CNX.
    /// </summary>
    [XmlRootAttribute("Cnx", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Cnx : Cn
    {
			/// <summary>
			/// Cnx inherits the channel handling and Compose from Cn, and changes only the mnemonic
			/// and the type that Clone returns.
			/// </summary>
			public Cnx()
			{
			}

			public Cnx(params Channel[] channels)
				: base(channels)
			{
			}

			protected Cnx(Cnx x)
				: base(x)
			{
			}

			public override object Clone()
			{
				return new Cnx(this);
			}

			protected override string Mnemonic
			{
				get
				{
					return "CNX";
				}
			}
    }

    /// <summary>
    /// Defines ASCII command ERUHVMAX?.
    /// </summary>
    [XmlRootAttribute("EruhvmaxQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class EruhvmaxQ : AsciiCommand, ICloneable
    {
			/// <summary>
			/// Takes no parameters and does not override Compose, so its text comes from the base
			/// class with only the mnemonic supplied here.
			/// </summary>
			public EruhvmaxQ()
			{
			}

			protected EruhvmaxQ(EruhvmaxQ x)
				: base(x)
			{
			}

			public object Clone()
			{
				return new EruhvmaxQ(this);
			}

			protected override string Mnemonic
			{
				get
				{
					return "ERUHVMAX?";
				}
			}
    }

    /// <summary>
    /// Represents a query response for the ASCII command EruhvmaxQ.
    /// </summary>
    public class EruhvmaxQR : AsciiQueryResponse
    {
			/// <summary>
			/// The two values that Option is compared against for the 10 kV and 20 kV cases.
			/// </summary>
			public const int Max10kV = 10000;

			public const int Max20kV = 20000;

			/// <summary>
			/// This is the only way to build a response, because the constructor is private.
			/// </summary>
			public static EruhvmaxQR Parse(string response)
			{
				return new EruhvmaxQR(response);
			}

			private EruhvmaxQR(string response)
			{
				// A null response throws ArgumentNullException before any parsing.
				if (response == null)
				{
					throw new ArgumentNullException();
				}

				try
				{
					// Int32.Parse with default styles allows surrounding whitespace and a sign, so
					// " 20000\r\n" gives 20000. A decimal point, as in "20000.0", or a value
					// beyond the int range fails.
					Option = Int32.Parse(response);

				}
				catch (Exception exc)
				{
					// Any parse failure is rethrown as ArgumentException. The message carries the
					// raw response text, and the original exception is kept as the inner one.
					throw new ArgumentException("Invalid response for ERUHVMAX?: " + response, exc);
				}
			}

			/// <summary>
			/// Readonly and assigned only in the constructor, so a parsed response never changes.
			/// </summary>
			public readonly int Option;
    }

    /// <summary>
    /// Represents a continuaty test switch.
    /// </summary>
    [XmlRootAttribute("LowStateSwitch", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class LowStateSwitch : MbrIntegralAsciiCommandParameter, ILowStateSwitch
    {
			public static readonly LowStateSwitch Grounded;

			public static readonly LowStateSwitchSet Set;

			public static readonly LowStateSwitchSet GroundedSingleton;

        /// <summary>
        /// Grounded is assigned inside the array initializer, so the field, Set and
        /// GroundedSingleton all refer to the same single instance. That assignment runs before
        /// GroundedSingleton is built, so GroundedSingleton never receives a null field.
        /// </summary>
        static LowStateSwitch()
        {
            LowStateSwitch[] switches =
            {
                Grounded =
                    new LowStateSwitchGrounded()
            };

            Set = new LowStateSwitchSet(switches);

            GroundedSingleton = new LowStateSwitchSet(Grounded);
        }

			/// <summary>
			/// Matching goes through ToString, which returns Name, so only "GROUNDED" finds
			/// Grounded. Any other string, including lowercase, returns null.
			/// </summary>
			public static LowStateSwitch FindInSet(string value)
			{
				for (int index = 0; index < Set.Count; index++)
				{
					if (Set[index].ToString() == value)
					{
						return Set[index];
					}
				}
				return null;
			}

			/// <summary>
			/// Searches the same one-member Set by Code. A code that Grounded does not report
			/// throws ArgumentException.
			/// </summary>
			public static LowStateSwitch Decode(int code)
			{
				foreach (LowStateSwitch Switch in Set)
				{
					if (Switch.Code == code)
					{
						return Switch;
					}
				}
				throw new ArgumentException();
			}

      protected LowStateSwitch()
			{
			}

			/// <summary>
			/// Description and Tag are fixed for every switch: an empty string and null
			/// respectively.
			/// </summary>
			public string Description
      {
	      get
	      {
		      return String.Empty;
	      }
      }

			public string Tag
      {
	      get
	      {
		      return null;
	      }
      }

			public abstract string Name
      {
	      get;
      }

			/// <summary>
			/// Switches are shared singletons, so Clone hands back the same object. Reference
			/// comparisons against Grounded still succeed after cloning.
			/// </summary>
			public object Clone()
			{
				return this;
			}

			/// <summary>
			/// FindInSet depends on this returning Name.
			/// </summary>
			public override string ToString()
			{
				return Name;
			}
    }
    
    /// <summary>
    /// Represents the grounded continuaty test switch.
    /// </summary>
    [XmlRootAttribute("LowStateSwitchGrounded", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class LowStateSwitchGrounded : LowStateSwitch
    {
			public override string Name
			{
				get
				{
					return "GROUNDED";
				}
			}

			protected override int Value
			{
				get
				{
					return 0;
				}
			}
    }

    /// <summary>
    /// Represents a collection of continuaty test switches.
    /// </summary>
    public class LowStateSwitchSet : MbrDescriptorSet, ILowStateSwitchSet
    {
      /// <summary>
      /// Every element passed here is a LowStateSwitch, which the typed indexer's cast relies on.
      /// </summary>
      public LowStateSwitchSet(params LowStateSwitch[] switches)
				: base(switches)
			{
			}

      /// <summary>
      /// The interface indexer delegates to the typed indexer below, so both return the same
      /// object.
      /// </summary>
      ILowStateSwitch ILowStateSwitchSet.this[int index]
			{
				get
				{
					return this[index];
				}
			}

			/// <summary>
			/// Hides the base indexer and casts its result to LowStateSwitch.
			/// </summary>
			public new LowStateSwitch this[int index]
			{
				get
				{
					return (LowStateSwitch)base[index];
				}
			}
    }

    /// <summary>
    /// ASCII command CORRDT.
    /// </summary>
    [XmlRootAttribute("CorrDt", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CorrDt : AsciiCommand, ICloneable
    {
			private Channel channel; // Channel.

			/// <summary>
			/// Stored only through CorrTraits.Frequency.Clip, so the getter can return a different
			/// value from the one passed in.
			/// </summary>
			private double frequency; // Frequency [Hz].

			private double openPrimary;

			private double openSecondary;

			private double shortPrimary;

			private double shortSecondary;

			private double loadPrimary;

			private double loadSecondary;

      /// <summary>
      /// Default values: no channel, 1000 for the frequency before Clip is applied, and zero for
      /// all six open, short and load values.
      /// </summary>
      public CorrDt()
				: this(Channel.Null, 1000, 0, 0, 0, 0, 0, 0)
			{
			}

			/// <summary>
			/// A null channel throws. The frequency is passed through Clip, and the six open, short
			/// and load values are stored exactly as given.
			/// </summary>
			public CorrDt(Channel channel, double freq, double oPri, double oSec, double sPri, double sSec, double lPri, double lSec)
			{
				if (channel == null)
				{
					throw new ArgumentNullException();
				}

				this.channel = channel;

				this.frequency = CorrTraits.Frequency.Clip(freq);
				this.openPrimary = oPri;
				this.openSecondary = oSec;
				this.shortPrimary = sPri;
				this.shortSecondary = sSec;
				this.loadPrimary = lPri;
				this.loadSecondary = lSec;
			}

			/// <summary>
			/// Copies the already clipped frequency directly, so Clip is not applied a second time.
			/// </summary>
			protected CorrDt(CorrDt x)
				: base(x)
			{
				this.channel = x.channel;
				this.frequency = x.frequency;
				this.openPrimary = x.openPrimary;
				this.openSecondary = x.openSecondary;
				this.shortPrimary = x.shortPrimary;
				this.shortSecondary = x.shortSecondary;
				this.loadPrimary = x.loadPrimary;
				this.loadSecondary = x.loadSecondary;
			}

      /// <summary>
      /// Excluded from XML, so the channel round-trips only through ChannelCode.
      /// </summary>
      [XmlIgnoreAttribute]
			public Channel Channel
			{
				get
				{
					return this.channel;
				}
				set
				{
					if (value == null)
					{
						throw new ArgumentNullException();
					}

					this.channel = value;
				}
			}

			public int ChannelCode
			{
				get
				{
					return channel.Code;
				}
				set
				{
					channel = Channel.Decode(value);
				}
			}

			public double Frequency
			{
				get
				{
					return frequency;
				}
				// Applies the same Clip as the constructor, so constructed and deserialized
				// commands follow one frequency rule.
				set
				{
					frequency = CorrTraits.Frequency.Clip(value);
				}
			}

      public double OpenPrimary
      {
	      get
	      {
		      return openPrimary;
	      }
	      set
	      {
		      openPrimary = value;
	      }
      }

			public double OpenSecondary
      {
	      get
	      {
		      return openSecondary;
	      }
	      set
	      {
		      openSecondary = value;
	      }
      }

			public double ShortPrimary
      {
	      get
	      {
		      return shortPrimary;
	      }
	      set
	      {
		      shortPrimary = value;
	      }
      }

			public double ShortSecondary
      {
	      get
	      {
		      return shortSecondary;
	      }
	      set
	      {
		      shortSecondary = value;
	      }
      }

			public double LoadPrimary
      {
	      get
	      {
		      return loadPrimary;
	      }
	      set
	      {
		      loadPrimary = value;
	      }
      }

			public double LoadSecondary
      {
	      get
	      {
		      return loadSecondary;
	      }
	      set
	      {
		      loadSecondary = value;
	      }
      }

			protected override string Mnemonic
			{
				get
				{
					return "CORRDT";
				}
			}

			public object Clone()
			{
				return new CorrDt(this);
			}

			/// <summary>
			/// Parameters are assembled in the order channel, frequency, then the open, short and
			/// load pairs, each pair giving primary before secondary. With the defaults, this means
			/// Channel.Null, the clipped 1000, and six zeros.
			/// </summary>
			protected override string Compose()
			{
				return Assemble
					(
					channel,
					new VolatileCommandParameter(frequency),
					new VolatileCommandParameter(openPrimary),
					new VolatileCommandParameter(openSecondary),
					new VolatileCommandParameter(shortPrimary),
					new VolatileCommandParameter(shortSecondary),
					new VolatileCommandParameter(loadPrimary),
					new VolatileCommandParameter(loadSecondary)
					);
			}
    }

    /// <summary>
    /// Defines ASCII command CORRDT?.
    /// </summary>
    [XmlRootAttribute("CorrDtQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class CorrDtQ : AsciiCommand, ICloneable
    {
			private Channel channel;

			/// <summary>
			/// Kept at 1 or above by both the constructor and the Index setter.
			/// </summary>
			private int index;

			public CorrDtQ()
				: this(Channel.Null, 1)
			{
			}

			public CorrDtQ(Channel channel, int index)
			{
				if (channel == null)
				{
					throw new ArgumentNullException();
				}

				this.channel = channel;
				// Zero or negative indexes are replaced by 1, so -3 or 0 becomes 1, while 5 stays
				// 5.
				this.index = index > 0 ? index : 1;
			}

			protected CorrDtQ(CorrDtQ x) : base(x)
			{
				this.channel = x.channel;
				this.index = x.index;
			}

			[XmlIgnoreAttribute]
			public Channel Channel
			{
				get
				{
					return this.channel;
				}
				set
				{
					if (value == null)
					{
						throw new ArgumentNullException();
					}

					this.channel = value;
				}
			}

			public int ChannelCode
			{
				get
				{
					return channel.Code;
				}
				set
				{
					channel = Channel.Decode(value);
				}
			}

			public int Index
			{
				get
				{
					return index;
				}
				set
				{
					index = value > 0 ? value : 1;
				}
			}

			protected override string Mnemonic
			{
				get
				{
					return "CORRDT?";
				}
			}

			public object Clone()
			{
				return new CorrDtQ(this);
			}

			/// <summary>
			/// Sends the channel followed by the index, which is always at least 1.
			/// </summary>
			protected override string Compose()
			{
				return Assemble(channel, new VolatileCommandParameter(index));
			}
    }
}
