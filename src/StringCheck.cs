using System.Net;
using System.Text.RegularExpressions;

namespace DML
{
    /// <summary>
    /// Cleans text that comes from the web (overview, tagline, studio) before it is stored: no text
    /// gives "", HTML entities are decoded, and line breaks and runs of spaces become one space.
    /// </summary>
    public class StringCheck
    {
        public string CheckForAfflictions(string text)
        {
            if (text == null)
            {
                return "";
            }
            return Regex.Replace(WebUtility.HtmlDecode(text), @"\s+", " ").Trim();
        }
    }
}
