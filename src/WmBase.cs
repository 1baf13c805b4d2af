using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "override the default action after a sweep measurement" command
    /// </summary>
    [System.Xml.Serialization.XmlRoot("WmBase", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class WmBase : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Both fields are kept non-null by the setters' defaults. The Code getters depend on that.
        /// </summary>
        AutoSweepAbortSwitch autoSweepAbort;
        PostSweepOutput postSweepOutput;

        /// <summary>
        /// Returns a copy of this instance.
        /// </summary>
        /// <returns>Copy of this instance.</returns>
        public abstract object Clone();

        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        protected WmBase()
        {
            // The defaults are the auto-abort switch Off and returning the output to the start
            // value.
            autoSweepAbort = AutoSweepAbortSwitch.Off;
            postSweepOutput = PostSweepOutput.StartValue;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected WmBase(WmBase x)
            : base(x)
        {
            autoSweepAbort = x.autoSweepAbort;
            postSweepOutput = x.postSweepOutput;
        }

        /// <summary>
        /// Gets and sets auto sweep abort switch.
        /// A non-null reference is always returned by getter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public AutoSweepAbortSwitch AutoSweepAbort
        {
            get { return autoSweepAbort; }
            // Null maps back to Off instead of throwing.
            set { autoSweepAbort = (value == null) ? AutoSweepAbortSwitch.Off : value; }
        }

        /// <summary>
        /// Gets and sets auto sweep abort switch by Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use AutoSweepAbort property to explicitly specify a value in software.
        /// </summary>
        public int AutoSweepAbortCode
        {
            get { return autoSweepAbort.Code; }
            // On the XML path, the switch is restored from its code through
            // AutoSweepAbortSwitch.Decode.
            set { autoSweepAbort = AutoSweepAbortSwitch.Decode(value); }
        }

        /// <summary>
        /// Gets and sets post sweep output switch.
        /// A non-null reference is always returned by getter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public PostSweepOutput PostSweepOutput
        {
            get { return postSweepOutput; }
            // Null maps back to StartValue instead of throwing.
            set { postSweepOutput = (value == null) ? PostSweepOutput.StartValue : value; }
        }

        /// <summary>
        /// Gets and sets post sweep output switch by Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use PostSweepOutput property to explicitly specify a value in software.
        /// </summary>
        public int PostSweepOutputCode
        {
            get { return postSweepOutput.Code; }
            // The XML path takes whatever PostSweepOutput.Decode yields for the code.
            set { postSweepOutput = PostSweepOutput.Decode(value); }
        }

        protected override string Compose()
        {
            // This single Compose is shared by every subclass. Only the mnemonic differs, and the
            // field order is abort switch, then post-sweep output.
            return Assemble(autoSweepAbort, postSweepOutput);
        }
    }

    /// <summary>
    /// This is the one and only implementation of WmBase.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Wm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wm : WmBase
    {
        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wm()
            : base()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wm(Wm x)
            : base(x)
        {
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public override object Clone()
        {
            // The copy goes through WmBase's copy constructor, so both switches carry over.
            return new Wm(this);
        }

        /// <summary>
        /// The emitted line is this mnemonic followed by the two WmBase fields.
        /// </summary>
        protected override string Mnemonic
        {
            get { return "WM"; }
        }
    }
}
