namespace Agilent.B1500.DataModels
{
	/// <summary>A descriptor that is its text alone.</summary>
	public class Descriptor : IDescriptor
	{
		private readonly string text;


		public Descriptor() : this(string.Empty)
		{}


		public Descriptor(string text)
		{
			this.text = (text == null) ? string.Empty : text;
		}


		public string Name
		{
			get { return text; }
		}


		public string Description
		{
			get { return string.Empty; }
		}


		public string Tag
		{
			get { return null; }
		}


		/// <summary>
		/// Orders by text, so a descriptor compares equal to any other with the same text.
		/// </summary>
		public int CompareTo(object obj)
		{
			return (obj == null) ? 1 : string.CompareOrdinal(text, obj.ToString());
		}


		/// <summary>
		/// Returns this, as a descriptor cannot change.
		/// </summary>
		public object Clone()
		{
			return this;
		}


		public override string ToString()
		{
			return text;
		}
	}
}
