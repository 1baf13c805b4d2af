/*
 * Models the *IDN? identification query and its reply. IdnQ adds only a cloning copy constructor
 * to the generic query. IdnQR turns a response that has already been split into four strings into
 * trimmed vendor, model and ROM texts, and its shared Empty instance is built from four empty
 * strings.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class IdnQ : Generic.Intrinsics.IdnQ488_2, ICloneable
	{
		public IdnQ()
		{ }

		protected IdnQ(IdnQ x)
			: base(x)
		{ }

		/// <summary>
		/// Declared new, so this hides the base Clone rather than overriding it; a call through a
		/// base-typed reference runs the base method instead.
		/// </summary>
		public new object Clone()
		{
			return new IdnQ(this);
		}
	}

	///<summary>The response to the *IDN? query.</summary>
	public class IdnQR : Generic.Intrinsics.AsciiQueryResponse
	{
		#region Static
		public enum Fields
		{
			Vender,
			Model,
			Reserved1,
			Rom
		}
		public const Char FieldSeparator =  ',';
		public static readonly IdnQR Empty;
		static IdnQR()
		{
			Empty = new IdnQR(InventEmptyResponse());
		}
		#endregion
		#region Construct
		public static IdnQR Parse(String[] response)
		{
			return new IdnQR(response);
		}
		private IdnQR(String[] response)
		{
			if (null == response)
			{
				throw new ArgumentNullException();
			}
			// The array must hold exactly one entry per Fields member, four in all; Reserved1
			// counts toward this check but is never stored.
			if (response.Length != Enum.GetValues(typeof(Fields)).Length)
			{
				throw new ArgumentException(AsciiQueryResponse.DescribeUnexpectation(new IdnQ(), FieldSeparator, response));
			}
			// A null entry becomes an empty string, so the properties never return null.
			vender = response[(int)Fields.Vender] == null ? String.Empty : response[(int)Fields.Vender].Trim();
			model = response[(int)Fields.Model] == null ? String.Empty : response[(int)Fields.Model].Trim();
			rom = response[(int)Fields.Rom] == null ? String.Empty : response[(int)Fields.Rom].Trim();
		}
		#endregion
		#region Fields
		public String Vender
		{
			get
			{
				return vender;
			}
		}
		public String Model
		{
			get
			{
				return model;
			}
		}
		public String Rom
		{
			get
			{
				return rom;
			}
		}
		#endregion
		#region Private
		private readonly String vender;
		private readonly String model;
		private readonly String rom;
		private static String[] InventEmptyResponse()
		{
			String[] response = new String[Enum.GetValues(typeof(Fields)).Length];
			for (int i = 0; i < response.Length; i++)
			{
				response[i] = String.Empty;
			}
			return response;
		}
		#endregion
	}
}
