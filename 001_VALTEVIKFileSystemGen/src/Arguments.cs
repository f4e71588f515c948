using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace VALTEVIK.FileSystemGen
{
    /// <summary>
    /// Parses command-line tokens into name/value pairs. StringDictionary keys are
    /// case-insensitive, so "/Project" and "/project" find the same entry.
    /// </summary>
    public class Arguments
    {
        // Variables
        System.Collections.Specialized.StringDictionary Parameters;

        // Constructor
        public Arguments(string[] Args)
        {
            Parameters = new StringDictionary();
            // Splits on a leading "-", "--" or "/" and on "=" or ":". With the limit of 3,
            // "/param3:\"Test-:-work\"" gives "", "param3" and the untouched rest, so separators
            // inside a value survive.
            Regex Spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Strips at most one quote from each end, for example 'nice' becomes nice; quotes
            // inside the value stay.
            Regex Remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] Parts;

            // Valid parameters forms:
            // {-,/,--}param{ ,=,:}((",')value(",'))
            // Examples: 
            // -param1 value1 --param2 /param3:"Test-:-work" 
            //   /param4=happy -param5 '--=nice=--'
            foreach (string Txt in Args)
            {
                // Look for new parameters (-,/ or --) and a
                // possible enclosed value (=,:)
                Parts = Spliter.Split(Txt, 3);
                // A token with no prefix is a value whole, even with "=" or ":" in it, such as
                // C:\work\web.fnetfs.
                if (Parts[0].Length > 0)
                    Parts = new string[] { Txt };

                // One part is a bare value, two is a parameter alone, three is a parameter with an
                // inline value. Parts[0] is empty whenever a prefix was found.
                switch (Parts.Length)
                {
                    // Found a value (for the last parameter 
                    // found (space separator))
                    case 1:
                        if (Parameter != null)
                        {
                            // The first occurrence of a parameter wins; later duplicates are
                            // dropped.
                            if (!Parameters.ContainsKey(Parameter))
                            {
                                Parts[0] =
                                    Remover.Replace(Parts[0], "$1");

                                Parameters.Add(Parameter, Parts[0]);
                            }
                            // The pending parameter is consumed, so a further bare value with no
                            // parameter before it is ignored.
                            Parameter = null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                    // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            // A parameter followed directly by another parameter is a flag and
                            // gets "true".
                            if (!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }
                        Parameter = Parts[1];
                        break;

                    // Parameter with enclosed value
                    case 3:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter))
                                Parameters.Add(Parameter, "true");
                        }
                        Parameter = Parts[1];

                        // Remove possible enclosing characters (",')
                        if (!Parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }
                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
                // A trailing parameter with no value also becomes a "true" flag.
                if (!Parameters.ContainsKey(Parameter)) 
                    Parameters.Add(Parameter, "true");
            }
        }

        // Indexer
        public string this[string Param]
        {
            get
            {
                // Returns null for an absent parameter; callers test for null to detect presence.
                return (Parameters[Param]);
            }
        }
    }
}
