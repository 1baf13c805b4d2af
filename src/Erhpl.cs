using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERHPL - Control the interlock LED for HCSMU/HPSMU/HVSMU high precision units.</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Erhpl : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
        /// <summary>
        /// Never null; the default here is On, the opposite of Erhpe's default of Off.
        /// </summary>
        private Switch led;

        /// <summary>Constructs with default values</summary>
        public Erhpl() : this(Switch.On) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="led">
        /// <para>Switch.On : Turn the interlock LED if there is a high precision unit connection </para>
        /// <para>Switch.Off : Turn off the interlock LED </para>
        /// </param>
        public Erhpl(Switch led) {
            // A null argument becomes Switch.On, keeping the same default as the parameterless
            // constructor.
            this.led = (led == null) ? Switch.On : led;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Erhpl class that supplies copied properties</param>
        protected Erhpl(Erhpl x) : base(x) {
            led = x.led;
        }

        /// <summary>
        /// <para>Switch.On : Turn the interlock LED if there is a high precision unit connection </para>
        /// <para>Switch.Off : Turn off the interlock LED </para>
        /// </summary>
        [XmlIgnore()]
        public Switch Led {
            get { return led; }
            set { led = (value == null) ? Switch.On : value; }
        }

        /// <summary>
        /// <para>1 : Turn the interlock LED if there is a high precision unit connection </para>
        /// <para>0 : Turn off the interlock LED </para>
        /// </summary>
        public int LedCode {
            get { return led.Code; }
            set { led = Switch.Decode(value); }
        }

        #region ICloneable members

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Erhpl(this); }

        #endregion

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERHPL"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
            // The Switch instance renders its own parameter text into the command.
            parameters[0] = led;
            return base.Assemble(parameters);
        }
        #endregion 
    }
}
