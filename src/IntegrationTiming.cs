/*
 * Models the AIT command, which sends an ADC type, a mode number and a coefficient, as a class
 * tree in which each leaf chooses the ADC through GetAdcType, the mode through GetMode and the
 * coefficient range through MinCoeff and MaxCoeff. Unlike the ACT classes, Coeff clips
 * out-of-range values instead of throwing. The pulsed variants send the pulsed type code in place
 * of the ADC type, and the time variants send an aperture time in seconds in place of the
 * coefficient. Most leaves offer ToSeconds to turn their setting into a duration.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Specifies the integration time of the A/D converter.
	/// </summary>
	[XmlRoot("Ait", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class IntegrationTiming : AsciiCommand, ICommand, ICloneable
	{
		/// <summary>
		/// The cast value of the mode is what Compose sends, so renumbering these values changes
		/// the command.
		/// </summary>
		public enum Modes {Auto = 0, Manual = 1, Plc = 2, Time = 3}

		protected int coeff;

		public abstract int MinCoeff {get;}
		public abstract int MaxCoeff {get;}
		public abstract object Clone();
		protected abstract AdcType GetAdcType();
		protected abstract Modes GetMode();

		/// <summary>
		/// Stores the starting coefficient without clipping, so subclass defaults are not checked
		/// against their own range.
		/// </summary>
		protected IntegrationTiming(int coeff)
		{
			this.coeff = coeff;
		}

		protected IntegrationTiming(IntegrationTiming x) : base(x)
		{
			this.coeff = x.coeff;
		}

		public AdcType AdcType {get {return(this.GetAdcType());}}
		public Modes Mode {get {return(this.GetMode());}}
		public virtual int Coeff
		{
			get {return(this.coeff);}
			// Clips to the subclass range instead of throwing; for AitHrManual, 200 becomes 127
			// and 0 becomes 1.
			set {this.coeff = this.ClipCoeff(value);}
		}

		//--- AsciiCommand members.

		protected override string Mnemonic {get {return("AIT");}}

		protected override string Compose()
		{
			// Parameter order is ADC type, mode, then coefficient; subclasses that send something
			// else override the whole method.
			return(this.Assemble(
				this.GetAdcType(),
				new VolatileCommandParameter((int)this.GetMode()),
				new VolatileCommandParameter(this.coeff)));
		}

		//--- Protected methods.

		protected static double NPlcToSeconds(int nPlc, LineFrequency.Frequencies freq)
		{
			// Divides the cycle count by the line frequency: 3 cycles give 0.06 s at 50 Hz and
			// 0.05 s at 60 Hz; any other frequency value throws ArgumentException.
			switch(freq)
			{
				case LineFrequency.Frequencies.F50Hz: return(nPlc / 50.0);
				case LineFrequency.Frequencies.F60Hz: return(nPlc / 60.0);
				default: throw(new ArgumentException(freq.ToString()));
			}
		}

		//--- Private methods.

		private int ClipCoeff(int value)
		{
			return(Math.Max(this.MinCoeff, Math.Min(this.MaxCoeff, value)));
		}
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitTypical : IntegrationTiming
	{
		/// <summary>
		/// MinCoeff and MaxCoeff are both 16, so the Coeff setter clips every value to 16 PLC on
		/// the HR ADC.
		/// </summary>
		public AitTypical() : base(16) {}
		protected AitTypical(AitTypical x) : base(x) {}
		public override int MinCoeff { get { return(16); } }
		public override int MaxCoeff { get { return(16); } }
		public override object Clone() { return(new AitTypical(this)); }
		protected override AdcType GetAdcType() { return(AdcType.HrAdc); }
		protected override Modes GetMode() { return(Modes.Plc); }
	}

	[XmlRoot("AitHs", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class AitHs : IntegrationTiming
	{
		/// <summary>
		/// Sent in the first parameter slot by the pulsed subclasses, replacing the ADC type.
		/// </summary>
		public const int PulsedTypeCode = 2;
		/// <summary>
		/// Duration of one HS sample in seconds, used by the Auto and Manual ToSeconds conversions.
		/// </summary>
		public const double SecondsPerSample = 41.6E-6;

		protected AitHs(int coeff) : base(coeff) {}
		protected AitHs(AitHs x) : base(x) {}
		protected override AdcType GetAdcType() { return(AdcType.HsAdc); }
	}

	[XmlRoot("AitHr", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class IntegrationTime : IntegrationTiming
	{
		protected IntegrationTime(int coeff) : base(coeff) {}
		protected IntegrationTime(IntegrationTime x) : base(x) {}
		protected override AdcType GetAdcType() { return(AdcType.HrAdc); }
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitHsAuto : AitHs
	{
		public AitHsAuto() : base(1) {}
		protected AitHsAuto(AitHsAuto x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(1023); } }
		public override object Clone() { return(new AitHsAuto(this)); }

		/// <summary>
		/// Multiplies the averaging coefficient looked up for this monitor and source range by
		/// coeff and 41.6 µs; if the lookup gave 2, coeff 10 would give 2 × 10 × 41.6 µs = 832 µs.
		/// </summary>
		public double ToSeconds(SmuImLimitedAutoRanging monitor, SmuVsRange source)
		{
			return(
				(double)SmuImAutoAveragingCoeff.LookUp(monitor, source) *
				(double)this.coeff * AitHs.SecondsPerSample);
		}

		/// <summary>
		/// Same formula as the overload above, for a fixed-range monitor.
		/// </summary>
		public double ToSeconds(SmuImFixedRanging monitor, SmuVsRange source)
		{
			return(
				(double)SmuImAutoAveragingCoeff.LookUp(monitor, source) *
				(double)this.coeff * AitHs.SecondsPerSample);
		}

		protected override Modes GetMode() { return(Modes.Auto); }
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitHsManual : AitHs
	{
		public AitHsManual() : base(1) {}
		protected AitHsManual(AitHsManual x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(1023); } }
		public override object Clone() { return(new AitHsManual(this)); }
		/// <summary>
		/// Coeff counts samples directly: 100 samples take 100 × 41.6 µs = 4.16 ms.
		/// </summary>
		public double ToSeconds() { return(AitHs.SecondsPerSample * this.coeff); }
		protected override Modes GetMode() { return(Modes.Manual); }
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitHsPlc : AitHs
	{
		public AitHsPlc() : base(1) {}
		/// <summary>
		/// A null source is replaced by a fresh default, so copying null yields a coefficient of 1.
		/// </summary>
		public AitHsPlc(AitHsPlc x) : base(x == null ? new AitHsPlc() : x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(100); } }
		public override object Clone() { return(new AitHsPlc(this)); }
		public double ToSeconds(LineFrequency.Frequencies freq) { return(NPlcToSeconds(this.coeff, freq)); }
		protected override Modes GetMode() { return(Modes.Plc); }
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitPulsedHsPlc : AitHsPlc
	{
		public AitPulsedHsPlc() {}
		/// <summary>
		/// Turns a non-pulsed setting into its pulsed form by copying its coefficient; only Compose
		/// differs.
		/// </summary>
		public AitPulsedHsPlc(AitHsPlc x) : base(x) {}
		protected AitPulsedHsPlc(AitPulsedHsPlc x) : base(x) {}
		public override object Clone() { return(new AitPulsedHsPlc(this)); }

		protected override string Compose()
		{
			return(
				this.Assemble(
					new VolatileCommandParameter(AitHs.PulsedTypeCode),
					new VolatileCommandParameter((int)GetMode()),
					new VolatileCommandParameter(this.coeff)));
		}
	}

	[XmlRoot("AitHsTime", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitHsTime : AitHs
	{
		public const double Resolution = 2.0E-6;
		public const double MinTime = Resolution;
		public const double MaxTime = 0.02;

		protected double apertureTime;

		/// <summary>
		/// Passes 0 as the coefficient, which matches the 0-only range and the Coeff override
		/// below.
		/// </summary>
		public AitHsTime() : base(0)
		{
			this.apertureTime = AitHsTime.MinTime;
		}

		public AitHsTime(AitHsTime x) : base(x == null ? new AitHsTime() : x)
		{
			// Reads x only when it is non-null, matching the null handling passed to the base
			// constructor.
			this.apertureTime = x == null ? AitHsTime.MinTime : x.apertureTime;
		}

		public double ApertureTime
		{
			get {return(this.apertureTime);}
			set {this.apertureTime = this.ClipApertureTime(value);}
		}

		public override int MinCoeff {get {return(0);}}
		public override int MaxCoeff {get {return(0);}}
		/// <summary>
		/// Coeff stays at 0 and writes are ignored, because Compose sends the aperture time in its
		/// place.
		/// </summary>
		public override int Coeff {get {return(0);} set {}}
		public override object Clone() {return(new AitHsTime(this));}

		protected override string Compose()
		{
			return(
				this.Assemble(
					this.GetAdcType(),
					new VolatileCommandParameter((int)GetMode()),
					new VolatileCommandParameter(this.apertureTime)));
		}

		protected override Modes GetMode() {return(Modes.Time);}
		public double ToSeconds() { return(this.apertureTime); }

		private double ClipApertureTime(double value)
		{
			// Clips into the span from MinTime to MaxTime: 0.5 s becomes 0.02 s and 1 µs becomes 2
			// µs.
			return(Math.Max(AitHsTime.MinTime, Math.Min(AitHsTime.MaxTime, value)));
		}
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitPulsedHsTime : AitHsTime
	{
		public AitPulsedHsTime() {}
		public AitPulsedHsTime(AitHsTime x) : base(x) {}
		protected AitPulsedHsTime(AitPulsedHsTime x) : base(x) {}
		public override object Clone() { return(new AitPulsedHsTime(this)); }

		protected override string Compose()
		{
			return(
				this.Assemble(
					new VolatileCommandParameter(AitHs.PulsedTypeCode),
					new VolatileCommandParameter((int)GetMode()),
					new VolatileCommandParameter(this.apertureTime)));
		}
	}
	
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitHrAuto : IntegrationTime
	{
		/// <summary>
		/// Seconds per unit of coefficient on the HR ADC; AitHrManual.ToSeconds also reads this
		/// constant.
		/// </summary>
		public const double UnitSeconds = 80.0E-6;

		public AitHrAuto() : base(6) {}
		protected AitHrAuto(AitHrAuto x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(127); } }
		public override object Clone() { return(new AitHrAuto(this)); }

		public double ToSeconds(SmuImLimitedAutoRanging monitor, SmuVsRange source)
		{
			// Looked-up integration coefficient × coeff × 80 µs; at the default coeff of 6 and a
			// lookup of 1, that gives 480 µs.
			return(SmuImAutoIntegrationCoeff.LookUp(monitor, source) * (double)this.coeff * AitHrAuto.UnitSeconds);
		}

		public double ToSeconds(SmuImFixedRanging monitor, SmuVsRange source)
		{
			return(SmuImAutoIntegrationCoeff.LookUp(monitor, source) * (double)this.coeff * AitHrAuto.UnitSeconds);
		}

		protected override Modes GetMode() { return(Modes.Auto); }
	}

	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AitHrManual : IntegrationTime
	{
		public const double UnitSeconds = 80.0E-6;

		public AitHrManual() : base(3) {}
		protected AitHrManual(AitHrManual x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(127); } }
		public override object Clone() { return(new AitHrManual(this)); }
		/// <summary>
		/// Uses AitHrAuto's unit, which equals this class's own 80 µs: the default coeff of 3 gives
		/// 240 µs.
		/// </summary>
		public double ToSeconds() { return(AitHrAuto.UnitSeconds * this.coeff); }
		protected override Modes GetMode() { return(Modes.Manual); }
	}
}
