/*
 * Wraps a BER ENUMERATED value that names one administrative user right. The right codes are
 * grouped by hundreds: 1 to 7, 100 to 108, 200 to 213, 300 to 304, 400 to 410, 500 to 506, 600 to
 * 601, 700, and 800 to 801. Decoding is handed straight to the base enumerated type. Encoding
 * writes the content first and then, when asked, an ENUMERATED tag and length. ToString and Print
 * turn the stored code back into its constant name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa 
{
public class AsnMgmtAdminUserRightEnum: Asn1Enumerated { 
	/// <summary>
	/// Codes are not contiguous across groups, so a value such as 8, 109 or 202 has no constant and
	/// prints as UNDEFINED.
	/// </summary>
	public const int common_DataImport = 1;
	public const int common_DataExport = 2;
	public const int common_RestartServer = 3;
	public const int common_NetworkInterfaces = 4;
	public const int common_CoreServices = 5;
	public const int common_SynchronizeContactData = 6;
	public const int common_ChangePassword = 7;
	public const int general_Licenses = 100;
	public const int general_PresenceDomain = 101;
	public const int general_UserDatabase = 102;
	public const int general_UserAuthentication = 103;
	public const int general_UserAdminAccess = 104;
	public const int general_Database = 105;
	public const int general_MultiServerDatabase = 106;
	public const int general_Events = 107;
	public const int general_Redis = 108;
	public const int telephony_Lines = 200;
	public const int telephony_LinesDetails_LineGroups = 201;
	public const int telephony_Location = 210;
	public const int telephony_Journal = 211;
	public const int telephony_UnansweredCalls = 212;
	public const int telephony_Problems = 213;
	public const int usermgmt_User = 300;
	public const int usermgmt_Groups = 301;
	public const int usermgmt_Computer = 302;
	public const int usermgmt_Profiles = 303;
	public const int usermgmt_GlobalSettings = 304;
	public const int services_UpdateServer = 400;
	public const int services_ExternalServer = 401;
	public const int services_EmailDelivery = 402;
	public const int services_Notifications = 403;
	public const int services_SMSDispatch = 404;
	public const int services_CallRecording = 405;
	public const int services_ShareContents = 406;
	public const int services_OnlineServices = 407;
	public const int services_StunTurn = 408;
	public const int services_PushNotifications = 409;
	public const int services_TeamsIntegration = 410;
	public const int federation_SIPFederation = 500;
	public const int federation_SIPServer = 501;
	public const int federation_SIPStaticRouting = 502;
	public const int federation_XMPPFederation = 503;
	public const int federation_DomainsAuthorization = 504;
	public const int federation_BlockDomain = 505;
	public const int federation_Diagnostics = 506;
	public const int database_MetaDirectory = 600;
	public const int database_Google = 601;
	public const int allsettings_ServerSettings = 700;
	public const int status_StatusMonitor = 800;
	public const int status_ServerEvents = 801;

	/// <summary>
	/// Both constructors set the same runtime key from the shared values class. The second passes
	/// the raw code to the base type without checking it against the constants above.
	/// </summary>
	public AsnMgmtAdminUserRightEnum () 
	{ 
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public AsnMgmtAdminUserRightEnum (int value_) : base (value_) 
	{ 
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
	}

	public override void Decode 
	(Asn1BerDecodeBuffer buffer, 
	 bool explicitTagging, int implicitLength) 
	{
		// No range check is added here, so an unlisted code decodes without error and shows up
		// only through ToString as UNDEFINED.
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	public override int Encode 
	(Asn1BerEncodeBuffer buffer, 
	 bool explicitTagging) 
	{
		// The base call with false writes the untagged content only. The ENUMERATED tag and length
		// are then placed in front of it and their size added. For example, a one-byte content
		// plus a one-byte tag and a one-byte length returns 3.
		int encodeLength = base.Encode (buffer, false);

		if (explicitTagging) 
		{
			encodeLength += buffer.EncodeTagAndLength 
				(Asn1Enumerated._TAG, encodeLength);
		}

		return encodeLength;
	}

	public override string ToString()
	{
		// Maps mValue to the exact name of its constant. For example, 210 returns
		// telephony_Location, while 209 matches no case and falls through to UNDEFINED.
		switch (mValue)
		{
			case 1: return "common_DataImport";
			case 2: return "common_DataExport";
			case 3: return "common_RestartServer";
			case 4: return "common_NetworkInterfaces";
			case 5: return "common_CoreServices";
			case 6: return "common_SynchronizeContactData";
			case 7: return "common_ChangePassword";
			case 100: return "general_Licenses";
			case 101: return "general_PresenceDomain";
			case 102: return "general_UserDatabase";
			case 103: return "general_UserAuthentication";
			case 104: return "general_UserAdminAccess";
			case 105: return "general_Database";
			case 106: return "general_MultiServerDatabase";
			case 107: return "general_Events";
			case 108: return "general_Redis";
			case 200: return "telephony_Lines";
			case 201: return "telephony_LinesDetails_LineGroups";
			case 210: return "telephony_Location";
			case 211: return "telephony_Journal";
			case 212: return "telephony_UnansweredCalls";
			case 213: return "telephony_Problems";
			case 300: return "usermgmt_User";
			case 301: return "usermgmt_Groups";
			case 302: return "usermgmt_Computer";
			case 303: return "usermgmt_Profiles";
			case 304: return "usermgmt_GlobalSettings";
			case 400: return "services_UpdateServer";
			case 401: return "services_ExternalServer";
			case 402: return "services_EmailDelivery";
			case 403: return "services_Notifications";
			case 404: return "services_SMSDispatch";
			case 405: return "services_CallRecording";
			case 406: return "services_ShareContents";
			case 407: return "services_OnlineServices";
			case 408: return "services_StunTurn";
			case 409: return "services_PushNotifications";
			case 410: return "services_TeamsIntegration";
			case 500: return "federation_SIPFederation";
			case 501: return "federation_SIPServer";
			case 502: return "federation_SIPStaticRouting";
			case 503: return "federation_XMPPFederation";
			case 504: return "federation_DomainsAuthorization";
			case 505: return "federation_BlockDomain";
			case 506: return "federation_Diagnostics";
			case 600: return "database_MetaDirectory";
			case 601: return "database_Google";
			case 700: return "allsettings_ServerSettings";
			case 800: return "status_StatusMonitor";
			case 801: return "status_ServerEvents";
		}
		return "UNDEFINED";
	}

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		// Writes one line of the form name = constantName at the given indentation. It uses
		// ToString, so unknown codes appear as UNDEFINED.
		_out.WriteLine(_varName + " = " + ToString());
	}
} 


}
