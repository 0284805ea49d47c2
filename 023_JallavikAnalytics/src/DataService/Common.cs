namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Klasse für gemeinsame Funktionen
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Public RSA key in the XML format read by RSA.FromXmlString; it must match the key that
        /// signed TeamsAndMembers.xml or every team lookup returns empty.
        /// </summary>
        private const string m_k = "<RSAKeyValue><Modulus>2uMViQ/fWbQCxseleClwvyQ90JFRhK9IeqE6i9toOkYqXLw1hL0iPV+iT42kT7X8vizxdlYqrWsH/BkWCBDco54jh0RC77uwA8XMzxq4zZZ4XprFG7LdhnzvPgcHeNYMqjGtCS/dToVjqsHoQJcgaDkb67nM+rjGwRaQr0LYfUc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        
        /// <summary>
        /// Build Nummer des Erstellers.
        /// </summary>
        private const int m_i = 10066402;

        public static string getInitialLogString()
        {
            // Returns twice m_i as a decimal string: 10066402 * 2 = 20132804, which still fits in
            // int.
            return (m_i * 2).ToString();
        }

        /// <summary>
        /// Liefert den PublicKey zum signieren der Teams&amp;Members-Datei.
        /// </summary>
        /// <returns>Der Public Key</returns>
        public static string GetPublicKey()
        {
            return m_k;
        }
        /// <summary>
        /// Platzhalter für den Resume Status
        /// </summary>
        public static string MStatusString = "p";
    }
}
