/*
 * Base for commands that send an ASCII header followed by a raw byte block. ToByteArray encodes as
 * ASCII the text from Compose, the block length and CRLF, then appends the block bytes. ToString
 * gives the same header text but with no line ending and no block. Subclasses supply Mnemonic and
 * GetBlock, and they override Compose when they add parameters.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Common base class for commands whose responses are block data.</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class BinaryCommand : IBinaryCommand, ICloneable
	{
		public const string NewLine = "\r\n";
		public const char ParameterSeparator = ',';


		protected BinaryCommand()
		{}


		protected BinaryCommand(BinaryCommand x)
		{}


		public override string ToString()
		{
			return Compose() + GetBlock().Length.ToString(CultureInfo.InvariantCulture);
		}


		public byte[] ToByteArray()
		{
			return Concatenate(Compose(), GetBlock());
		}


		public abstract object Clone();


		protected virtual string Compose()
		{ return Assemble(); }


		protected abstract string Mnemonic { get; }
		protected abstract byte[] GetBlock();


		protected string Assemble(params IAsciiCommandParameter[] parameters)
		{
			return Assemble(string.Empty, parameters);
		}


		protected string Assemble(string pad, params IAsciiCommandParameter[] parameters)
		{
			string s = Mnemonic;
			// With no parameters the mnemonic stands alone and no separator follows it, so ALS
			// with a 4-byte block gives the header ALS4.
			if (parameters.Length == 0) return s;
			s += pad;
			// Each parameter is followed by a comma, including the last, so the block length comes
			// after a comma. For example, ALW with one parameter rendering as "1" and a 3-byte
			// block gives ALW1,3.
			for (int i=0; i<parameters.Length; i++){
				s += parameters[i].ToParameterString();
				s += ParameterSeparator;
			}
			return s;
		}


		private byte[] Concatenate(string command, byte[] block)
		{
			// The byte count is written in invariant-culture digits and ends with CRLF, so the
			// block starts right after the line ending.
			byte[] head = Encoding.ASCII.GetBytes( command + block.Length.ToString(CultureInfo.InvariantCulture) + NewLine );
			byte[] ba = new byte[head.Length + block.Length];
			head.CopyTo( ba, 0 );
			block.CopyTo( ba, head.Length );
			return ba;
		}
	}
}
