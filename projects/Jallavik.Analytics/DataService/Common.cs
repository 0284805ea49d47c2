/*
 * Maps a language tag to one of four supported cultures and exposes fixed static values: the
 * MStatusString field, the text returned by getInitialLogString and the constant m_k returned by
 * GetPublicKey.
 */
using System.Globalization;
using System.Security.Cryptography;

namespace Jallavik.Analytics.DataService
{
    public class Common
    {
        public CultureInfo GetAvailableResourceCultureInfo(string language )
        {
            // Only the part before the first hyphen counts, upper-cased and trimmed: " de-ch"
            // becomes "DE" and yields de-DE. Any other prefix falls to en-US, and a null language
            // throws before the switch.
            switch (language.ToUpper().Trim().Split('-')[0])
            {
                case "DE":
                    return (new CultureInfo("de-DE"));

                case "IT":
                    return (new CultureInfo("it-IT"));

                case "EN":
                    return (new CultureInfo("en-US"));

                case "FR":
                    return (new CultureInfo("fr-FR"));

                default:
                    return (new CultureInfo("en-US"));
            }
        }
        public static string MStatusString = "p";

        public static string getInitialLogString()
        {
            var xinitialDate = 20132802;

            return xinitialDate.ToString();
        }
         const string m_k = "<RSAKeyValue><Modulus>2uMViQ/fWbQCxseleClwvyQ90JFRhK9IeqE6i9toOkYqXLw1hL0iPV+iT42kT7X8vizxdlYqrWsH/BkWCBDco54jh0RC77uwA8XMzxq4zZZ4XprFG7LdhnzvPgcHeNYMqjGtCS/dToVjqsHoQJcgaDkb67nM+rjGwRaQr0LYfUc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
         const int m_i = 10066402;
        public  static string GetPublicKey()
         {
             return m_k;
         }
    }

}
