/*
 * Models the SSR command: a channel and a series-resistor Switch, composed in that order, with Off
 * as the resistor default. Ssrx reuses all of it and overrides only Mnemonic and Clone, which is
 * why Clone is virtual. The int Code properties form the XML shape, since the object-typed ones
 * are marked XmlIgnore.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Ssr", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Ssr: AsciiCommand, ICommand
    {
        private Channel channel;
        private Switch  seriesResistor;

        public Ssr():
            base()
        {
            channel        = Channel.Null;
            seriesResistor = Switch.Off;
        }

        public Ssr( Channel channel, Switch seriesResistor ):
            base()
        {
            // A null channel here becomes Channel.Null, while the Channel setter throws on null,
            // so the two entry points treat null differently.
            this.channel        = ( null == channel )?        Channel.Null: channel;
            this.seriesResistor = ( null == seriesResistor )? Switch.Off:   seriesResistor;
        }

        protected Ssr( Ssr x ):
            base(x)
        {
            channel        = x.channel;
            seriesResistor = x.seriesResistor;
        }

        [XmlIgnore]
        public Channel Channel
        {
            get
            {
                return channel;
            }

            set
            {
                if( value == null ) {
                    throw new ArgumentNullException();
                }
                channel = value;
            }
        }

        public int ChannelCode
        {
            get
            {
                return channel.Code;
            }

            set
            {
                channel = Channel.Decode(value);
            }
        }

        [XmlIgnore]
        public Switch SeriesResistor
        {
            get
            {
                return seriesResistor;
            }

            set
            {
                // Null turns the resistor off rather than throwing.
                seriesResistor = ( null == value )? Switch.Off: value;
            }
        }

        public int SeriesResistorCode
        {
            get
            {
                return seriesResistor.Code;
            }

            set
            {
                // Switch.Decode throws ArgumentException for a code that matches neither Off nor
                // On.
                seriesResistor = Switch.Decode(value);
            }
        }

        /// <summary>
        /// Virtual, so a clone taken through an Ssr reference to an Ssrx still yields an Ssrx.
        /// </summary>
        public virtual object Clone()
        {
            return new Ssr(this);
        }

        protected override string Mnemonic { get { return "SSR"; } }

        protected override string Compose()
        {
            return Assemble( new IAsciiCommandParameter [] { channel, seriesResistor } );
        }
    }
}
