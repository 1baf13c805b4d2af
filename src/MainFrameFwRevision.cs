/*
 * Splits a firmware revision string on periods into an optional prefix, a model and a code, and
 * orders revisions by model and code alone. The constructor parses once, and the parts are
 * read-only afterwards. CompareTo, Equals and GetHashCode all use the same joined model.code text,
 * so revisions that differ only in prefix compare equal and hash alike.
 */
using System;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    public class MainFrameFwRevision:IComparable
    {
        private const char delimiter = '.';

        /// <summary>
        /// Only these exact first segments count as a prefix; any other first segment is taken as
        /// the model.
        /// </summary>
        private static readonly string[] prefixes = new string[]{"F", "P", "E"};

        private string prefix;
        private string model;
        private string code;

        public MainFrameFwRevision(string rom)
        {
            if(rom == null)
            {
                throw new ArgumentNullException();
            }
            Parse(rom, out prefix, out model, out code);
        }

        public string Prefix
        {
            get
            {
                return prefix;
            }
        }

        public string Model
        {
            get
            {
                return model;
            }
        }

        public string Code
        {
            get
            {
                return code;
            }
        }

        public int CompareTo(object obj)
        {
            try
            {
                MainFrameFwRevision other = (MainFrameFwRevision)obj;
                return this.Evaluate().CompareTo( other.Evaluate() );
            }
            catch(InvalidCastException)
            {
                // Comparing with anything that is not a revision raises ArgumentException; a null
                // argument instead fails with a null reference from other.
                throw new ArgumentException();
            }
        }

        public override bool Equals(object obj)
        {
            try
            {
                // Any exception from CompareTo, including one raised by a null or non-revision
                // argument, turns into false.
                return CompareTo(obj) == 0;
            }
            catch
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return Evaluate().GetHashCode();
        }

        public override string ToString()
        {
            return (prefix.Length == 0)?
                Punctuate(model, code)
                    :
                Punctuate(prefix, model, code)
                ;            
        }

        private string Evaluate()
        {
            return Punctuate(model, code);
        }

        /// <summary>
        /// Example: "E.X.1.2" reads "E" as the prefix, then "X" as the model, and leaves "1.2" as
        /// the code; "X.1.2" has no listed prefix, so "X" is the model and the code is again "1.2".
        /// For "X", pivot becomes the length, so the code is empty.
        /// </summary>
        private static void Parse(string rom, out string prefix, out string model, out string code)
        {
            string head;

            int pivot = Read(rom, 0, out head);
            if( Array.IndexOf(prefixes, head) < 0 )
            {
                prefix = String.Empty;
                model = head;
            }
            else
            {
                prefix = head;
                pivot = Read(rom, pivot, out model);
            }
            code = rom.Substring(pivot);
        }

        /// <summary>
        /// Returns the index just past the next delimiter, or the string length when none remains,
        /// so the result can be passed back in as the next start.
        /// </summary>
        private static int Read(string values, int pivot, out string value)
        {
            int index = values.IndexOf(delimiter, pivot);
            value = (index < 0)? values.Substring(pivot) : values.Substring(pivot, index - pivot);
            return ( index >= 0 )? (index + 1) : values.Length;
        }

        /// <summary>
        /// The first value is always kept, even if empty; later empty values are skipped together
        /// with their delimiter, so model "X" with code "" gives "X", not "X.".
        /// </summary>
        private static string Punctuate(string value, params string[] values)
        {
            if(values == null || values.Length == 0)
            {
                return value;
            }
            for(int index = 0; index < values.Length; ++index)
            {
                if(values[index].Length != 0)
                {
                    value += delimiter;
                    value += values[index];
                }
            }
            return value;
        }
    }
}
