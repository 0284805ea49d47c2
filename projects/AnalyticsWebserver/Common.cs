/*
 * Holds shared constants: the app content file name, a local storage version string, and an RSA
 * public key in XML form (modulus and exponent only), which GetPublicKey returns unchanged.
 */
using Jallavik.Shared;
using NLog;

namespace DrabeRa
{
    public class Common
    {
        public const string APPContent_FileName = @"AppContent.xml";

        public const string LOCAL_STORAGE_VERSION = "2.0.1";

         const string m_k = "<RSAKeyValue><Modulus>2uMViQ/fWbQCxseleClwvyQ90JFRhK9IeqE6i9toOkYqXLw1hL0iPV+iT42kT7X8vizxdlYqrWsH/BkWCBDco54jh0RC77uwA8XMzxq4zZZ4XprFG7LdhnzvPgcHeNYMqjGtCS/dToVjqsHoQJcgaDkb67nM+rjGwRaQr0LYfUc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public static string GetPublicKey()
        {
            return m_k;
        }
    }

}
