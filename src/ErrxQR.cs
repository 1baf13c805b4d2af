/*
 * Parses the reply to the extended error query into an ErrorCode and a message text.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	public class ErrxQR : Generic.AsciiQueryResponse
	{
		public static ErrxQR Parse(string response)
		{
			// Splitting into at most two pieces keeps any commas inside the message, so
			// "203,Connection failed, retry" yields the number 203 and the message "Connection
			// failed, retry". A null reply stays null so that the constructor can throw.
			string[] pieces = (response == null) ? null : response.Split(new char[] { ListSeparator }, 2);

			return new ErrxQR(pieces);
		}

		private ErrorCode code;
		private string message;

		private ErrxQR(string[] response)
		{
			if (response == null)
			{
				throw new ArgumentNullException();
			}

			try
			{
				// A non-numeric first piece becomes an ArgumentException that quotes the rejoined
				// reply. A reply with no comma gets an empty message.
				code = new ErrorCode(Int32.Parse(response[0]));
				message = (response.Length > 1) ? response[1] : string.Empty;
			}
			catch (ArgumentNullException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new ArgumentException("Invalid response for *ERRX?: " + string.Join(ListSeparator.ToString(), response), ex);
			}
		}

		public const char ListSeparator = ',';

		public ErrorCode ErrorCode
		{
			get
			{
				return code;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return message;
			}
		}
	}
}
