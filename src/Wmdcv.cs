using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "override the default action after a DC bias sweep" command
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Wmdcv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wmdcv : WmBase
    {
        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wmdcv()
            : base()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wmdcv(Wmdcv x)
            : base(x)
        {
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public override object Clone()
        {
            // Both base switches are copied through the WmBase copy constructor.
            return new Wmdcv(this);
        }

        /// <summary>
        /// This subclass shares WmBase's fields and order and differs only in this mnemonic.
        /// </summary>
        protected override string Mnemonic
        {
            get { return "WMDCV"; }
        }
    }
}
