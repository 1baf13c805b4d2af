using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    ///  Defines the "define the Waveform as TTL" command
    /// </summary>
    [XmlRoot("Wat", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wat : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Defines command target.
        /// </summary>
        public enum Types
        {
            /// <summary>
            /// The Compose method casts these values to int, so they are the numbers written into
            /// the command text. Renumbering them changes the instrument line.
            /// </summary>
            Source = 1,
            Monitor = 2,
            CmuMonitor = 3
        }

        /// <summary>
        /// Defines traits of output signal coefficient.
        /// </summary>
        public class CoeffTraits
        {
            /// <summary>
            /// Both coefficient setters clamp to this range. For example, 12.5 becomes 10.0 and -1
            /// becomes 0.0.
            /// </summary>
            public const double MinValue = 0.0;
            public const double MaxValue = 10.0;
            /// <summary>
            /// This resolution is handed to QualifiedDouble. ClipCoeff itself only clamps and does
            /// not round to it.
            /// </summary>
            public const double Resolution = 0.1;
            public const double DefaultValue = 1.0;
        }

        /// <summary>
        /// Defines traits of output signal offset.
        /// </summary>
        public class OffsetTraits
        {
            /// <summary>
            /// Both offset setters clamp to this range. For example, 1.5 becomes 1.0 and -0.2
            /// becomes 0.0.
            /// </summary>
            public const double MinValue = 0.0;
            public const double MaxValue = 1.0;
            public const double Resolution = 0.0001;
            public const double DefaultValue = 0.0;
        }

        private Types type;
        private QualifiedDouble coeff;
        private QualifiedDouble offset;

        /// <summary>
        /// Default constructor initializes the waveform as the source output of a function generator, with coefficient set to 1.0 and offset set to 0.0.
        /// </summary>
        public Wat()
        {
            type = Types.Source;
            // These QualifiedDouble instances are never replaced, because the setters only assign
            // Value. The resolution and qualifier given here therefore stay for the life of the
            // command.
            coeff = new QualifiedDouble(CoeffTraits.DefaultValue, int.MaxValue, CoeffTraits.Resolution, new ValidValidityQualifier());
            offset = new QualifiedDouble(OffsetTraits.DefaultValue, int.MaxValue, OffsetTraits.Resolution, new ValidValidityQualifier());
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wat(Wat x)
            : base(x)
        {
            type = x.type;
            // The values are cloned so that the copy and its template never share a mutable
            // QualifiedDouble.
            coeff = (QualifiedDouble)x.coeff.Clone();
            offset = (QualifiedDouble)x.offset.Clone();
        }

        /// <summary>
        /// Gets and sets the type. Can be Source, Monitor or CmuMonitor.
        /// </summary>
        public Types Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Gets and sets coefficient of the output signal. Setting is clipped with 0.0 to 10.0 with resolution 0.1.
        /// </summary>
        [XmlIgnore]
        public IQualifiedDouble Coeff
        {
            // The getter returns a clone, so changing it does not alter this command. New values
            // must go through the clamping setter.
            get { return (IQualifiedDouble)coeff.Clone(); }
            // Assigning null resets the coefficient to the default of 1.0 instead of throwing.
            set { coeff.Value = (value == null) ? CoeffTraits.DefaultValue : ClipCoeff(value.Value); }
        }

        /// <summary>
        /// Gets and sets coefficient of the output signal in floating point.
        /// Setting is clipped with 0.0 to 10.0 with resolution 0.1.
        /// Internally, it is realized by acting on Coeff property.
        /// </summary>
        public double CoeffValue
        {
            get { return coeff.Value; }
            // This is the form written to XML, because Coeff is XmlIgnore. It applies the same
            // clamp, so a file value of 20 loads as 10.0.
            set { coeff.Value = ClipCoeff(value); }
        }

        /// <summary>
        /// Gets and sets the offset of the output signal. Setting is clipped with 0.0 to 1.0 with resolution 0.0001.
        ///  </summary>
        [XmlIgnore]
        public IQualifiedDouble Offset
        {
            get { return (IQualifiedDouble)offset.Clone(); }
            // Assigning null resets the offset to the default of 0.0 instead of throwing.
            set { offset.Value = (value == null) ? OffsetTraits.DefaultValue : ClipOffset(value.Value); }
        }

        /// <summary>
        /// Gets and sets offset of the output signal in floating point, without traits.
        /// Setting is clipped with 0.0 to 1.0 with resolution 0.0001.
        /// Internally, it is realized by acting on Offset property.
        /// </summary>
        public double OffsetValue
        {
            get { return offset.Value; }
            // This is the XML form of the offset, clamped the same way as the Offset setter.
            set { offset.Value = ClipOffset(value); }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new Wat(this);
        }

        protected override string Mnemonic
        {
            get { return "WAT"; }
        }

        protected override string Compose()
        {
            // The fields are written in the order target code, coefficient, offset.
            return Assemble(new VolatileCommandParameter((int)type),
                            new VolatileCommandParameter(coeff),
                            new VolatileCommandParameter(offset));
        }

        /// <summary>
        /// Math.Min and Math.Max return NaN when given NaN, so a NaN coefficient is stored
        /// unchanged.
        /// </summary>
        private static double ClipCoeff(double value)
        {
            return Math.Max(CoeffTraits.MinValue, Math.Min(CoeffTraits.MaxValue, value));
        }

        private static double ClipOffset(double value)
        {
            return Math.Max(OffsetTraits.MinValue, Math.Min(OffsetTraits.MaxValue, value));
        }
    }
}
