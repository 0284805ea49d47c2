/*
 * Publishes eight fixed lowercase capability-type strings and one shared 80-byte array, all
 * static, so no instance is needed to read them.
 */
namespace BradaZa
{
    public class _UC_Server_Access_Protocol_TransportValues
    {
        public _UC_Server_Access_Protocol_TransportValues()
        {
        }
        /// <summary>
        /// Each string is assigned once when the type initializes, and readonly stops any later
        /// reassignment of these fields.
        /// </summary>
        public static readonly string asnWebServiceCapabilityTypeAlias = "alias";
        public static readonly string asnWebServiceCapabilityTypeTurn = "turn";
        public static readonly string asnWebServiceCapabilityTypeRelayAudio = "relayaudio";
        public static readonly string asnWebServiceCapabilityTypeRelayVideo = "relayvideo";
        public static readonly string asnWebServiceCapabilityTypeLicense = "license";
        public static readonly string asnWebServiceCapabilityTypeClientErrorReporting = "clienterrorreporting";
        public static readonly string asnWebServiceCapabilityTypeRelayVoiceService = "voiceservice";
        public static readonly string asnWebServiceCapabilityTypeVoiceUserInUse = "voiceuserinuse";
        /// <summary>
        /// readonly fixes the array reference, but any caller can still overwrite its 80 elements.
        /// </summary>
        public static readonly byte[] _rtkey = new byte[80];
    }
}
