/*
 * Abstract base for the SPRM commands. It stores a run-mode descriptor and supplies the mnemonic,
 * while each subclass fixes the mode through its constructor and adds its own parameters in
 * Compose. Code outside the hierarchy can only read Mode; ModeCode has a setter so the mode can
 * round-trip through XML. The Clip helpers are shared by subclasses that limit their parameters.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Sprm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class RunModeCommand : AsciiCommand, ICloneable
    {
        private SpguRunMode mode;
        /// <summary>
        /// The parameterless form defaults to SpguRunMode.Continuous; SprmTypical reaches its mode
        /// this way.
        /// </summary>
        protected RunModeCommand() : this(SpguRunMode.Continuous)
        {
        }
        protected RunModeCommand(SpguRunMode mode)
        {
            this.mode = mode;
        }
        protected RunModeCommand(RunModeCommand x) : base(x)
        {
            mode = x.mode;
        }
        [XmlIgnore]
        public SpguRunMode Mode
        {
            get { return mode; }
        }
        public int ModeCode
        {
            get { return mode.Code; }
            // Replaces the stored mode with the decoded descriptor whatever the subclass. The
            // subclasses' Compose then emits this stored mode.
            set { mode = SpguRunMode.Decode(value); }
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPRM"; }
        }
        #endregion Interface IAsciiCommand..
        /// <summary>
        /// Lets subclasses put the stored mode first in their Compose output.
        /// </summary>
        protected SpguRunMode GetRunMode()
        {
            return mode;
        }
        protected static double Clip(double value, double min, double max)
        {
            return Math.Min(max, Math.Max(min, value));
        }
        protected static int Clip(int value, int min, int max)
        {
            return Math.Min(max, Math.Max(min, value));
        }
        public abstract object Clone();
    }
}
