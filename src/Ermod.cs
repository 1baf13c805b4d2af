using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Selects the digital I/O control mode for the digital I/O port: digital I/O mode or handler interface mode (EMC Adaptive Mode).
    /// In EMC Adaptive Mode, set the EnableOption as true and select both the connection and disconnection of the EMC Adaptive Mode Filters (option B1500A-120).
    /// </summary>
    [XmlRoot("Ermod", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ermod : AsciiCommand, ICommand
    {
        /// <summary>
        /// Enables or disables on this command set.
        /// </summary>
        public static bool EnableOption = true;

        /// <summary>
        /// Null is rejected by the constructors; the Mode setter maps null to DigitalIO instead.
        /// </summary>
        private DigitalPortMode mode;
        /// <summary>
        /// Defaults to On when it is not given, and it is sent only while EnableOption is true.
        /// </summary>
        private Switch option;

        /// <summary>
        /// Creates command instance.
        /// </summary>
        public Ermod() : this(DigitalPortMode.DigitalIO) { }

        /// <summary>
        /// Creates command instance.
        /// </summary>
        /// <param name="mode">Destination of digital I/O control mode.</param>
        public Ermod(DigitalPortMode mode)
        {
            // Unlike the Mode setter, the constructors throw on a null mode instead of defaulting.
            if (mode == null)
                throw new ArgumentNullException();

            this.mode = mode;
            this.option = Switch.On;
        }

        /// <summary>
        /// Creates command instance.
        /// </summary>
        /// <param name="mode">Destination of digital I/O control mode.</param>
        /// <param name="option">Switch of Q1 and Q2.(Valid only when EnableOption is true)</param>
        public Ermod(DigitalPortMode mode, Switch option)
        {
            if (mode == null)
                throw new ArgumentNullException();

            this.mode = mode;
            // A null option is stored as given here, unlike the Option setter, and Compose would
            // then pass null while EnableOption is true.
            this.option = option;
        }


        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        private Ermod(Ermod x)
        {
            // Does not chain to the base copy constructor, unlike the other commands, so base
            // state is not copied here.
            this.mode = x.mode;
            this.option = x.option;
        }

        #region Accessors

        /// <summary>
        /// Destination of digital I/O control mode.
        /// </summary>
        [XmlIgnore]
        public DigitalPortMode Mode
        {
            get { return this.mode; }
            set { this.mode = value == null ? DigitalPortMode.DigitalIO : value; }
        }

        /// <summary>
        /// Gets or sets code value of Mode.
        /// </summary>
        public Int32 DigitalPortModeCode
        {
            get { return this.mode.Code; }
            set { this.mode = DigitalPortMode.Decode(value); }
        }

        /// <summary>
        /// Switch of Q1 and Q2.(Valid only when EnableOption is true)
        /// </summary>
        [XmlIgnore]
        public Switch Option
        {
            get { return this.option; }
            set { this.option = value == null ? Switch.On : value; }
        }

        /// <summary>
        /// Gets or sets code value of Option.
        /// </summary>
        public Int32 OptionCode
        {
            get { return this.option.Code; }
            set { this.option = Switch.Decode(value); }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new Ermod(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERMOD'.
        /// </summary>
        protected override String Mnemonic { get { return "ERMOD"; } }

        /// <summary>
        /// Assembles mnemonic and parameter into a command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // EnableOption is static, so switching it changes the command text of every Ermod
            // instance, including ones already built.
            if (EnableOption)
            {
                // With the option enabled the command has two parameters, mode followed by the
                // Q1/Q2 switch.
                return Assemble
                (
                    this.mode,
                    this.option
                );
            }
            else
            {
                // Without the option only the mode is sent, and any Option value is ignored.
                return Assemble
                (
                    this.mode
                );
            }
        }

        #endregion
    }
}
