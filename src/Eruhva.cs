/*
 * Builds a command that pairs a voltage-side channel with a current-side channel. Null inputs are
 * stored as the null channel. When a side holds the null channel, Compose sends the literal 0 in
 * its place. Dissolving reports whether either side is unset, and integer code properties carry
 * the channels through XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Eruhva : Generic.AsciiCommand, ICommand, ICloneable
	{
		private Channel vSmu;
		private Channel iSmu;

		public Eruhva() : this(Channel.Null, Channel.Null)
		{
		}

		public Eruhva(Channel vSmu, Channel iSmu)
		{
			this.vSmu = (vSmu == null) ? Channel.Null : vSmu;
			this.iSmu = (iSmu == null) ? Channel.Null : iSmu;
		}

		protected Eruhva(Eruhva x) : base(x)
		{
			vSmu = x.vSmu;
			iSmu = x.iSmu;
		}


		[XmlIgnore]
		public Channel VSmu
		{
			get
			{
				return vSmu;
			}
			set
			{
				vSmu = (value == null) ? Channel.Null : value;
			}
		}

		public int VSmuCode
		{
			get
			{
				return vSmu.Code;
			}
			set
			{
				vSmu = Channel.Decode(value);
			}
		}

		[XmlIgnore]
		public Channel ISmu
		{
			get
			{
				return iSmu;
			}
			set
			{
				iSmu = (value == null) ? Channel.Null : value;
			}
		}

		public int ISmuCode
		{
			get
			{
				return iSmu.Code;
			}
			set
			{
				iSmu = Channel.Decode(value);
			}
		}

		[XmlIgnore]
		public bool Dissolving
		{
			get
			{
				// True if at least one side is the null channel, which is also the case that makes
				// Compose send 0 for that side.
				return vSmu.Equals(Channel.Null) || iSmu.Equals(Channel.Null);
			}
		}

		// ICloneable
		public object Clone()
		{
			return new Eruhva(this);
		}

		// Command
		protected override string Mnemonic
		{
			get
			{
				return "ERUHVA";
			}
		}

		protected override string Compose()
		{
			// Both branches are cast to ICommandParameter so that each conditional yields one
			// type. For example, when only the current side is unset, the first parameter is the
			// voltage channel and the second becomes 0.
			return Assemble(
				vSmu.Equals(Channel.Null) ? Typesafe.Cast<ICommandParameter>(new VolatileCommandParameter(0)) : Typesafe.Cast<ICommandParameter>(vSmu),
				iSmu.Equals(Channel.Null) ? Typesafe.Cast<ICommandParameter>(new VolatileCommandParameter(0)) : Typesafe.Cast<ICommandParameter>(iSmu)
			);
		}
	}
}
