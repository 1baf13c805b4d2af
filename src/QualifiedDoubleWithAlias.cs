namespace Agilent.B1500.DataModels
{
	/// <summary>A qualified double that is shown by an alias, such as "AUTO".</summary>
	public class QualifiedDoubleWithAlias : QualifiedDouble
	{
		private readonly string alias;


		public QualifiedDoubleWithAlias(double value, int digits, double resolution, ValidValidityQualifier qualifier, string alias)
			: base(value, digits, resolution, qualifier)
		{
			this.alias = alias;
		}


		public override string ToString()
		{
			return alias;
		}
	}
}
