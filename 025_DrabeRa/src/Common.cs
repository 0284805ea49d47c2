using System.Security.Cryptography;

namespace DrabeRa
{
    /// <summary>
    /// Holds constants shared by the service: the static content file name, the local storage
    /// layout version and the public key string for designer output.
    /// </summary>
    public class Common
    {
        //Der Dateiname der statischen Inhalte
        public const string APPContent_FileName = "AppContent.xml";
        // Das aktuelle Layout der Config Table Im LocalStorage
        public const string LOCAL_STORAGE_VERSION = "1.8";

        //Der Public Key mit welcher die Ausgabe beim CallCenter-Designer encryptet wird
        private const string m_k = "<RSAKeyValue><Modulus>2uMViQ/fWbQCxseleClwvyQ90JFRhK9IeqE6i9toOkYqXLw1hL0iPV+iT42kT7X8vizxdlYqrWsH/BkWCBDco54jh0RC77uwA8XMzxq4zZZ4XprFG7LdhnzvPgcHeNYMqjGtCS/dToVjqsHoQJcgaDkb67nM+rjGwRaQr0LYfUc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        //Der Public Key mit welcher die Ausgabe beim CallCenter-Designer encryptet wird
        public static string GetPublicKey()
        {
            // Returns the embedded key XML unchanged; callers get the same string on every call.
            return m_k;
        }


        public Common()
        {
        }
    }
}
