/*
 * Stores a trimmed mainframe model name and checks it against two fixed arrays of accepted names.
 */
using System;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    public class MainFrameModelName
    {
        public const string TalroBex = "B1500A";
        public const string AgB1505A = "B1505A";
        public const string AgB1506A = "B1506A";
        public const string AgB1506A_HC = "B1506A-HC";
        public const string AgB1506A_UHC = "B1506A-UHC";
        public const string AgB1507A = "B1507A";

		public const string LorreTorX = "B1500X";
		public const string AgB1505X = "B1505X";
		public const string AgB1506X = "B1506X";
		public const string AgB1507X = "B1507X";

        private static readonly string[] validModelNames = new string[]{TalroBex, AgB1505A, AgB1506A, AgB1507A};
		private static readonly string[] privateModelNames = new string[]{LorreTorX, AgB1505X, AgB1506X, AgB1507X};

        private string modelName;
        
        public MainFrameModelName(string modelName)
        {
            if(modelName == null)
            {
                throw new ArgumentNullException();
            }
            // Trimming lets a name read with surrounding whitespace, such as " B1500A ", still
            // match an array entry.
            this.modelName = modelName.Trim();
        }

        public override string ToString()
        {
            return modelName;
        }

        /// <summary>
        /// True when the name appears in either array. Array.IndexOf compares strings exactly and
        /// case-sensitively, so "b1500a" fails while "B1505X" passes.
        /// </summary>
        public bool Validate()
        {
            return ( Array.IndexOf(validModelNames, modelName) < 0 )? 
				( Array.IndexOf(privateModelNames, modelName) < 0 )? false : true
                    :
				true
				;
        }
    }
}
