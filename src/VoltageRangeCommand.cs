/*
 * Builds the ASCII instrument commands RV, RZ, SAL, SAP, SAPX, SAR, SCR, SER and SIM, and defines
 * the slot parameter objects used with them. Each command keeps typed parameters in fields and
 * overrides the Mnemonic string. Commands that carry parameters override Compose and pass those
 * parameters, in order, to the base Assemble method. Every command has a protected copy
 * constructor that Clone calls, so a copy keeps the runtime type. Object-valued parameters are
 * marked XmlIgnore and are serialized through paired int Code properties, which the matching
 * Decode methods read back. Slots are fixed singleton subclasses; Slot and ModuleSlot decode them
 * by Code, and DecodeToSlots reads a bit mask.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	#region Command
	//
	[XmlRoot("Rv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class VoltageRangeCommand : AsciiCommand, ICommand
	{
		#region Member Attributes
		//
		private Channel			channel;
		/// <summary>
		/// Second parameter of RV. Compose sends it after the channel. The default constructor sets
		/// it to VmAuto, and the Ranging setter falls back to VmAuto on null.
		/// </summary>
		private SmuVmRanging	ranging;
		//
		#endregion Member Attributes

		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public VoltageRangeCommand()
			: base()
		{
			// Channel.Null and VmAuto are the starting values, so Compose has a non-null object
			// for each parameter even before any property is set.
			this.channel		= Channel.Null;
			this.ranging		= SmuVmRanging.VmAuto;
		}

		/// <summary>
		/// Construct a copy of the passed.
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected VoltageRangeCommand(VoltageRangeCommand x)
			: base(x)
		{
			// Copies the two field values as they are, with no Clone call on them.
			// LoadResistanceCommand differs: it clones its mutable resistance.
			this.channel		= x.channel;
			this.ranging		= x.ranging;
		}
		
		/// <summary>
		/// Kept out of XML because ChannelCode carries the same value as an int. A null assignment
		/// throws ArgumentNullException instead of being stored, so Compose never receives a null
		/// channel through this setter.
		/// </summary>
		[XmlIgnore]
		public Channel		Channel
		{
			set
			{
				if (value == null)
					throw new ArgumentNullException();
				else
					this.channel	= value;
			}
			get
			{
				return this.channel;
			}
		}

		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		ChannelCode
		{			
			// Deserialization goes through here. Channel.Decode turns the stored int back into a
			// channel object, and whatever Decode does with an unknown code reaches the caller
			// unchanged.
			set
			{
				this.channel						= Channel.Decode(value);
			}
			get
			{
				return this.channel.Code;
			}
		}

		/// <summary>
		/// Null does not throw here, unlike Channel. It resets the range to VmAuto, the same value
		/// the default constructor uses.
		/// </summary>
		[XmlIgnore]
		public SmuVmRanging	Ranging
		{
			set
			{
				this.ranging							= ((value == null) ?
															SmuVmRanging.VmAuto :
															value);
			}
			get
			{
				return this.ranging;
			}
		}

		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int				RangingCode
		{			
			// Read back with SmuVmRanging.Decode, so a code written by the getter restores the
			// same ranging object.
			set
			{
				this.ranging						= SmuVmRanging.Decode(value);
			}
			get
			{
				return this.ranging.Code;
			}
		}
		
		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public object		Clone()
		{
			// Goes through the protected copy constructor, so the base class state is copied by
			// base(x) together with the two fields.
			return new VoltageRangeCommand(this);
		}

		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// First token of the text that the base Assemble builds for this command.
				return "RV";
			}
		}
		
		#endregion ICloneable members

		//
		//------------------------------------------------------------
		
		// Override DataObject member methods.
		
		protected override string			Compose()
		{
			// Assemble command mnemomic and its parameters.
			//
			return base.Assemble(channel, ranging);
		}
		
		//
		//------------------------------------------------------------
		//
		#endregion Member Methods
	}
	


	//===================================================================
	//
	[XmlRoot("Rz", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class RangeZeroCommand : AsciiCommand, ICommand
	{
		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public RangeZeroCommand()
			: base()
		{
		}

		/// <summary>
		/// Construct a copy of the passed.
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected RangeZeroCommand(RangeZeroCommand x)
			: base(x)
		{
		}
		
		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public object		Clone()
		{
			// RangeZeroCommand has no fields of its own, so a copy only carries base class state.
			// It also does not override Compose.
			return new RangeZeroCommand(this);
		}

		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// The mnemonic is the only command-specific data this class supplies.
				return "RZ";
			}
		}
		#endregion ICloneable members
		
		//
		//------------------------------------------------------------

		#endregion Member Methods
	}



	//===================================================================
	//
	[XmlRoot("Sal", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ChannelLedCommand : AsciiCommand, ICommand
	{
		#region Member Attributes
		//
		private Channel		channel;
		/// <summary>
		/// Second parameter of SAL. Every path that sets it (both constructors and the Led setter)
		/// replaces null with Switch.On. LedCode is the one exception: it takes whatever
		/// Switch.Decode returns.
		/// </summary>
		private Switch		led;
		//
		#endregion Member Attributes

		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Construct an instance.
		/// Defaults parameters to Channel.Null and Switch.On.
		/// </summary>
		/// 
		public ChannelLedCommand()
			: this(Channel.Null, Switch.On)
		{
		}

		/// <summary>
		/// Construct an instance with the passed parameter.
		/// Defaults led parameter to Switch.On parameter if passed parameter is null
		/// </summary>
		/// <param name="channel">parameter to be set</param>
		/// <param name="led">parameter to be set</param>
		/// 
		public ChannelLedCommand(Channel channel, Switch led)
			: base()
		{
			// A null channel is rejected right away. The parameterless constructor chains here
			// with Channel.Null, so it passes the same check.
			if (channel == null)
				throw new ArgumentNullException();
			else
				this.channel					= channel;

			// A null led is not an error. It falls back to Switch.On, the same default the
			// parameterless constructor passes in explicitly.
			this.led							= ((led == null) ?
													Switch.On :
													led);

		}

		/// <summary>
		/// Construct a copy of the passed
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected ChannelLedCommand(ChannelLedCommand x)
			: base(x)
		{
			// Field-by-field copy for Clone. The Channel and Switch objects are reused rather than
			// cloned.
			this.channel						= x.channel;
			this.led							= x.led;
		}
		
		/// <summary>
		/// Same null rule as the constructor. ChannelCode is the serialized form, so this property
		/// is XmlIgnore.
		/// </summary>
		[XmlIgnore]
		public Channel		Channel
		{
			set
			{
				if (value == null)
					throw new ArgumentNullException();
				else
					this.channel				= value;
			}
			get
			{
				return this.channel;
			}
		}
		
		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		ChannelCode
		{			
			// Restores the channel from its int code during deserialization. No null check is
			// needed here because the value comes from Channel.Decode.
			set
			{
				this.channel						= Channel.Decode(value);
			}
			get
			{
				return this.channel.Code;
			}
		}

		/// <summary>
		/// Null means Switch.On here as well, so the setter and the two-argument constructor treat
		/// missing input the same way.
		/// </summary>
		[XmlIgnore]
		public Switch		Led
		{
			set
			{
				this.led							= ((value == null) ?
														Switch.On :
														value);
			}
			get
			{
				return this.led;
			}
		}
		
		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		LedCode
		{			
			// Switch.Decode maps the stored int back to a Switch object. This is the XML round
			// trip for Led.
			set
			{
				this.led							= Switch.Decode(value);
			}
			get
			{
				return this.led.Code;
			}
		}
		
		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public object		Clone()
		{
			// Returns a new ChannelLedCommand built by the copy constructor, typed as object.
			return new ChannelLedCommand(this);
		}

		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// Compose sends this mnemonic followed by channel and led, in that order.
				return "SAL";
			}
		}
		
		#endregion ICloneable members
		
		//
		//------------------------------------------------------------
		
		// Override DataObject member methods.
		
		protected override string			Compose()
		{
			// Assemble command mnemomic and its parameters.
			//
			return base.Assemble(channel, led);
		}
		
		//
		//------------------------------------------------------------
		//
		#endregion Member Methods
	}



	//===================================================================
	//
	[XmlRoot("Sap", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class PathSelectCommand : AsciiCommand, ICommand
	{
		#region Enumerations
		//
		//------------------------------------------------------------
		//
		public enum Paths
		{
			/// <summary>
			/// The numbers matter. Compose casts path to int and sends it as a
			/// VolatileCommandParameter, so Smu goes out as 0 and Aux as 1.
			/// </summary>
			Smu	= 0,
			Aux	= 1
		}
		#endregion Enumerations

		#region Member Attributes
		//
		// Member attributes:
		//
		private Channel						channel;
		/// <summary>
		/// Second parameter of SAP and SAPX. It is an enum, so no null check applies, and the
		/// default constructor sets Smu.
		/// </summary>
		private PathSelectCommand.Paths		path;
		//
		// End of member attributes
		//
		#endregion Member Attributes

		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public PathSelectCommand()
			: base()
		{
			// Default state is Channel.Null on the Smu path (0).
			this.channel					= Channel.Null;
			this.path						= Paths.Smu;
		}

		/// <summary>
		/// Construct an instance with the passed parameter.
		/// </summary>
		/// <param name="channel">parameter to be set</param>
		/// <param name="path">parameter to be set</param>
		/// 
		public PathSelectCommand(Channel channel, PathSelectCommand.Paths path)
			: base()
		{
			// Only the channel is checked. The path is stored as given, so an int cast to Paths
			// outside 0 and 1 is kept and later sent as that number.
			if (channel == null)
				throw new ArgumentNullException();
			else
				this.channel				= channel;
			
			// No range check, for the reason given on the constructor above.
			this.path						= path;
		}

		/// <summary>
		/// Construct a copy of the passed
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected PathSelectCommand(PathSelectCommand x)
			: base(x)
		{
			// Sapx reuses this copy constructor through base(x), so these two fields are the whole
			// of the state specific to both commands.
			this.channel					= x.channel;
			this.path						= x.path;
		}
		
		[XmlIgnore]
		public Channel		Channel
		{
			set
			{
				if (value == null)
					throw new ArgumentNullException();
				else
					this.channel			= value;
			}
			get
			{
				return this.channel;
			}
		}
		
		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		ChannelCode
		{			
			set
			{
				this.channel				= Channel.Decode(value);
			}
			get
			{
				return this.channel.Code;
			}
		}
		
		/// <summary>
		/// Unlike Channel this has no XmlIgnore, so the XML serializer writes the enum directly and
		/// no separate code property is needed.
		/// </summary>
		public Paths		Path
		{
			set
			{
				this.path					= value;
			}
			get
			{
				return this.path;
			}
		}
		
		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public virtual object		Clone()
		{
			// Virtual so that Sapx can override it. A Clone call through a PathSelectCommand
			// reference then still returns the runtime type.
			return new PathSelectCommand(this);
		}

		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// Sapx overrides this property, and Compose uses whichever mnemonic the runtime
				// type supplies.
				return "SAP";
			}
		}

		#endregion ICloneable members

		//
		//------------------------------------------------------------
		
		// Override DataObject member methods.
		
		protected override string			Compose()
		{
			// Convert to supported type: VolatileCommandParameter
			//
			return base.Assemble(channel, new VolatileCommandParameter((int)path));
		}
		
		//
		//------------------------------------------------------------
		//
		#endregion Member Methods
	}


	//===================================================================
	//
	[XmlRoot("Sapx", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Sapx : PathSelectCommand
	{
		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public Sapx()
			: base()
		{
		}

		/// <summary>
		/// Construct an instance with the passed parameter.
		/// </summary>
		/// <param name="channel">parameter to be set</param>
		/// <param name="path">parameter to be set</param>
		/// 
		public Sapx(Channel channel, PathSelectCommand.Paths path)
            : base(channel, path)
		{
		}

		/// <summary>
		/// Construct a copy of the passed
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected Sapx(Sapx x)
			: base(x)
        {
		}
		
		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public override object		Clone()
		{
			// Overrides the virtual Clone, so copying a Sapx through a base reference gives a
			// Sapx, not a PathSelectCommand.
			return new Sapx(this);
		}
		
		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// Only the mnemonic differs from the base class. The channel and path parameters,
				// and Compose, are inherited unchanged.
				return "SAPX";
			}
		}
		#endregion ICloneable members
		
		//
		//------------------------------------------------------------

		#endregion Member Methods
	}


	//===================================================================
	//
	[XmlRoot("Sar", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class RangeModeCommand : AsciiCommand, ICommand
	{
		/// <summary>
		/// The int values are what Compose sends: Enable1pARange goes out as 0 and Disable1pARange
		/// as 1.
		/// </summary>
		public enum Modes
		{
			Enable1pARange	= 0,
			Disable1pARange	= 1
		}

		#region Member Attributes
		//
		// Member attributes:
		//
		private Channel					channel;
		/// <summary>
		/// Second parameter of SAR. It starts at Disable1pARange (1), not at the enum's zero value.
		/// </summary>
		private RangeModeCommand.Modes	mode;
		//
		// End of member attributes
		//
		#endregion Member Attributes

		#region Member Methods
		//
		//------------------------------------------------------------
		
		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public RangeModeCommand()
			: base()
		{
			// Defaults are Channel.Null and Disable1pARange, so a default command sends 1 as its
			// second parameter.
			this.channel						= Channel.Null;
			this.mode							= Modes.Disable1pARange;
		}
		
		/// <summary>
		/// Construct a copy of the passed
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected RangeModeCommand(RangeModeCommand x)
			: base(x)
		{
			// Reads the channel through the Channel property rather than the field. The getter
			// returns the field, so the result is the same.
			this.channel						= x.Channel;
			this.mode							= x.mode;
		}
		
		[XmlIgnore]
		public Channel		Channel
		{
			set
			{
				if (value == null)
					throw new ArgumentNullException();
				else
					this.channel					= value;
			}
			get
			{
				return this.channel;
			}
		}
		
		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		ChannelCode
		{			
			set
			{
				this.channel						= Channel.Decode(value);
			}
			get
			{
				return this.channel.Code;
			}
		}
		
		/// <summary>
		/// Serialized directly as an enum. Any value is stored without a check.
		/// </summary>
		public Modes		Mode
		{
			set					
			{
				this.mode						= value;
			}
			get
			{
				return this.mode;
			}
		}
		
		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public object		Clone()
		{
			// Copy constructor route, the same as the other commands.
			return new RangeModeCommand(this);
		}

		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// Sent ahead of channel and mode by Compose.
				return "SAR";
			}
		}
		
		#endregion ICloneable members
		
		//
		//------------------------------------------------------------
		
		// Override DataObject member methods.
		
		protected override string			Compose()
		{
			// The mode is wrapped in a VolatileCommandParameter holding its int value. For
			// example, the default Disable1pARange is emitted as 1 after the channel.
			return base.Assemble
			(channel, new VolatileCommandParameter((int)mode));
		}
		
		//
		//------------------------------------------------------------
		//
		#endregion Member Methods
	}



	//===================================================================
	//
	[XmlRoot("Scr", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ProgramNumberCommand : AsciiCommand, ICommand
	{
		#region Member Attributes
		//
		private int				number;

		#endregion Member Attributes

		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Contruct an instance.
		/// </summary>
		/// 
		public ProgramNumberCommand()
			: this(0)
		{
		}
		
		/// <summary>
		/// Every number passes through Clip, so anything below 1001 is stored as 0. This
		/// constructor calls the base constructor without arguments.
		/// </summary>
		public ProgramNumberCommand(int number)
		{
			// Example: 500 is stored as 0, and 1500 is stored as whatever SystemArea.Clip returns
			// for 1500.
			this.number = Clip(number);
		}
		
		/// <summary>
		/// Passes the list to the base class and then sets the number to 1001 directly, without
		/// going through Clip.
		/// </summary>
		public ProgramNumberCommand(ParameterList paramList)
			: base(paramList)
		{
			// 1001 is the lowest value for which Compose emits a number parameter.
			this.number						= 1001;
		}
		
		/// <summary>
		/// Copy contructor
		/// </summary>
		/// 
		protected ProgramNumberCommand(ProgramNumberCommand x)
			: base(x)
		{
			// Copies the already clipped number. No second Clip is needed.
			this.number						= x.number;
		}
		
		/// <summary>
		/// Reads and writes share the Clip rule, so the stored value is always 0 or a value that
		/// SystemArea.Clip returned.
		/// </summary>
		public int			Number
		{
			set
			{
				// Example: setting 42 gives Number 0, and Compose then sends SCR with no
				// parameter.
				this.number					= Clip(value);
			}
			get
			{
				return this.number;
			}
		}

		//------------------------------------------------------------
		
		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// With a number of 1001 or more Compose appends it after this mnemonic; otherwise
				// the mnemonic is sent alone.
				return "SCR";
			}
		}
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public object		Clone()
		{
			// Copy constructor route. The clipped number comes along as is.
			return new ProgramNumberCommand(this);
		}
		
		#endregion ICloneable members
		
		//
		//------------------------------------------------------------
		
		// Override DataObject member methods.
		
		protected override string			Compose()
		{
			// Branches on the stored value. 0, the clipped form of anything below 1001, makes
			// Assemble build the command with no parameters. Example: 1001 gives SCR with
			// parameter 1001.
			if (number >= 1001)
				return base.Assemble(new VolatileCommandParameter(number));
			else
				return base.Assemble();
		}
		
		//
		//------------------------------------------------------------
		//
		#endregion Member Methods

		#region Methods
		//
		//------------------------------------------------------------
		
		static private int				Clip(int number)
		{
			// Values below 1001 become 0. Values from 1001 up are left to
			// ProgramMemoryTraits.ProgramNumber.SystemArea.Clip, whose own bounds apply.
			if (number >= 1001)
				return ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(number);
			else
				return 0;
		}

		//
		//------------------------------------------------------------
		//
		#endregion Methods
	}
	
	

	//===================================================================
	//
	[XmlRoot("Ser", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class LoadResistanceCommand : AsciiCommand, ICommand
	{
        #region Traits
		//
		public class LoadTraits
		{
			/// <summary>
			/// The clamp bounds used by Load and LoadValue. A resistance below 0.1 is raised to
			/// 0.1.
			/// </summary>
			public const double MinValue = 0.1;
			/// <summary>
			/// Upper clamp bound. For example, 2000000 is stored as 1000000.
			/// </summary>
			public const double MaxValue = 1000000;
			/// <summary>
			/// Starting resistance and the fallback when Load is set to null.
			/// </summary>
			public const double DefaultValue = 50;
			
            /// <summary>
            /// Wraps a plain double in a QualifiedDouble with a ValidValidityQualifier. The default
            /// constructor uses it to create the resistance object.
            /// </summary>
            public static QualifiedDouble CreateValue(double value)
            {
                return new QualifiedDouble(value, Int32.MaxValue, 0, new ValidValidityQualifier());
            }
		}

		#endregion Traits
		
		#region Member Attributes
		//
		private Channel				channel;
		/// <summary>
		/// Mutable holder. The setters change its Value in place rather than replacing the object,
		/// which is why the copy constructor and the Load getter clone it.
		/// </summary>
		private QualifiedDouble		resistance;				// 0.1 to 1000000
		//
		#endregion Member Attributes
		
		#region Member Methods
		//
		//------------------------------------------------------------
		
		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public LoadResistanceCommand()
			: base()
		{
			// Starts at Channel.Null with a 50 resistance.
			this.channel					= Channel.Null;
			this.resistance					= LoadTraits.CreateValue(LoadTraits.DefaultValue);
		}
		
		/// <summary>
		/// Construct a copy of the passed
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected LoadResistanceCommand(LoadResistanceCommand x)
			: base(x)
		{
			this.channel					= x.channel;
			// Cloned so that the copy and the original do not share one QualifiedDouble. Otherwise
			// a LoadValue set on one command would show in the other.
			this.resistance					= (QualifiedDouble)x.resistance.Clone();
		}
		
		/// <summary>
		/// Null is rejected. The int form for XML is ChannelCode.
		/// </summary>
		[XmlIgnore]
		public Channel		Channel
		{
			set
			{
				if (value == null)
					throw new ArgumentNullException();
				else
					this.channel			= value;
			}
			get
			{
				return this.channel;
			}
		}
		
		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		ChannelCode
		{			
			// Channel.Decode restores the channel object from the serialized int.
			set
			{
				this.channel				= Channel.Decode(value);
			}
			get
			{
				return this.channel.Code;
			}
		}
		
		/// <summary>
		/// Only the numeric Value of the passed object is used; its other qualifiers are not
		/// copied. Null restores 50. Other values are clamped: 0.01 becomes 0.1, and 5000000
		/// becomes 1000000.
		/// </summary>
		[XmlIgnore]
		public IQualifiedDouble		Load
		{
			set
			{
				this.resistance.Value			= ((value == null) ?
													LoadTraits.DefaultValue : 
													Clip(value.Value, LoadTraits.MinValue, LoadTraits.MaxValue));
			}
			get
			{
				// Returns a clone, so changes the caller makes to the returned object do not reach
				// this command.
				return (IQualifiedDouble)this.resistance.Clone();
			}
		}
		
		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public double		LoadValue
		{			
			// The serializer's entry point. It applies the same 0.1 to 1000000 clamp as Load, so
			// XML input outside that range is pulled back into it.
			set
			{
				this.resistance.Value					= Clip(value, LoadTraits.MinValue, LoadTraits.MaxValue);
			}
			get
			{
				return this.resistance.Value;
			}
		}
		
		//------------------------------------------------------------
		
		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear 
		/// object immutability.
		/// </summary>
		/// 
		public object		Clone()
		{
			// Returns a new command whose resistance is cloned, as the copy constructor does.
			return new LoadResistanceCommand(this);
		}
		
		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string			Mnemonic
		{
			get
			{
				// Compose follows this with the channel and the resistance.
				return "SER";
			}
		}
		
		#endregion ICloneable members
		
		//
		//------------------------------------------------------------
		
		// Override DataObject member methods.
		
		protected override string			Compose()
		{
			// Assemble command mnemomic and its parameters.
			//
			return base.Assemble(channel, new VolatileCommandParameter(this.resistance));
		}
		
		//
		//------------------------------------------------------------


		//
		//------------------------------------------------------------

		static private double				Clip(double value, double min, double max)
		{
			// Raises the value to min first, then lowers it to max. Example: min 0.1, max 1000000
			// and value 0.05 give Math.Max 0.1, then Math.Min 0.1.
			return Math.Min(max, Math.Max(min, value));
		}
		
		//
		//------------------------------------------------------------
		//
		#endregion Member Methods
	}	
	


	//===================================================================
	//
	[XmlRoot("Sim", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Sim : AsciiCommand, ICommand
	{
		#region Member Attributes
		//
		private SpguOperationMode	mode;

		//
		#endregion Member Attributes

		#region Member Methods
		//
		//------------------------------------------------------------

		/// <summary>
		/// Construct an instance.
		/// </summary>
		/// 
		public Sim()
			: base()
		{
			// Starts in Pulse mode. SIM has a single parameter, the mode, which Compose passes to
			// Assemble.
			this.mode						= SpguOperationMode.Pulse;
		}
		
		/// <summary>
		/// Construct a copy of the passed
		/// </summary>
		/// <param name="x">parameter to copy.</param>
		/// 
		protected Sim(Sim x)
			: base(x)
		{
			// Copies the mode reference. Nothing else is specific to this command.
			this.mode						= x.mode;
		}
		
		/// <summary>
		/// Null throws, as with channels. ModeCode is the XML form.
		/// </summary>
		[XmlIgnore]
		public SpguOperationMode			Mode
		{
			set
			{
				if (value == null)
					throw new ArgumentNullException();
				else
					this.mode				= value;
			}
			get
			{
				return this.mode;
			}
		}

		/// <summary>
		/// Exclusively for serialization.
		/// </summary>
		/// 
		public int		ModeCode
		{			
			// SpguOperationMode.Decode turns the stored int back into a mode object.
			set
			{
				this.mode							= SpguOperationMode.Decode(value);
			}
			get
			{
				return this.mode.Code;
			}
		}

		//------------------------------------------------------------

		// ICloneable members:
		//

		#region ICloneable members
		//
		
		/// <summary>
		/// Create and return a duplicate of the parameter object. Used to clear object
		/// immutability.
		/// </summary>
		/// 
		public object	Clone()
		{
			// Copy constructor route, returned as object.
			return new Sim(this);
		}
		
		/// <summary>
		/// Command mnemonic.
		/// </summary>
		/// 
		protected override string		Mnemonic
		{
			get
			{
				// The only text besides the mode that this class adds to Assemble.
				return "SIM";
			}
		}
		
		#endregion ICloneable members

		//
		//------------------------------------------------------------

		// Override DataObject member methods.

		protected override string		Compose()
		{
			// Assemble command mnemonic and its parameters.
			//
			return base.Assemble(mode);
		}

		//
		//------------------------------------------------------------

		#endregion Member Methods
	}
	
	#endregion Commands



	#region "Command Parameters"
	//===================================================================
	//
	//
	
	
	//===================================================================
	//
	/// <summary>
	/// Slot definition
	/// </summary>
	//
	[XmlRoot("Slot", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class Slot : MbrIntegralAsciiCommandParameter, Spa.Intrinsics.ServiceInterface.ISlot
	{
		#region Singleton Instances
		//
		public static readonly Slot			All;
		/// <summary>
		/// Both All and MainFrame are set once in the static constructor. SlotAll and SlotMainFrame
		/// instances are not part of ModuleSlot.
		/// </summary>
		public static readonly Slot         MainFrame;
		
		#endregion Singleton Instances

		#region Slot Enumeration
		//
		//------------------------------------------------------------
		
		private static Slot[]			enumeration					= null;
		
		/// <summary>
		/// Builds the two Slot-only singletons. Slot1 to Slot10 and Null are forwarded from
		/// ModuleSlot instead.
		/// </summary>
		static Slot()
		{
			All								= new SlotAll();
			MainFrame						= new SlotMainFrame();
		}

		/// <summary>
		/// Built on first use. Order is All, Slot1 to Slot10, then MainFrame. Decode scans in this
		/// order and returns the first slot whose Code matches.
		/// </summary>
		private static Slot[]			Enumeration
		{
			get
			{
				if (Slot.enumeration == null)
					Slot.enumeration	= new Slot[]{All,
													Slot1,
													Slot2,
													Slot3,
													Slot4,
													Slot5,
													Slot6,
													Slot7,
													Slot8,
													Slot9,
													Slot10,
													MainFrame};
				return Slot.enumeration;
			}
		}
		
		/// <summary>
		/// Forwards to ModuleSlot.Null. It is kept out of Enumeration, so Decode checks it only
		/// after the whole list fails to match.
		/// </summary>
		public static Slot				Null
		{
			get
			{
				return ModuleSlot.Null;
			}
		}

		/// <summary>
		/// The Slot1 to Slot10 properties all return the ModuleSlot singletons. The same objects
		/// are reached through Slot and through ModuleSlot, and reference comparison between them
		/// holds.
		/// </summary>
		public static Slot				Slot1
		{
			get
			{
				return ModuleSlot.Slot1;
			}
		}
		
		public static Slot				Slot2
		{
			get
			{
				return ModuleSlot.Slot2;
			}
		}
		
		public static Slot				Slot3
		{
			get
			{
				return ModuleSlot.Slot3;
			}
		}
		
		public static Slot				Slot4
		{
			get
			{
				return ModuleSlot.Slot4;
			}
		}
		
		public static Slot				Slot5
		{
			get
			{
				return ModuleSlot.Slot5;
			}
		}
		
		public static Slot				Slot6
		{
			get
			{
				return ModuleSlot.Slot6;
			}
		}
		
		public static Slot				Slot7
		{
			get
			{
				return ModuleSlot.Slot7;
			}
		}
		
		public static Slot				Slot8
		{
			get
			{
				return ModuleSlot.Slot8;
			}
		}
		
		public static Slot				Slot9
		{
			get
			{
				return ModuleSlot.Slot9;
			}
		}
		
		public static Slot				Slot10
		{
			get
			{
				return ModuleSlot.Slot10;
			}
		}
		
		//
		//------------------------------------------------------------
		#endregion Slot Enumeration

		#region SlotDecodingMap
		//
		private static Hashtable		slotDecodingMap				= null;
		
		/// <summary>
		/// The map is built on first access and reused afterwards. Its keys are single bits, not
		/// slot numbers.
		/// </summary>
		private static Hashtable		SlotDecodingMap
		{
			get
			{
				if (Slot.slotDecodingMap == null)
					Slot.slotDecodingMap	= CreateSlotDecodingMap();
				return Slot.slotDecodingMap;
			}
		}
		
		/// <summary>
		/// Each key is one bit of a mask, doubling from 1 to 1024. Bit 0 means Slot1, bit 9 (512)
		/// means Slot10, and bit 10 (1024) means MainFrame. All has no bit.
		/// </summary>
		private static Hashtable		CreateSlotDecodingMap()
		{
			Hashtable slotDecodingMap		= new Hashtable();
			// Slot1 and Slot2 keep their own numbers as keys (1 and 2). From Slot3 on the key is a
			// power of two: Slot3 is 4 and Slot4 is 8.
			slotDecodingMap[1]				= Slot1;
			slotDecodingMap[2]				= Slot2;
			slotDecodingMap[4]				= Slot3;
			slotDecodingMap[8]				= Slot4;
			slotDecodingMap[16]				= Slot5;
			slotDecodingMap[32]				= Slot6;
			slotDecodingMap[64]				= Slot7;
			slotDecodingMap[128]			= Slot8;
			slotDecodingMap[256]			= Slot9;
			slotDecodingMap[512]			= Slot10;
			// MainFrame reports 11 as its Value but is selected here by bit 1024.
			slotDecodingMap[1024]			= MainFrame;
			return slotDecodingMap;
		}
		//
		//------------------------------------------------------------
		#endregion SlotDecodingMap
		
		#region Decode
		//
		//------------------------------------------------------------
		
		/// <summary>
		/// Return an instance of the slot enumeration corresponding to the passed code.
		/// </summary>
		/// 
		public static Slot				Decode(int code)							
		{
			// Matching is done on Code here, as in ModuleSlot.Decode.
			foreach (Slot slot in Slot.Enumeration)
			{
				// Compares Code, not Value. A code written by a SlotCode-style property therefore
				// decodes back to the same singleton.
				if (slot.Code == code)
					return slot;
			}
			
			// Checked after the list, so Null is returned only when no listed slot has the same
			// Code.
			if (Null.Code == code)
				return Null;
			
			// Any code that matches neither the list nor Null raises ArgumentException rather than
			// returning null.
			throw new ArgumentException();
		}

		/// <summary>
		/// Return an array of all slot instances encoded in the given code.
		/// Note that the command's Code does not directly correspond to the hardware's
		/// slot number.
		/// </summary>
		/// 
		public static Slot[]		DecodeToSlots(int code)
		{
			// Tests each bit key against the code. Example: 5 (1 | 4) yields Slot1 and Slot3. 0
			// yields an empty array, and -1 has every bit set, so it yields all eleven.
			ArrayList decodedList			= new ArrayList();
			foreach (int mapCode in Slot.SlotDecodingMap.Keys)
			{
				// Bits above 1024 have no key and are ignored, so 2048 alone decodes to an empty
				// array.
				if ((code & mapCode) != 0)
					decodedList.Add(Slot.SlotDecodingMap[mapCode]);
			}
			
			// Order follows the Hashtable's key enumeration, which is not guaranteed to be in
			// ascending bit order.
			return (Slot[])decodedList.ToArray(typeof(Slot));
		}
		
		//
		//------------------------------------------------------------
		#endregion Decode
		
		public int							Number
		{
			// Returns the constant each subclass defines. For example, Slot3 gives 3, All gives 0,
			// MainFrame gives 11, and NullSlot gives -1.
			get
			{
				return this.Value;
			}
		}
		
		/// <summary>
		/// Protected, so only subclasses create Slot objects.
		/// </summary>
		protected Slot()
		{
		}
	}

	
	
	//===================================================================
	//
	[XmlRoot("SlotAll", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SlotAll : Slot
	{
		/// <summary>
		/// All reports 0, and DecodeToSlots never returns it because the mask has no bit for it.
		/// </summary>
		protected override int					Value
		{
			get
			{
				return 0;
			}
		}
		
		public SlotAll()
			: base()
		{
		}
	}

	
	//===================================================================
	//
	[XmlRoot("SlotMainFrame", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SlotMainFrame : Slot
	{
		/// <summary>
		/// 11 comes after Slot10's 10. In the decoding mask, though, MainFrame uses bit 1024.
		/// </summary>
		protected override int  Value
		{
			get
			{
				return 11;
			}
		}
		
		public SlotMainFrame()
			: base()
		{
		}
	}
		
	
	//===================================================================
	//
	[XmlRoot("ModuleSlot", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class ModuleSlot : Slot
	{
		#region Singleton Instances
		//
		public static readonly ModuleSlot		Null					= new NullSlot();	
		/// <summary>
		/// Static fields are created in textual order, Null first. The arrays below are declared
		/// later, so they see these fields already set.
		/// </summary>
		public static readonly ModuleSlot		Slot1					= new Slot1();
		public static readonly ModuleSlot		Slot2					= new Slot2();
		public static readonly ModuleSlot		Slot3					= new Slot3();
		public static readonly ModuleSlot		Slot4					= new Slot4();
		public static readonly ModuleSlot		Slot5					= new Slot5();
		public static readonly ModuleSlot		Slot6					= new Slot6();
		public static readonly ModuleSlot		Slot7					= new Slot7();
        public static readonly ModuleSlot		Slot8					= new Slot8();
		public static readonly ModuleSlot		Slot9					= new Slot9();
		public static readonly ModuleSlot		Slot10					= new Slot10();
		public static readonly ModuleSlot		NonSlot1				= new NonSlot1();	
		public static readonly ModuleSlot		NonSlot2				= new NonSlot2();
		public static readonly ModuleSlot		NonSlot3				= new NonSlot3();
		public static readonly ModuleSlot		NonSlot4				= new NonSlot4();
		public static readonly ModuleSlot		NonSlot5				= new NonSlot5();
		public static readonly ModuleSlot		NonSlot6				= new NonSlot6();
		public static readonly ModuleSlot		NonSlot7				= new NonSlot7();
		public static readonly ModuleSlot		NonSlot8				= new NonSlot8();
		public static readonly ModuleSlot		NonSlot9				= new NonSlot9();
		public static readonly ModuleSlot		NonSlot10				= new NonSlot10();

		//
		#endregion Singleton Instances

		#region Slot Enumeration
		//
		//------------------------------------------------------------
		//
		private static readonly ModuleSlot[] enumeration	= new ModuleSlot[]{	                                            
																				Slot1,
																				Slot2,
																				Slot3,
																				Slot4,
																				Slot5,
																				Slot6,
																				Slot7,
																				Slot8,
																				Slot9,
																				Slot10};
		/// <summary>
		/// NonSlot instances with values -901 to -910. ModuleSlot.Decode searches only enumeration
		/// and Null, so it never returns one of them.
		/// </summary>
		private static readonly ModuleSlot[] nullEnumeration = new ModuleSlot[]{NonSlot1,
																                NonSlot2,
																                NonSlot3,
																                NonSlot4,
																                NonSlot5,
																                NonSlot6,
																                NonSlot7,
																                NonSlot8,
																                NonSlot9,
																                NonSlot10};

		/// <summary>
		/// Counts only Slot1 to Slot10, giving 10. Null and the NonSlot entries are excluded.
		/// </summary>
		public static int			EnumerationLength
		{
			get
			{
				return ModuleSlot.enumeration.Length;
			}
		}
		
		/// <summary>
		/// Returns a shallow copy. The caller may reorder or overwrite the array, but the elements
		/// are still the shared singletons.
		/// </summary>
		public static ModuleSlot[]  Enumerate()
		{
			return (ModuleSlot[])ModuleSlot.enumeration.Clone();
		}

		/// <summary>
		/// Also returns a copy, this one of the NonSlot array, so the internal order stays fixed.
		/// </summary>
		public static ModuleSlot[]  NullEnumerate()
		{
			return (ModuleSlot[])ModuleSlot.nullEnumeration.Clone();
		}
		
		/// <summary>
		/// Matches against Code, as Slot.Decode does, so it reads back what SlotCode properties
		/// write. Null is checked last.
		/// </summary>
		public static ModuleSlot	Decode(int code)
		{
			// Same Code-based matching as Slot.Decode, but All and MainFrame are not in this list
			// and are never returned.
			foreach (ModuleSlot slot in ModuleSlot.enumeration)
			{
				if (slot.Code == code)
					return slot;
			}
			
			// Null is the fallback match, after Slot1 to Slot10.
			if (Null.Code == code)
				return Null;
			
			// An unmatched code throws ArgumentException. That includes codes belonging to All,
			// MainFrame or any NonSlot.
			throw new ArgumentException();
		}

		/// <summary>
		/// Protected, so only the fixed subclasses in this file can be created.
		/// </summary>
		protected ModuleSlot()
		{
		}
		
		//
		//------------------------------------------------------------
		#endregion Slot Enumeration
	}		
	
	
	//===================================================================
	//
	[XmlRoot("NullSlot", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NullSlot : ModuleSlot
	{
		/// <summary>
		/// -1 sets it apart from Slot1 to Slot10 and from All's 0.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -1;
			}
		}
		
		/// <summary>
		/// A new NullSlot is a separate object from ModuleSlot.Null. The Decode methods always
		/// return the singleton.
		/// </summary>
		public NullSlot()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot1", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot1 : ModuleSlot
	{
		/// <summary>
		/// In DecodeToSlots, Slot1 is selected by bit 1.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Public, but the shared instance is ModuleSlot.Slot1. Creating another one gives an
		/// object that reference comparison treats as different.
		/// </summary>
		public Slot1()
			: base()
		{
		}
	}
	
	
	
	//===================================================================
	//
	[XmlRoot("Slot2", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot2 : ModuleSlot
	{
		/// <summary>
		/// Selected by bit 2 in DecodeToSlots, the same as its number.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 2;
			}
		}
		
		public Slot2()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot3", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot3 : ModuleSlot
	{
		/// <summary>
		/// Its number is 3, but DecodeToSlots selects it by bit 4.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 3;
			}
		}
		
		public Slot3()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot4", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot4 : ModuleSlot
	{
		/// <summary>
		/// Number 4, mask bit 8.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 4;
			}
		}
		
		public Slot4()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot5", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot5 : ModuleSlot
	{
		/// <summary>
		/// Number 5, mask bit 16.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 5;
			}
		}
		
		public Slot5()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot6", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot6 : ModuleSlot
	{
		/// <summary>
		/// Number 6, mask bit 32.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 6;
			}
		}
		
		public Slot6()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot7", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot7 : ModuleSlot
	{
		/// <summary>
		/// Number 7, mask bit 64.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 7;
			}
		}
		
		public Slot7()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot8", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot8 : ModuleSlot
	{
		/// <summary>
		/// Number 8, mask bit 128.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 8;
			}
		}
		
		public Slot8()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("Slot9", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot9 : ModuleSlot
	{
		/// <summary>
		/// Number 9, mask bit 256.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 9;
			}
		}
		
		public Slot9()
			: base()
		{
		}
	}

	

	//===================================================================
	//
	[XmlRoot("Slot10", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Slot10 : ModuleSlot
	{
		/// <summary>
		/// Number 10, the largest module slot. Its mask bit is 512.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return 10;
			}
		}
		
		public Slot10()
			: base()
		{
		}
	}
	
	
	
	//===================================================================
	//
	[XmlRoot("NonSlot1", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot1 : ModuleSlot
	{
		/// <summary>
		/// The NonSlot values count down from -901 in step with the slot number: NonSlot1 is -901
		/// and NonSlot10 is -910.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -901;
			}
		}
		
		public NonSlot1()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("NonSlot2", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot2 : ModuleSlot
	{
		/// <summary>
		/// -902, the NonSlot counterpart of Slot2's 2.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -902;
			}
		}
		
		public NonSlot2()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("NonSlot3", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot3 : ModuleSlot
	{
		/// <summary>
		/// -903, following the same -900 minus number pattern.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -903;
			}
		}
		
		public NonSlot3()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("NonSlot4", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot4 : ModuleSlot
	{
		/// <summary>
		/// -904, the counterpart of Slot4.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -904;
			}
		}
		
		public NonSlot4()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("NonSlot5", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot5 : ModuleSlot
	{
		/// <summary>
		/// -905, the counterpart of Slot5.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -905;
			}
		}
		
		public NonSlot5()
			: base()
		{
		}
	}
	
	

	//===================================================================
	//
	[XmlRoot("NonSlot6", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot6 : ModuleSlot
	{
		/// <summary>
		/// -906, the counterpart of Slot6.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -906;
			}
		}
		
		public NonSlot6()
			: base()
		{
		}
	}
		
	

	//===================================================================
	//
	[XmlRoot("NonSlot7", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot7 : ModuleSlot
	{
		/// <summary>
		/// -907, the counterpart of Slot7.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -907;
			}
		}
		
		public NonSlot7()
			: base()
		{
		}
	}
		
	

	//===================================================================
	//
	[XmlRoot("NonSlot8", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot8 : ModuleSlot
	{
		/// <summary>
		/// -908, the counterpart of Slot8.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -908;
			}
		}
		
		public NonSlot8()
			: base()
		{
		}
	}
		
	

	//===================================================================
	//
	[XmlRoot("NonSlot9", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot9 : ModuleSlot
	{
		/// <summary>
		/// -909, the counterpart of Slot9.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -909;
			}
		}
		
		public NonSlot9()
			: base()
		{
		}
	}
		
	

	//===================================================================
	//
	[XmlRoot("NonSlot10", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class NonSlot10 : ModuleSlot
	{
		/// <summary>
		/// -910, the last entry of nullEnumeration, matching Slot10.
		/// </summary>
		protected override int			Value
		{
			get
			{
				return -910;
			}
		}

		/// <summary>
		/// As with the other slot types, a new instance is distinct from the singleton that
		/// NullEnumerate returns.
		/// </summary>
		public NonSlot10()
			: base()
		{
		}
	}
	
	
	//
	//===================================================================
	//
	#endregion "Command Parameters"
}
