/*
 * Shared base of the DCORR commands, which carry a channel, the method code fixed by each
 * subclass, a model code and two doubles. Compose sends these in that order, with both enums cast
 * to int. Model, Primary and Secondary are stored without any range check. Only Channel rejects
 * null, in both the constructor and the setter.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("DCorr", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class DCorr : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		protected DCorr(	Channel				channel,
							CorrTraits.Models	model,
							double				primary,
							double				secondary)
		{
			if (channel==null)
			{
				throw new ArgumentNullException();
			}

			this.channel=channel;
			this.model=model;
			this.primary=primary;
			this.secondary=secondary;
		}

		protected DCorr(DCorr x)
			: base(x)
		{
			this.channel=x.channel;
			this.model=x.model;
			this.primary=x.primary;
			this.secondary=x.secondary;
		}
		
		public abstract CorrTraits.Methods	Method {get;}

		protected override	String Mnemonic
		{
			get {return "DCORR";}
		}

		public abstract object	Clone();

		/// <summary>
		/// Example: a DCorrOpen with model CpG, primary 1e-15 and secondary 0 passes the channel
		/// followed by 1, 100, 1e-15 and 0.
		/// </summary>
		protected override String Compose()
		{
			return Assemble
			(
				channel,
				new VolatileCommandParameter((int) Method),
				new VolatileCommandParameter((int) model),
				new VolatileCommandParameter(primary),
				new VolatileCommandParameter(secondary)
			);
		}

		private	Channel				channel=null;
		/// <summary>
		/// Field default only; every constructor overwrites it, with the value chosen by the
		/// subclass or copied from the source.
		/// </summary>
		private	CorrTraits.Models	model=CorrTraits.Models.LsRs;
		private	double				primary=0.0;
		private	double				secondary=0.0;		
		[XmlIgnore]
		public Channel	Channel
		{
			get
			{
				return this.channel;
			}
			set
			{
				if (value==null)
				{
					throw new ArgumentNullException();
				}
				this.channel=value;
			}
		}
		public int	ChannelCode
		{
			get
			{
				return this.channel.Code;
			}
			set
			{
				this.channel=Channel.Decode(value);
			}
		}
		public CorrTraits.Models	Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model=value;
			}
		}
		public double	Primary
		{
			get
			{
				return this.primary;
			}
			set
			{
				this.primary=value;
			}
		}
		public double	Secondary
		{
			get
			{
				return this.secondary;
			}
			set
			{
				this.secondary=value;
			}
		}
	}
}
