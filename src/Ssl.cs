/*
 * Models the SSL command for one channel and an LED on/off Switch, composed as channel followed by
 * LED. The constructor and the setter both refuse a null channel, while a null LED quietly becomes
 * Switch.On. XmlSerializer writes the int Code properties, because the object-typed ones carry
 * XmlIgnore.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Ssl", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Ssl: AsciiCommand, ICommand
    {
        private Channel channel;
        private Switch led;

        /// <summary>
        /// The defaults, Channel.Null and LED on, are routed through the checking constructor.
        /// </summary>
        public Ssl():
            this( Channel.Null, Switch.On )
        {
        }

        public Ssl( Channel channel, Switch led ):
            base()
        {
            if( channel == null ) {
                throw new ArgumentNullException();
            }
            this.channel = channel;
            this.led     = ( null == led )? Switch.On: led;
        }

        protected Ssl( Ssl x ):
            base(x)
        {
            // Both fields are copied by reference, and this class only ever replaces them, never
            // mutates them.
            channel = x.channel;
            led     = x.led;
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
        public Switch Led
        {
            get
            {
                return led;
            }

            set
            {
                led = ( null == value )? Switch.On: value;
            }
        }

        public int LedCode
        {
            get
            {
                return led.Code;
            }

            set
            {
                // This path makes no null substitution. A code that matches neither switch throws
                // ArgumentException from Switch.Decode.
                led = Switch.Decode(value);
            }
        }

        public object Clone()
        {
            return new Ssl(this);
        }

        protected override string Mnemonic { get { return "SSL"; } }

        protected override string Compose()
        {
            return Assemble( new IAsciiCommandParameter [] { channel, led } );
        }
    }
}
