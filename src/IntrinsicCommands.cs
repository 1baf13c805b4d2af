//
//
// IntrinsicCommands.cs
//
// Definition of individual instrument commands.
//

using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    #region Documented ASCII commands

    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("Dcv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Dcv : AsciiCommand, ICommand
    {
        #region State

        #region Specific properties 

        private Channel    channel    = Channel.Null;
        private double    source    = 0.0;
        #endregion

        #region 4155C-compatible properties 


        #endregion

        #region DEPRECATED 

        #endregion

        #endregion

        #region Behaviors

        #region Constructors, clone operations

        /// <summary>
        /// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
        /// </summary>
        public Dcv()
        {
        }

        /// <summary>
        /// Copy constructor copies field values from a DCV command.
        /// </summary>
        protected Dcv(Dcv x) : base(x)
        {
            channel    = x.channel;
            source     = x.source;
        }

        #region Clone

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns />
        public object Clone()
        {
            return new Dcv(this);
        }

        #endregion

        #endregion

        #region Extended syntax emulations 

        #endregion

        #region Specific behaviors 

        #region Compose

        protected override string Compose()
        {
            // The order here is the wire order: channel first, then source. Source is wrapped in a
            // VolatileCommandParameter because it is a plain double and not a parameter object.
            IAsciiCommandParameter[] tokens =
            {
                channel,
                new VolatileCommandParameter(source)
            };
            return Assemble(tokens);
        }
        #endregion

        #region Attributes

        protected override String Mnemonic => "DCV";

        #endregion

        #endregion

        #region 4155C-compatible properties 

        #endregion

        #region Specific properties 

        /// <ATTENTION>
        /// Identity
        /// </ATTENTION>
        [XmlIgnore()]
        public Channel Channel
        {
            set
            {
                // A null channel is rejected here. ChannelCode below goes through Channel.Decode
                // instead, so it does not pass through this check.
                if(value == null)
                    throw new ArgumentNullException();
                channel = value;
            }
            get
            {
                return channel;
            }
        }


        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ChannelCode
        {
            set
            {
                // XML deserialization restores the channel through this integer code because the
                // Channel property itself carries XmlIgnore. Whatever Channel.Decode does with an
                // unknown code is what deserialization gets.
                channel = Channel.Decode(value);
            }
            get
            {
                return channel.Code;
            }
        }


        public double Source
        {
            set
            {
                source = value;
            }
            get
            {
                return source;
            }
        }


        #endregion

        #region DEPRECATED 

        #endregion

        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [XmlRoot("Di", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Di : AsciiCommand, ICommand
    {
        #region State

        #region Specific properties 

        private Channel        channel             = Channel.Null;
        private SmuIsRanging   ranging             = SmuIsRanging.IsAuto;
        private double         source              = 0.0;
        private double         compliance          = 0.0;
        private Switch         compliancePolarity  = Switch.Off;
        private SmuVsRanging   complianceRanging   = SmuVsRanging.VsAuto;
        #endregion

        #region 4155C-compatible properties 


        #endregion

        #region DEPRECATED 

        #endregion

        #endregion

        #region Behaviors

        #region Constructors, clone operations

        /// <summary>
        /// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
        /// </summary>
        public Di()
        {
        }

        /// <summary>
        /// Copy constructor copies field values from a DI command.
        /// </summary>
        protected Di(Di x) : base(x)
        {
            channel             = x.channel;
            ranging             = x.ranging;
            source              = x.source;
            compliance          = x.compliance;
            compliancePolarity  = x.compliancePolarity;
            complianceRanging   = x.complianceRanging;
        }

        #region Clone

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns />
        public object Clone()
        {
            return new Di(this);
        }

        #endregion

        #endregion

        #region Extended syntax emulations 

        #endregion

        #region Specific behaviors 

        #region Compose

        protected override string Compose()
        {
            // Wire order: channel, output range, source value, compliance value, compliance
            // polarity, compliance range. Changing this order changes the meaning of every later
            // field on the instrument side.
            IAsciiCommandParameter[] tokens =
            {
                channel,
                ranging,
                new VolatileCommandParameter(source),
                new VolatileCommandParameter(compliance),
                compliancePolarity,
                complianceRanging
            };
            return Assemble(tokens);
        }
        #endregion

        #region Attributes

        protected override String Mnemonic => "DI";

        #endregion

        #endregion

        #region 4155C-compatible properties 

        #endregion

        #region Specific properties 

        /// <ATTENTION>
        /// Identity
        /// </ATTENTION>
        [XmlIgnore()]
        public Channel Channel
        {
            set
            {
                if(value == null)
                    throw new ArgumentNullException();
                channel = value;
            }
            get
            {
                return channel;
            }
        }


        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ChannelCode
        {
            set
            {
                channel = Channel.Decode(value);
            }
            get
            {
                return channel.Code;
            }
        }



        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        [XmlIgnore()]
        public SmuIsRanging Ranging
        {
            get
            {
                return ranging;
            }
            set
            {
                // Null does not throw here. It falls back to the same auto range the field starts
                // with, so Compose never emits a null token for ranging.
                ranging = value == null ? SmuIsRanging.IsAuto : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int RangingCode
        {
            set
            {
                // Deserialization path for Ranging, which is XmlIgnore'd. Keep the object property
                // and this code property in step when adding new ranges.
                ranging = SmuIsRanging.Decode(value);
            }
            get
            {
                return ranging.Code;
            }
        }

        public double Source
        {
            set
            {
                source = value;
            }
            get
            {
                return source;
            }
        }


        public double Compliance
        {
            set
            {
                compliance = value;
            }
            get
            {
                return compliance;
            }
        }

        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        [XmlIgnore()]
        public Switch CompliancePolarity
        {
            get
            {
                return compliancePolarity;
            }
            set
            {
                // Null resets polarity to Off, the field default, and does not raise an exception.
                compliancePolarity = value == null ? Switch.Off : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int CompliancePolarityCode
        {
            set
            {
                compliancePolarity = Switch.Decode(value);
            }
            get
            {
                return compliancePolarity.Code;
            }
        }


        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        [XmlIgnore()]
        public SmuVsRanging ComplianceRanging
        {
            get
            {
                return complianceRanging;
            }
            set
            {
                // Null resets to the voltage auto range, the field default.
                complianceRanging = value == null ? SmuVsRanging.VsAuto : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ComplianceRangingCode
        {
            set
            {
                complianceRanging = SmuVsRanging.Decode(value);
            }
            get
            {
                return complianceRanging.Code;
            }
        }


        #endregion

        #region DEPRECATED 
        #endregion

        #endregion
    }



	/// <summary>
	/// Instructs the instrument to respond with the status of the DIGITAL I/O port.
	/// </summary>
    [XmlRoot("DiagQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DiagQ : AsciiCommand, ICommand
	{
		#region State

		#region Specific properties 

		/// <summary>
		/// The defaults select the high voltage LED item with pause On. Either one can be changed
		/// after construction through the properties below.
		/// </summary>
		private Items      item  = Items.HighVoltageLed;
        private Switch     pause = Switch.On;

		#endregion

		#region DEPRECATED 

		#endregion

		#endregion

		#region Behaviors

		#region Constructors, clone operations

		/// <summary>
		/// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
		/// </summary>
		public DiagQ()
		{
		}

		/// <summary>
		/// Copy constructor copies field values from a DIAG command.
		/// </summary>
		protected DiagQ(DiagQ x) : base(x)
		{
			// Switch values are assigned by reference, so the clone and the original share the
			// same Switch object. Items is an enum and is copied by value.
			item  = x.item;           
            pause = x.pause;        
		}

		#region Clone

		/// <summary>
		/// Copy.
		/// </summary>
		/// <returns />
		public object Clone() {return new DiagQ(this);}

		#endregion

		#endregion

		#region Specific and convenience behaviors

		#region Compose

		/// <summary>
		/// Compose.
		/// </summary>
		/// <returns />
		protected override string Compose()
		{
			// The item is sent as its numeric enum value, so HighVoltageLed goes out as 3 and
			// InterlockClose as 7. Renumbering the Items enum changes the command string.
			IAsciiCommandParameter[] tokens =
			{
                new VolatileCommandParameter((int) item),
                pause
            };
			return Assemble(tokens);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Mnemonic
		/// </summary>
		protected override String Mnemonic => "DIAG?";
		#endregion

		#endregion

		#endregion

        #region Local applications

        /// <summary>
        /// Items that can be queried by the *DIAG command.
        /// </summary>
        public enum Items
        {
            /// <summary>Trigger.</summary>
            Trigger					= 1,
            /// <summary>High voltage LED.</summary>
            HighVoltageLed			= 3,
            /// <summary>Digital I/O.</summary>
            DigitalIO				= 4,
            /// <summary>Interlock Open.</summary>
            InterlockOpen			= 6,
            /// <summary>Interlock Close.</summary>
            InterlockClose			= 7
        }
        #endregion

        #region Specific properties 

        /// <ATTENTION>
        /// Default
        /// </ATTENTION>
        public Items Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }



        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        [XmlIgnore()]
        public Switch Pause
        {
            get
            {
                return pause;
            }
            set
            {
                // Null resets pause to On, matching the field default.
                pause = value == null ? Switch.On : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int PauseCode
        {
            set
            {
                pause = Switch.Decode(value);
            }
            get
            {
                return pause.Code;
            }
        }
        #endregion
	}

    /// <summary>
    /// Response to the *DIAG? query.
    /// </summary>
    public class DiagQR : AsciiQueryResponse
    {
        #region Constructors

        /// <summary>
        /// Parses a *DIAG? query response.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static DiagQR Parse(string response)
        {
            return new DiagQR(response);
        }

        /// <summary>
        /// The response must be the whole string as a decimal integer. Only 0, 1 and 2 are
        /// accepted, and they map to Pass, Fail and Abort.
        /// </summary>
        private DiagQR(string response)
        {
            try
            {
                // Int32.Parse throws ArgumentNullException for a null response, FormatException
                // for text that is not a number, and OverflowException for values outside the int
                // range.
                switch (Int32.Parse(response))
                {
                    case 0:
                        code = Codes.Pass;
                        break;
                    case 1:
                        code = Codes.Fail;
                        break;
                    case 2:
                        code = Codes.Abort;
                        break;

                    // Any other integer, such as 3 or -1, is rejected. This ArgumentException is
                    // caught by the general handler below and wrapped, so the caller sees the
                    // "Invalid response" message with this one as the inner exception.
                    default:
                        throw new ArgumentException("Unknown *DIAG? result code.");
                }
            }
            catch (ArgumentNullException)
            {
                // A null response is rethrown unchanged and is not wrapped, so callers can tell a
                // missing response apart from a malformed one.
                throw;
            }
            catch (Exception e)
            {
                // Format, overflow and unknown-code failures all leave as ArgumentException. The
                // raw response text is included in the message.
                throw new ArgumentException("Invalid response for *DIAG?: " + response, e);
            }
        }

        #endregion

        /// <summary>
        /// Result codes returned by the *DIAG? query
        /// </summary>
        public enum Codes
        {
            /// <summary>Diagnostics test passed.</summary>
            Pass    = 0,
            /// <summary>Defects found in that item by test.</summary>
            Fail    = 1,
            /// <summary>Interrupted by an error or abort key.</summary>
            Abort   = 2
        }

        #region Specific properties

        /// <ATTENTION>
        /// Compose result
        /// </ATTENTION> 
        public Codes Code => code;
        #endregion

        #region Persistent properties

        /// <summary>
        /// This field is set only by the constructor. A successful parse always leaves one of the
        /// three codes here.
        /// </summary>
        private Codes code;


        #endregion

    }

    /// <summary>
    /// Align internally connected digital I/O port.
    /// </summary>
    [XmlRoot("DigitalPortMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class DigitalPortMode : MbrIntegralAsciiCommandParameter
    {
        #region Constructors and clone operations

        /// <summary>
        /// Selector-compatible  I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  DigitalIO     	     = new DigitalPortIOMode();
        /// <summary>
        /// Selector-compatible  I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  SelectorControl	     = new DigitalPortSelectorMode();
        /// <summary>
        /// Selector-compatible  I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  MineZoSelectorControl    = new DigitalPortMineZoSelectorMode();
        /// <summary>
        /// Power card compatible I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  PowerFixtureControl  = new DigitalPortPowerFixtureMode();
        /// <summary>
        /// High-voltage compensator card compatible I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  HvceControl	         = new DigitalPortHvceMode();
        /// <summary>
        /// UHVU compatible I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  UhveControl	         = new DigitalPortUhveMode();
        /// <summary>
        /// CMA compatible I/O mode.
        /// </summary>
        public static readonly DigitalPortMode  CmaControl		     = new DigitalPortCmaMode();

        /// <summary>
        /// This array must stay below the static mode instances. Static field initializers run in
        /// textual order, so moving it above them would fill it with nulls and Decode would fail.
        /// </summary>
        private static readonly DigitalPortMode[] enumeration =
        {
            DigitalIO,
            SelectorControl,
            MineZoSelectorControl,
            PowerFixtureControl,
            HvceControl,
            UhveControl,
            CmaControl
        };

        /// <summary>
        /// Returns the port mode state indicated by the port status code.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DigitalPortMode Decode(int code)
        {
            // Linear search over the seven modes. The first mode whose Code equals the argument is
            // returned, and the same shared instance comes back on every call.
            foreach (DigitalPortMode dpm in enumeration)
                if (dpm.Code == code)
                    return dpm;
            // A code that matches no mode throws. There is no fallback to DigitalIO.
            throw new ArgumentException();
        }

        #region Clone operation

        /// <summary>
        /// Mode.
        /// </summary>
        public int Mode => Value;

        #endregion

        #region Extended syntax emulations 

        /// <summary>
        /// Tests if one or more mode bits are set in a port status.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>True if value agrees exactly with this mode's binding to an integer code or if value has any bits set in common with code's binding.</returns>
        public bool Test( int value )
        {
            // The modes other than DigitalIO each hold one bit (1, 2, 4, 8, 16, 32), so this is a
            // bit test. A status of 12 tests true for PowerFixtureControl (4) and HvceControl (8)
            // and false for CmaControl (32).
            return value == Value || ((value & Value) != 0);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Align internally connected digital I/O port.
    /// </summary>
    [XmlRoot("DigitalPortIOMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortIOMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION>  
        protected override int Value => 0;
        #endregion
    }

    /// <summary>
    /// Align internally connected digital I/O port.
    /// </summary>
    [XmlRoot("DigitalPortSelectorMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortSelectorMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION>
        protected override int Value => 1;
        #endregion
    }

    /// <summary>
    /// Align internally connected digital I/O port.
    /// </summary>
    [XmlRoot("DigitalPortMineZoSelectorMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortMineZoSelectorMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION> 
        protected override int Value => 2;
        #endregion
    }

	/// <summary>
	/// Align internally connected digital I/O port.
	/// </summary>
	[XmlRoot("DigitalPortPowerFixtureMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortPowerFixtureMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION>           
        protected override int Value => 4;
        #endregion
    }

    /// <summary>
    /// Align internally connected digital I/O port.
    /// </summary>
    [XmlRoot("DigitalPortHvceMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortHvceMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION>  
        protected override int Value => 8;
        #endregion
    }

	/// <summary>
	/// Align internally connected digital I/O port.
	/// </summary>
	[XmlRoot("DigitalPortUhveMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortUhveMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION>            
        protected override int Value => 16;
        #endregion
    }

	/// <summary>
	/// Align internally connected digital I/O port.
	/// </summary>
	[XmlRoot("DigitalPortCmaMode", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DigitalPortCmaMode : DigitalPortMode
    {
        #region Specific properties

        /// <ATTENTION>
        /// I/O mode
        /// </ATTENTION>  
        protected override int Value => 32;
        #endregion
    }

	/// <summary>
	/// Instructs the 4156 to perform a self-test.
	/// </summary>
    [XmlRoot("Do", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Do : AsciiCommand, ICommand
	{
		#region Constructors, clone operations

		/// <summary>
		/// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
		/// </summary>
		public Do() : this(new VoidParameterList()) {}

		/// <summary>
		/// Template constructor assigns a virtual empty parameter list to empty buffer.
		/// </summary>
		public Do(ParameterList paramList) : base(paramList) {}

		/// <summary>
		/// Copy constructor copies field values from a DO command.
		/// </summary>
		public Do(Do x) : base(x) {}

		#region Clone operation

		/// <summary>
		/// Copy.
		/// </summary>
		/// <returns></returns>
		public object Clone() {return new Do(this);}

		#endregion

		#endregion

		#region Specific behaviors

		#region Attributes

		/// <summary>
		/// Mnemonic
		/// </summary>
		protected override String Mnemonic => "DO";
		#endregion

		#endregion
	}

	/// <summary>
	/// Instructs the instrument to setup the DSMPL configuration for high speed sampling data acquisition.  
    /// The instrument must be configured in time domain mode to be effective.
	/// </summary>
    [XmlRoot("Dsmplarm", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Dsmplarm : AsciiCommand, ICommand
	{
		#region State

		#region Specific properties 

        /// <summary>
        /// Event types that may be signaled.
        /// </summary>
        public enum EventTypes
		{
			/// <summary>Pulse state transition.</summary>
		    PLSSTT	= 1
		}

        /// <summary>
        /// Channel.Null is the placeholder until a channel is given. The Channel setter and the
        /// channel constructor both refuse null.
        /// </summary>
        private Channel             channel     = Channel.Null;
        private EventTypes          eventType   = EventTypes.PLSSTT;
        private int                 eventCount  = 0;

		#endregion

		#endregion

		#region Behaviors

		#region Constructors, clone operations

		/// <summary>
		/// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
		/// </summary>
		public Dsmplarm()
		{}

		/// <summary>
		/// Copy constructor copies field values from a DSMPLACQ command.
		/// </summary>
		public Dsmplarm( Channel channel )
		{	this.channel = Typesafe.ThrowForNull(channel);
			// These assignments repeat the field initializers, so a channel-only construction gets
			// the same event type and count as the default constructor.
			eventType    = EventTypes.PLSSTT;
			eventCount   = 0;}

		/// <summary>
		/// Copy constructor copies field values from a DSMPLACQ command.
		/// </summary>
		protected Dsmplarm(Dsmplarm x) : base(x)
		{
			channel    = x.channel;
			eventType  = x.eventType;
			eventCount = x.eventCount;
		}

		#region Clone

		/// <summary>
		/// Copy.
		/// </summary>
        /// <returns />
		public object Clone() {return new Dsmplarm(this);}

		#endregion

		#endregion

		#region Specific behaviors

		#region Compose

		/// <summary>
		/// Compose.
		/// </summary>
        /// <returns />
		protected override string Compose()
		{
			// The event type goes out as its numeric value, so PLSSTT is sent as 1. It comes after
			// the channel and before the count.
			IAsciiCommandParameter[] tokens =
			{
                channel,
				new VolatileCommandParameter((int) eventType),
				new VolatileCommandParameter(eventCount)
			};

			return Assemble(tokens);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Mnemonic
		/// </summary>
		protected override String Mnemonic => "DSMPLARM";
		#endregion

		#endregion

		#endregion

		#region Specific and convenience behaviors

		#endregion

		#region Specific properties

		/// <ATTENTION>
		/// Identity
		/// </ATTENTION>
        [XmlIgnore()]
		public Channel Channel
		{
			// ThrowForNull rejects null here, while ChannelCode below restores the channel through
			// Decode during deserialization.
			set {channel = Typesafe.ThrowForNull(value);}
			get {return channel;}
		}


        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ChannelCode
        {
            set
            {
                channel = Channel.Decode(value);
            }
            get
            {
                return channel.Code;
            }
        }



        public EventTypes EventType
		{
			set {eventType = value;}
			get {return eventType;}
		}


		/// <summary>
		/// No range is enforced on the count, unlike the clipped parameters of Dsmplsetup. Negative
		/// values are stored and sent as they are.
		/// </summary>
		public int EventCount
		{
			set {eventCount = value;}
			get {return eventCount;}
		}


		#endregion

		#region DEPRECATED 

		#endregion
	}

    /// <summary>
    /// Instructs the instrument to setup the DSMPL configuration for high speed sampling data acquisition.  
    /// </summary>
    [XmlRoot("Dsmplflush", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Dsmplflush : AsciiCommand, ICommand
    {
        #region State

        #region Specific properties 

        private Channel             channel     = Channel.Null;
 
        #endregion

        #endregion

        #region Behaviors

        #region Constructors, clone operations

        /// <summary>
        /// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
        /// </summary>
        public Dsmplflush()
        {
            // This repeats the field initializer, so a default-built command composes with the
            // Null channel.
            channel = Channel.Null;
        }

        /// <summary>
        /// Copy constructor copies field values from a DSMPLACQ command.
        /// </summary>
        public Dsmplflush(Channel channel)
        {   this.channel = Typesafe.ThrowForNull(channel);}

        /// <summary>
        /// Copy constructor copies field values from a DSMPLACQ command.
        /// </summary>
        protected Dsmplflush(Dsmplflush x) : base(x)
        {
            channel = x.channel;
        }

        #region Clone

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns />
        public object Clone() { return new Dsmplflush(this); }

        #endregion

        #endregion

        #region Specific behaviors

        #region Compose

        /// <summary>
        /// Compose.
        /// </summary>
        /// <returns />
        protected override string Compose()
        {
            // The only parameter is the channel.
            IAsciiCommandParameter[] tokens =
            {
                channel,
            };

            return Assemble(tokens);
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Mnemonic
        /// </summary>
        protected override String Mnemonic => "DSMPLFLUSH";
        #endregion

        #endregion

        #endregion

        #region Specific and convenience behaviors

        #endregion

        #region Specific properties

        /// <ATTENTION>
        /// Identity
        /// </ATTENTION>
        [XmlIgnore()]
        public Channel Channel
        {
            set { channel = Typesafe.ThrowForNull(value); }
            get { return channel; }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ChannelCode
        {
            set
            {
                channel = Channel.Decode(value);
            }
            get
            {
                return channel.Code;
            }
        }

        #endregion

        #region DEPRECATED 

        #endregion
    }

    /// <summary>
    /// Specify the number of samplings (nos) for the current channel, and the sampling interval between consecutive samples.
    /// </summary>
    [XmlRoot("Dsmplsetup", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Dsmplsetup : AsciiCommand, ICommand
	{
		#region Local application values



        // <NOS>
        /// <summary>
        /// Value related parameters for samples.
        /// </summary>
        public class NosTraits
        {
	        /// <summary>Min NOS.</summary>
	        public const int MinValue           = 1;
	        /// <summary>Max NOS.</summary>
	        public const int MaxValue           = 4001;
	        /// <summary>Default NOS.</summary>
	        public const int DefaultValue       = 1;
        }

        // <interval>
        /// <summary>
        /// Trigger interval related parameters.
        /// </summary>
        public class IntervalTraits
        {
	        /// <summary> min interval (sec) </summary>
            public const double MinValue		= 2.0e-06;
            /// <summary> max interval (sec) </summary>
	        public const double MaxValue		= 0.02;
	        /// <summary> Default interval (sec) </summary>
	        public const double DefaultValue	= 10.0e-06;
        }

        // <delay>

        /// <summary>
        /// Delay time related parameters.
        /// </summary>
        public class DelayTraits
        {
	        /// <summary> Min delay (sec) </summary>
	        public const double MinValue = -80.02;
            /// <summary> Max delay (sec) </summary>
	        public const double MaxValue		= 80.02;
	        /// <summary> Default delay (sec) </summary>
	        public const double DefaultValue	= 0.0;
        }
		#endregion

		#region State

		#region Specific properties 

		private Channel    channel    = Channel.Null;
		private int        nos        = NosTraits.DefaultValue;      
		private double     interval   = IntervalTraits.DefaultValue;
		private double     delay      = DelayTraits.DefaultValue;

		#endregion

		#endregion

		#region Behaviors

		#region Constructors, clone operations

		/// <summary>
		/// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
		/// </summary>
		public  Dsmplsetup()
		{
			// Constructors assign the fields directly and do not pass through the clipping in the
			// setters. Defaults placed here must already lie inside the trait ranges.
			channel    = Channel.Null;
			nos        = NosTraits.DefaultValue;      
			interval   = IntervalTraits.DefaultValue;
			delay      = DelayTraits.DefaultValue;
		}

		public Dsmplsetup(Channel channel)
		{	this.channel = Typesafe.ThrowForNull(channel);
			nos        = NosTraits.DefaultValue;
			interval   = IntervalTraits.DefaultValue;
			delay      = DelayTraits.DefaultValue;}

		/// <summary>
		/// Copy constructor copies field values from a DSMPLSETUP command.
		/// </summary>
		protected Dsmplsetup( Dsmplsetup x ) : base(x)
		{
			channel    = x.channel;
			nos        = x.nos;
			interval   = x.interval;
			delay      = x.delay;
		}

		#region Clone

		/// <summary>
		/// Copy.
		/// </summary>
        /// <returns />
		public object Clone() {return new Dsmplsetup( this );}

		#endregion

		#endregion

		#region Specific behaviors

		#region Compose

		/// <summary>
		/// Compose.
		/// </summary>
        /// <returns />
		protected override string Compose()
		{
			// Wire order: channel, number of samples, interval, delay.
			IAsciiCommandParameter[] tokens =
			{
                channel,
				new VolatileCommandParameter(nos),
				new VolatileCommandParameter(interval),
				new VolatileCommandParameter(delay)
			};

			return Assemble(tokens);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Mnemonic
		/// </summary>
		protected override String Mnemonic => "DSMPLSETUP";
		#endregion

		#endregion

		#endregion

		#region Specific and convenience behaviors

		#endregion

		#region Specific properties

		/// <ATTENTION>
		/// Identity
		/// </ATTENTION>
		[XmlIgnore()]
		public Channel Channel
		{
			set {channel = Typesafe.ThrowForNull(value);}
			get {return channel;}
		}


        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ChannelCode
        {
            set
            {
                channel = Channel.Decode(value);
            }
            get
            {
                return channel.Code;
            }
        }


		/// <ATTENTION>
		/// Default with impedance
		/// </ATTENTION>
		public int Nos
		{
			// Out-of-range counts are clamped and do not throw. For example, 0 becomes 1 and 5000
			// becomes 4001, so a caller never learns that its value was changed.
			set {nos = Typesafe.Clip( value, NosTraits.MinValue, NosTraits.MaxValue );}
			get {return nos;}
		}


		/// <ATTENTION>
		/// Default with impedance
		/// </ATTENTION>
		public double Interval
		{
			// The interval is clamped to the range from 2e-6 s to 0.02 s. A request of 1e-6 is
			// stored as 2e-6, and 0.5 is stored as 0.02.
			set {interval = Typesafe.Clip( value, IntervalTraits.MinValue, IntervalTraits.MaxValue );}
			get {return interval;}
		}


		/// <ATTENTION>
		/// Default with impedance
		/// </ATTENTION>
		public double Delay
		{
			// The delay may be negative. It is clamped to the range from -80.02 s to 80.02 s, so
			// -100 is stored as -80.02.
			set {delay = Typesafe.Clip( value, DelayTraits.MinValue, DelayTraits.MaxValue );}
			get {return delay;}
		}


		#endregion

		#region DEPRECATED 

		#endregion
	}

	/// <summary>
	/// Vestigial command that instructs the 4156 to perform as a voltage force SMU.
	/// </summary>
    [XmlRoot("Dv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Dv : AsciiCommand, ICommand
	{
        #region Local applications

        /// <summary>
        /// Default compliance.
        /// </summary>
        public const double DefaultCompliance = 1e-9;
        #endregion

        #region State

        #region Specific properties 

        private Channel       channel             = Channel.Null;
        private SmuVsRanging    ranging             = SmuVsRanging.VsAuto;
        private double        source              = 0.0;
        /// <summary>
        /// Unlike DI, this command starts with a nonzero compliance of DefaultCompliance (1e-9)
        /// instead of 0.
        /// </summary>
        private double        compliance          = DefaultCompliance;
        private Switch        compliancePolarity  = Switch.Off;
        /// <summary>
        /// The range types are swapped relative to DI. Here the output uses voltage ranging and the
        /// compliance uses current ranging.
        /// </summary>
        private SmuIsRanging    complianceRanging   = SmuIsRanging.IsAuto;
		#endregion

		#region DEPRECATED 

		#endregion

		#endregion

		#region Behaviors

		#region Constructors, clone operations

		/// <summary>
		/// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
		/// </summary>
		public Dv()
		{
		    // This repeats the field initializers. Keep both in step with DefaultCompliance and
		    // the range defaults.
		    channel             = Channel.Null;
            ranging             = SmuVsRanging.VsAuto;
            source              = 0.0;
            compliance          = DefaultCompliance;
            compliancePolarity  = Switch.Off;
            complianceRanging   = SmuIsRanging.IsAuto;
		}

		/// <summary>
		/// Copy constructor copies field values from a DV command.
		/// </summary>
		protected Dv(Dv x) : base(x)
		{
            channel             = x.channel;
            ranging             = x.ranging;
            source              = x.source;
            compliance          = x.compliance;
            compliancePolarity  = x.compliancePolarity;
            complianceRanging   = x.complianceRanging;
        }

		#region Clone

		/// <summary>
		/// Copy.
		/// </summary>
		/// <returns />
		public object Clone() {return new Dv(this);}

		#endregion

		#endregion

		#region Extended syntax emulations 

		#endregion

		#region Specific behaviors

		#region Compose

		/// <summary>
		/// Compose.
		/// </summary>
		/// <returns />
		protected override string Compose()
		{
			// Wire order is the same as DI: channel, range, source, compliance, compliance
			// polarity, compliance range.
			IAsciiCommandParameter[] tokens =
			{
                channel,
                ranging,
                new VolatileCommandParameter(source),
                new VolatileCommandParameter(compliance),
                compliancePolarity,
                complianceRanging
            };
			return Assemble(tokens);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Mnemonic
		/// </summary>
		protected override String Mnemonic => "DV";
		#endregion

		#endregion

		#endregion

		#region Specific and convenience behaviors

		#endregion

		#region Specific properties

		/// <ATTENTION>
		/// Identity
		/// </ATTENTION>
        [XmlIgnore()]
		public Channel Channel
		{
			set
            {
                if (value == null)
                    throw new ArgumentNullException();
                channel = value;
            }
            get
            {
                return channel;
            }
        }


        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ChannelCode
        {
            set
            {
                channel = Channel.Decode(value);
            }
            get
            {
                return channel.Code;
            }
        }


		/// <ATTENTION>
		/// Initialization
		/// </ATTENTION>
        [XmlIgnore()]
        public SmuVsRanging Ranging
        {
            get
            {
                return ranging;
            }
            set
            {
                // Null falls back to the voltage auto range and does not throw.
                ranging = value == null ? SmuVsRanging.VsAuto : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int RangingCode
        {
            set
            {
                ranging = SmuVsRanging.Decode(value);
            }
            get
            {
                return ranging.Code;
            }
        }


        public double Source
		{
			set {source = value;}
			get {return source;}
		}


		public double Compliance
		{
			set {compliance = value;}
			get {return compliance;}
		}

        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        [XmlIgnore()]
        public Switch CompliancePolarity
		{
			get
            {
                return compliancePolarity;
            }
            set
            {
                compliancePolarity = value == null ? Switch.Off : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int CompliancePolarityCode
        {
            set
            {
                compliancePolarity = Switch.Decode(value);
            }
            get
            {
                return compliancePolarity.Code;
            }
        }


        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        [XmlIgnore()]
        public SmuIsRanging ComplianceRanging
		{
			get
            {
                return complianceRanging;
            }
            set
            {
                // Null falls back to the current auto range, the field default.
                complianceRanging = value == null ? SmuIsRanging.IsAuto : value;
            }
        }

        /// <ATTENTION>
        /// Xml serialization/deserialization
        /// </ATTENTION>
        public int ComplianceRangingCode
        {
            set
            {
                complianceRanging = SmuIsRanging.Decode(value);
            }
            get
            {
                return complianceRanging.Code;
            }
        }


        #endregion

        #region DEPRECATED 

        #endregion
    }

    /// <summary>
    /// Provides platform- and configuration-specific parameters that are required to model measurements.
    /// </summary>
    [XmlRoot("Dz", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Dz : AsciiCommand, ICommand
    {
        #region State

        #region Specific properties

        /// <summary>
        /// Every constructor and the Channels setter replace this null with a collection, so
        /// Compose never sees null.
        /// </summary>
        private ChannelCollection channels = null;

        #endregion

        #region DEPRECATED 

        #endregion

        #endregion

        #region Behaviors

        #region Constructors, clone operations

        /// <summary>
        /// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
        /// </summary>
        public Dz()
        {
            channels = new ChannelCollection();
        }

        /// <summary>
        /// Copy constructor copies field values from a Dz command.
        /// </summary>
        protected Dz(Dz x) : base(x)
        {
            // The clone gets its own collection, so adding or removing channels on the clone
            // leaves the original's list unchanged.
            channels = new ChannelCollection(x.channels.ToArray());
        }

        #region Clone

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns />
        public object Clone() { return new Dz(this); }

        #endregion

        #endregion

        #region Extended syntax emulations 

        #endregion

        #region Specific behaviors

        #region Compose

        /// <summary>
        /// Compose.
        /// </summary>
        /// <returns />
        protected override string Compose()
        {
            // The command carries one token per channel in collection order. An empty collection
            // composes with no parameters.
            return Assemble(channels.ToArray());
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Mnemonic
        /// </summary>
        protected override String Mnemonic => "DZ";
        #endregion

        #endregion

        #endregion

        #region Specific and convenience behaviors

        #endregion

        #region Specific properties

        /// <ATTENTION>
        /// Compose optional query status output (read-only property)
        /// </ATTENTION>  
        public ChannelCollectionCore ChannelCollectionCore
        {
            set
            {
                // This XML path rebuilds the working collection from its core form. The Channels
                // property itself carries XmlIgnore.
                channels = new ChannelCollection(value);
            }
            get
            {
                return channels.ToCore();
            }
        }


        /// <ATTENTION>
        /// Compose optional query status output (read-only property)
        /// </ATTENTION>  
        [XmlIgnore()]
        public ChannelCollection Channels
        {
            get {return channels;}
            // Null is replaced by an empty collection, which keeps the invariant that the channels
            // field is never null.
            set {channels = value == null ? new ChannelCollection() : value;}
        }


        #endregion

        #region DEPRECATED 

        #endregion
    }

    /// <summary>
    /// Outputs the error information currently kept by the instrument. 
    /// </summary>
    [Obsolete("Refer to ERRX?")]
    [XmlRoot("EmgQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class EmgQ : AsciiCommand, ICommand
    {
        #region State

        #region Specific properties 

        private ErrorCode    errorCode  = null;
        #endregion

        #region DEPRECATED 

        #endregion

        #endregion

        #region Behaviors

        #region Constructors, clone operations

        /// <summary>
        /// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
        /// </summary>
        public EmgQ() : this(0)
        {}

        /// <summary>
        /// Parameterized construction
        /// </summary>
        /// <param name="code"></param>
        public EmgQ(int code)
        {
            // The default constructor passes 0 here, so a default-built query always carries an
            // error code object.
            errorCode = new ErrorCode(code);
        }

        /// <summary>
        /// Copy constructor copies field values from a EMG command.
        /// </summary>
        protected EmgQ(EmgQ x) : base(x)
        {
            // The clone gets its own ErrorCode, so changing one command's number leaves the other's.
            errorCode = new ErrorCode(x.errorCode.Number);
        }

        #region Clone

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns />
        public object Clone() {return new EmgQ(this);}

        #endregion

        #endregion

        #region Extended syntax emulations 

        #endregion

        #region Specific behaviors

        #region Compose

        /// <summary>
        /// Compose.
        /// </summary>
        /// <returns />
        protected override string Compose()
        {
            // The only parameter is the error code.
            IAsciiCommandParameter[] tokens = { errorCode };
            return Assemble(tokens);
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Mnemonic
        /// </summary>
        protected override string Mnemonic => "EMG?";
        #endregion

        #endregion

        #endregion

        #region Specific and convenience behaviors

        #endregion

        #region Specific properties


        /// <ATTENTION>
        /// Initialization
        /// </ATTENTION>
        public ErrorCode ErrorCode
        {
            get {return errorCode;}
            // Null is replaced by code 0, the same value the default constructor uses, so Compose
            // always has a token.
            set {errorCode = value == null ? new ErrorCode(0) : value;}
        }


        #endregion

        #region DEPRECATED 

        #endregion
    }

    /// <summary>
    /// Instructs the 4155 to execute an ASCII program which was sent by <code class="property">ChDir</code>, <code class="property">Mkdir</code>, and <code class="property">Rmdir</code> commands.
    /// </summary>
    [XmlRoot("End", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class End : AsciiCommand, ICommand
	{
		#region Constructors, clone operations

		/// <summary>
		/// Default constructor assigns field defaults and initializes a (clone of the) template parameter list.
		/// </summary>
		public End()
		{
		}

		/// <summary>
		/// Parameterized constructor assigns field defaults and initializes a template parameter list.
		/// </summary>
		public End(ParameterList parameters) : base(parameters)
		{
		}

		/// <summary>
		/// Copy constructor copies field values from an END command.
		/// </summary>
		protected End(End x) : base(x)
		{
		}

		#region Clone

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns />
        public object Clone() { return new End(this); }

		#endregion

		#endregion

		#region Extended syntax emulations 

		#endregion

		#region Specific behaviors


		#region Attributes

		/// <summary>
		/// Mnemonic
		/// </summary>
		protected override String Mnemonic => "END";
        #endregion

        #endregion

		#region Specific properties 

		#endregion

		#region DEPRECATED 

		#endregion
    }

    /// <summary>
    /// This command outputs the error message.
    /// </summary>
    [XmlRoot("Erc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Erc : AsciiCommand, ICommand
    {
        #region Constructors and clone operations

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Erc() { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected Erc(Erc x) : base(x) { }

        #region Clone operation

        /// <summary>
        /// Copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new Erc(this); }

        #endregion

        #endregion

        #region Specific behaviors

        #region Attributes

        /// <summary>
        /// Mnemonic
        /// </summary>
        protected override string Mnemonic => "ERC";
        #endregion

        #endregion
    }

    #endregion
}
