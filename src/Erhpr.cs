using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Sets pin n of the Ethernet connector on the control panel.
    /// </summary>
    /// <remarks>
    /// <para>If B1500 has the high power SMU, set pin 10 of the Ethernet connector on the control panel to high level.
    /// If the pin is in high level, the high power SMU can not be forced voltage.</para>
    /// </remarks>
    [XmlRoot("Erhpr", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Erhpr : AsciiCommand, ICommand
    {
        /// <summary>
        /// Always kept within PinNumberTraits 1..10 by every setter and the constructor; the copy
        /// constructor copies a value that was already clipped.
        /// </summary>
        private int pin;
        private Levels level;

        /// <summary>
        /// Creates Erhpr command isntance.
        /// </summary>
        public Erhpr() : this(1, Levels.Low) { }

        /// <summary>
        /// Creates Erhpr command isntance.
        /// </summary>
        /// <param name="pin">Pin number to be set the level to.</param>
        /// <param name="level">Level to be set.</param>
        public Erhpr(Int32 pin, Levels level)
        {
            // Out-of-range pins are clamped, not rejected: 0 becomes 1 and 12 becomes 10.
            this.pin = Clip(pin, PinNumberTraits.MinValue, PinNumberTraits.MaxValue);
            this.level = level;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected Erhpr(Erhpr x) : base(x)
        {
            this.pin = x.pin;
            this.level = x.level;
        }

        #region Accessors

        /// <summary>
        /// Pin number to be set the level to.
        /// </summary>
        [XmlIgnore]
        public Int32 Pin
        {
            get { return this.pin; }
            // Pin and PinCode share one field and the same clamping; only PinCode is written to
            // XML, because Pin is ignored.
            set { this.pin = Clip(value, PinNumberTraits.MinValue, PinNumberTraits.MaxValue); }
        }

        /// <summary>
        /// Gets or sets code value of Pin property.
        /// </summary>
        public Int32 PinCode
        {
            get { return this.pin; }
            // When reading XML, a stored pin outside 1..10 is clamped silently.
            set { this.pin = Clip(value, PinNumberTraits.MinValue, PinNumberTraits.MaxValue); }
        }

        /// <summary>
        /// Level to be set.
        /// </summary>
        [XmlIgnore]
        public Levels Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        /// <summary>
        /// Gets or sets code value of Level property.
        /// </summary>
        public Int32 LevelCode
        {
            get { return (Int32)this.level; }
            // An undefined level code becomes 0 (Low), so any bad value turns the pin low rather
            // than high.
            set { this.level = Enum.IsDefined(typeof(Levels), value) ? (Levels)value : 0; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new Erhpr(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERHPR'.
        /// </summary>
        protected override string Mnemonic { get { return "ERHPR"; } }

        /// <summary>
        /// Assembles mnemonic and parameter to create command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // Order is pin first and then level, for example pin 10 High gives the parameters 10
            // and 1.
            return Assemble(
                new VolatileCommandParameter(this.pin),
                new VolatileCommandParameter((Int32)this.level)
                );
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Clips in range of minValue../maxValue.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private static Int32 Clip(Int32 value, Int32 min, Int32 max)
        {
            // Applying Min first and then Max gives min whenever min is greater than max; with the
            // constants 1 and 10 this does not occur.
            value = Math.Min(max, value);
            value = Math.Max(min, value);

            return value;
        }

        #endregion

        #region PinNumberTraits inner class

        /// <summary>
        /// Inherent attributes of Pin property.
        /// </summary>
        public class PinNumberTraits
        {
            /// <summary>
            /// Minimum value.
            /// </summary>
            public const Int32 MinValue = 1;
            /// <summary>
            /// Maximum value.
            /// </summary>
            public const Int32 MaxValue = 10;
        }

        #endregion

        #region Levels enumeration

        /// <summary>
        /// Level to be set to the pin.
        /// </summary>
        public enum Levels
        {
            /// <summary>
            /// Set low level.
            /// <para>Default value.</para>
            /// </summary>
            Low = 0,
            /// <summary>
            /// Set high level.
            /// </summary>
            High = 1,
        }

        #endregion
    }
}
