/*
 * Holds the state and row lookups shared by response models built from text replies split into
 * rows. Each lookup takes the first row that holds the parameter name as a whole word, in any
 * case, and reads the text after it. The string, int and bool forms share that search and differ
 * only in how they convert the text and in what a missing row gives.
 */
using System;
using System.Text.RegularExpressions;

namespace UnitsApi.Models.Responses
{
    public class BaseResponse
    {
        public bool IsUnauthorised { get; set; }

        /// <summary>
        /// Skips the name and one more character, then trims: "Bitrate=4000" with name "Bitrate"
        /// gives index 0, start 8 and "4000". No matching row gives null.
        /// </summary>
        protected string GetParameterValue(string[] parametersArray, string parameterName)
        {
            var parameterRow = Array.Find(parametersArray, p => IndexOfParameterName(p, parameterName) > -1);

            if (parameterRow != null)
            {
                var index = IndexOfParameterName(parameterRow, parameterName);
                return parameterRow.Substring(index + parameterName.Length + 1).Trim();
            }

            return null;
        }
        /// <summary>
        /// A missing row gives -1, but text that does not parse gives 0, because TryParse writes 0
        /// when it fails.
        /// </summary>
        protected int GetIntParameterValue(string[] parametersArray, string parameterName)
        {
            var value = -1;

            var parameterRow = Array.Find(parametersArray, p => IndexOfParameterName(p, parameterName) > -1);


            if (parameterRow != null)
            {
                var index = IndexOfParameterName(parameterRow, parameterName);

                int.TryParse(parameterRow.Substring(index + parameterName.Length + 1).Trim(), out value);

                return value;
            }

            return value;
        }
        /// <summary>
        /// A missing row and any text other than true or false, in any case, both give false.
        /// </summary>
        protected bool GetBoolParameterValue(string[] parametersArray, string parameterName)
        {
            var value = false;

            var parameterRow = Array.Find(parametersArray, p => IndexOfParameterName(p, parameterName) > -1);

            if (parameterRow != null)
            {
                var index = IndexOfParameterName(parameterRow, parameterName);

                bool.TryParse(parameterRow.Substring(index + parameterName.Length + 1).Trim(), out value);

                return value;
            }

            return value;
        }

        /// <summary>
        /// Where the whole name stands in the row, or -1: a name inside a longer one, such as
        /// Bitrate in Audio_BitRate or DstPort in DstPort_A, does not count.
        /// </summary>
        private static int IndexOfParameterName(string parameterRow, string parameterName)
        {
            var match = Regex.Match(parameterRow, $@"(?<!\w){Regex.Escape(parameterName)}(?!\w)", RegexOptions.IgnoreCase);

            return match.Success ? match.Index : -1;
        }
    }
}
