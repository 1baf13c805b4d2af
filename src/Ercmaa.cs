using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAA - Channel assignment</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ercmaa : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
        /// <summary>
        /// All three channels are kept non-null: constructors and setters swap null for
        /// Channel.Null, so Compose and Dissolving can call Equals without a null check.
        /// </summary>
        private Channel cmu;
        private Channel hvSmu;
        private Channel gSmu;

        /// <summary>Constructs with default values</summary>
        public Ercmaa() : this(Channel.Null, Channel.Null, Channel.Null) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="cmu">The CMU channel number to be used</param>
        /// <param name="hvSmu">The HVSMU channel number to be used</param>
        /// <param name="gSmu">The GSMU channel number to be used</param>
        public Ercmaa(Channel cmu, Channel hvSmu, Channel gSmu) {
            // A null argument is taken as "not assigned" rather than rejected; the default
            // constructor relies on this by passing Channel.Null for all three.
            this.cmu = (cmu == null) ? Channel.Null : cmu;
            this.hvSmu = (hvSmu == null) ? Channel.Null : hvSmu;
            this.gSmu = (gSmu == null) ? Channel.Null : gSmu;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Ercmaa class that supplies copied properties</param>
        protected Ercmaa(Ercmaa x) : base(x) {
            // Channel references are shared, not copied; the clone points at the same Channel
            // instances as the source.
            cmu = x.cmu; hvSmu = x.hvSmu; gSmu = x.gSmu;
        }

        /// <summary>CMU Channel Number(1-3) to be used.</summary>
        [XmlIgnore()]
        public Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel Cmu {
            get { return cmu; }
            set { cmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>CMU Channel Number(1-3) to be used.</summary>
        public int CmuCode {
            // The Code pair is what XmlSerializer writes, since the Channel-typed properties are
            // XmlIgnore'd; the round trip depends on Channel.Decode giving back an equal channel
            // for each code.
            get { return cmu.Code; }
            set { cmu = Channel.Decode(value); }
        }

        /// <summary>HVSMU Channel Number(2-1001, even numbers) to be used</summary>
        [XmlIgnore()]
        public Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel HvSmu {
            get { return hvSmu; }
            set { hvSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>HVSMU Channel Number(2-1001, even numbers) to be used</summary>
        public int HvSmuCode {
            get { return hvSmu.Code; }
            set { hvSmu = Channel.Decode(value); }
        }

        /// <summary>GSMU Channel Number(2-1001, even numbers) to be used</summary>
        [XmlIgnore()]
        public Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel GSmu {
            get { return gSmu; }
            set { gSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>GSMU Channel Number(2-1001, even numbers) to be used</summary>
        public int GSmuCode {
            get { return gSmu.Code; }
            set { gSmu = Channel.Decode(value); }
        }

        /// <summary>True if any of HVSMU/GSMU is not assigned.</summary>
        [XmlIgnore()]
        public bool Dissolving {
            // True when either SMU slot is Channel.Null; the CMU slot does not take part in this
            // test.
            get { return hvSmu.Equals(Channel.Null) || gSmu.Equals(Channel.Null); }
        }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Ercmaa(this); }

        #region IAsciiCommand 

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAA"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[3];
            // An unassigned slot is sent as a literal 0 instead of the Channel's own parameter
            // text, so the command always carries exactly three positional values.
            parameters[0] = cmu.Equals(Channel.Null) ? new VolatileCommandParameter(0) : (ICommandParameter)cmu;
            parameters[1] = hvSmu.Equals(Channel.Null) ? new VolatileCommandParameter(0) : (ICommandParameter)hvSmu;
            parameters[2] = gSmu.Equals(Channel.Null) ? new VolatileCommandParameter(0) : (ICommandParameter)gSmu;
            return base.Assemble(parameters);
        }
        #endregion 

    }
}
