/*
 * Passes an email through unchanged when the shared validator accepts it, and otherwise returns an
 * empty string.
 */
using Mellatec.Common;

namespace PelbeRex.Crm.Core
{
    public class EmailUtility
    {
        public static string TestEmail(string email)
        {
            try
            {
                if (StringExtensionMethod.IsValidEmailAddress(email))
                {
                    return email;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                // If the validator throws, the result is also empty, so callers never see an
                // exception.
                return string.Empty;
            }
        }
    }
}
