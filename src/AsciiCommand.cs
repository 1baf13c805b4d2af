namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>Common base class for commands that are sent as one line of ASCII text.</summary>
	public abstract class AsciiCommand : IAsciiCommand
	{
		private const char ParameterSeparator = ',';
		private const char MnemonicSeparator = ' ';


		protected AsciiCommand()
		{}


		protected AsciiCommand(ParameterList paramList)
		{}


		protected AsciiCommand(AsciiCommand x)
		{}


		public override string ToString()
		{
			return Compose();
		}


		protected abstract string Mnemonic { get; }


		protected virtual string Compose()
		{ return Assemble(); }


		/// <summary>
		/// The mnemonic goes out alone when there are no parameters ("AB"); otherwise one space
		/// follows it and the parameters are joined by commas ("MM 16,1,2").
		/// </summary>
		protected string Assemble(params IAsciiCommandParameter[] parameters)
		{
			string s = Mnemonic;
			for (int i=0; i<parameters.Length; i++){
				s += (i == 0) ? MnemonicSeparator : ParameterSeparator;
				s += parameters[i].ToParameterString();
			}
			return s;
		}


		/// <summary>
		/// One leading parameter and a variable list, such as a mode and its channels.
		/// </summary>
		protected string Assemble(IAsciiCommandParameter first, IAsciiCommandParameter[] rest)
		{
			IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[rest.Length + 1];
			parameters[0] = first;
			rest.CopyTo(parameters, 1);
			return Assemble(parameters);
		}
	}
}
