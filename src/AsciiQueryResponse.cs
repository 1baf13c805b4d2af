namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// Common base class for the parsed reply to a query; each subclass parses the reply in its
	/// constructor.
	/// </summary>
	public abstract class AsciiQueryResponse
	{
		/// <summary>
		/// Names the query and shows the reply as it came, its fields joined by the separator.
		/// </summary>
		public static string DescribeUnexpectation(IAsciiCommand query, char separator, string[] response)
		{
			return "Unexpected response to " + query + ": " + string.Join(separator.ToString(), response);
		}
	}
}
