namespace Agilent.B1500.DataModels
{
	/// <summary>
	/// Rows of {upper bound, resolution} in ascending order of bound; a value takes the
	/// resolution of the first row whose bound holds it.
	/// </summary>
	public class ResolutionTable
	{
		private readonly double[][] rows;


		public ResolutionTable(double[][] rows)
		{
			this.rows = rows;
		}


		/// <summary>
		/// A value above every bound takes the resolution of the last row.
		/// </summary>
		public double ResolutionOf(double value)
		{
			for (int i = 0; i < rows.Length - 1; i++)
			{
				if (value <= rows[i][0])
					return rows[i][1];
			}
			return rows[rows.Length - 1][1];
		}
	}
}
