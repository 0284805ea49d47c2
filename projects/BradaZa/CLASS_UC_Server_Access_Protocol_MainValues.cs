/*
 * Holds fixed values for the UC_Server_Access_Protocol classes, one class per area, each with its
 * own 80-byte static _rtkey array. _UC_Server_Access_Protocol_MainValues also carries an object
 * identifier, and _UC_Server_Access_Protocol_TransportValues carries a set of capability type
 * strings. No method here reads or writes these fields, so other code shares them by reaching each
 * static member through its class name. Each array is created by its class's type initializer no
 * later than the first access to one of that class's static fields, so no call is needed before
 * use.
 */
namespace BradaZa
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries and COM registration, even if
    /// the assembly as a whole is COM visible. The same attribute is on every class in this
    /// namespace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_BinaryTransferValues
    {
        /// <summary>
        /// The constructor is empty because every field is static. An instance gives no access to
        /// data that the class name does not already give.
        /// </summary>
        public _UC_Server_Access_Protocol_BinaryTransferValues()
        {
        }

        /// <summary>
        /// readonly fixes only the array reference: no caller can point _rtkey at another array,
        /// but any caller can still write its 80 elements. Such a write is seen by every user of
        /// this class for the rest of the process. Each class creates its own separate array, so
        /// writing one class's _rtkey leaves the others unchanged.
        /// </summary>
        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_CERValues
    {
        public _UC_Server_Access_Protocol_CERValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ChatV2Values
    {
        public _UC_Server_Access_Protocol_ChatV2Values()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ClientCapabilitiesValues
    {
        public _UC_Server_Access_Protocol_ClientCapabilitiesValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ClientContentValues
    {
        public _UC_Server_Access_Protocol_ClientContentValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ClientPersistenceValues
    {
        public _UC_Server_Access_Protocol_ClientPersistenceValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ClientUpdateValues
    {
        public _UC_Server_Access_Protocol_ClientUpdateValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_CommonValues
    {
        public _UC_Server_Access_Protocol_CommonValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ConfigurationManagerValues
    {
        public _UC_Server_Access_Protocol_ConfigurationManagerValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_CTIValues
    {
        public _UC_Server_Access_Protocol_CTIValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ExternalPresenceProviderValues
    {
        public _UC_Server_Access_Protocol_ExternalPresenceProviderValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_JournalValues
    {
        public _UC_Server_Access_Protocol_JournalValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    /// <summary>
    /// This is the one class whose fields go beyond the key buffer. It adds the protocol's object
    /// identifier as an array of arcs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_MainValues
    {
        public _UC_Server_Access_Protocol_MainValues()
        {
        }

        /// <summary>
        /// Each int is one arc of the identifier, in order from the root. The leading 1, 3, 6, 1,
        /// 4, 1 is the standard private enterprise prefix, and the remaining arcs sit below it. As
        /// with the key arrays, readonly does not stop the elements from being changed in place.
        /// </summary>
        public static readonly int[] ucServerAccessProtocolOID = new int[] { 1, 3, 6, 1, 4, 1, 10924, 1, 2 };      //1.3.6.1.4.1.10924.1.2

        /// <summary>
        /// This buffer is separate from ucServerAccessProtocolOID. The two arrays share nothing but
        /// the class that holds them.
        /// </summary>
        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ManagementValues
    {
        public _UC_Server_Access_Protocol_ManagementValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_MCUValues
    {
        public _UC_Server_Access_Protocol_MCUValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_MeshValues
    {
        public _UC_Server_Access_Protocol_MeshValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_PresenceV2Values
    {
        public _UC_Server_Access_Protocol_PresenceV2Values()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_RankingValues
    {
        public _UC_Server_Access_Protocol_RankingValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ServicesConferencingValues
    {
        public _UC_Server_Access_Protocol_ServicesConferencingValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_SIPCTICommonValues
    {
        public _UC_Server_Access_Protocol_SIPCTICommonValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_SystemValues
    {
        public _UC_Server_Access_Protocol_SystemValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_TasksValues
    {
        public _UC_Server_Access_Protocol_TasksValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_TransportValues
    {
        public _UC_Server_Access_Protocol_TransportValues()
        {
        }

        /// <summary>
        /// These names are static readonly rather than const, so a referencing assembly reads each
        /// value at run time instead of copying the literal in when it is built. Each value is a
        /// lowercase token. Some values differ from their field names, for example
        /// asnWebServiceCapabilityTypeRelayVoiceService holds "voiceservice", so matching code
        /// should use the field rather than a spelling built from its name.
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
        /// Strings cannot be modified, so the values above stay fixed. This array's elements, by
        /// contrast, can be overwritten by any caller.
        /// </summary>
        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_UMReplicatorValues
    {
        public _UC_Server_Access_Protocol_UMReplicatorValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_UserManagerValues
    {
        public _UC_Server_Access_Protocol_UserManagerValues()
        {
        }

        public static readonly byte[] _rtkey = new byte[80];
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_UserStatusManagerValues
    {
        public _UC_Server_Access_Protocol_UserStatusManagerValues()
        {
        }

        /// <summary>
        /// The last class follows the same pattern as the others. It has one 80-byte static buffer
        /// of its own, created no later than the first access to a static field of this class.
        /// </summary>
        public static readonly byte[] _rtkey = new byte[80];
    }
}
