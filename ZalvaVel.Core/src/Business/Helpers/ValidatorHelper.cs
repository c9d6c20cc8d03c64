/*
 * Joins validation messages into one text, one "- " line per message; ["a","b"] gives "- a\n-
 * b\n", and an empty list gives "".
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Helpers
{
    public class ValidatorHelper
    {
        public string AppendValidationErrors(List<string> errors)
        {
            var title = string.Empty;
            foreach (string s in errors)
            {
                title += string.Format("- {0}\n", s);
            }

            return title;
        }
    }
}
