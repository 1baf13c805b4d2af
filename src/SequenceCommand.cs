/*
 * Models the ALS command, which has no parameters. Through BinaryCommand its bytes are ALS, the
 * sequence length, CRLF, and then the sequence bytes.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command: Allocate Logic Sequence memory for each module (ALS)</summary>
	[XmlRoot("Als", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SequenceCommand : BinaryCommand, ICloneable
	{
		private byte[] sequence;


		public SequenceCommand() : base()
		{
			sequence = new byte[0];
		}


		protected SequenceCommand(SequenceCommand x) : base(x)
		{
			// The copy gets its own array, so later changes to one command's bytes do not reach
			// the other.
			sequence = (byte[])x.sequence.Clone();
		}


		public byte[] Sequence
		{
			get { return sequence; }
			// Null becomes an empty block, giving the header ALS0.
			set { sequence = (value == null)? new byte[0] : value; }
		}


		public override object Clone()
		{
			return new SequenceCommand(this);
		}


		protected override string Mnemonic
		{
			get { return "ALS"; }
		}


		protected override byte[] GetBlock()
		{
			return sequence;
		}
	}
}
