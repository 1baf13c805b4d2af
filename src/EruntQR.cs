/*
 * Parses unit query replies into one model string and one revision string per unit.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	public class EruntQR : Generic.AsciiQueryResponse
	{
		/// <summary>
		/// Takes one string per unit and splits each one on the field separator. A null array or
		/// any null entry throws ArgumentNullException, and units parsed before that entry are
		/// discarded.
		/// </summary>
		public static EruntQR[] Parse(params string[] response)
		{
			if (response == null)
			{
				throw new ArgumentNullException();
			}

			EruntQR[] units = new EruntQR[response.Length];

			for (int i = 0; i < units.Length; i++)
			{
				if (response[i] == null)
				{
					throw new ArgumentNullException();
				}
				units[i] = new EruntQR(response[i].Split(FieldSeparator));
			}

			return units;
		}

		public EruntQR(string[] response)
		{
			if (response == null)
			{
				throw new ArgumentNullException();
			}
			// Needs at least as many fields as Fields has members, which is two here; extra fields
			// are ignored. For example, " A , 2 ,x" gives Model "A" and Revision "2".
			if (response.Length < Enum.GetValues(typeof(Fields)).Length)
			{
				throw new ArgumentException();
			}

			model = (response[(int)Fields.Model] == null) ? string.Empty : response[(int)Fields.Model].Trim();
			revision = (response[(int)Fields.Revision] == null) ? string.Empty : response[(int)Fields.Revision].Trim();
		}

		public const char UnitSeparator = ';';
		public const char FieldSeparator = ',';

		public string Model
		{
			get
			{
				return model;
			}
		}

		public string Revision
		{
			get
			{
				return revision;
			}
		}

		public enum Fields : int
		{
			Model		= 0,
			Revision	= 1
		}

		private readonly string model;
		private readonly string revision;
	}
}
