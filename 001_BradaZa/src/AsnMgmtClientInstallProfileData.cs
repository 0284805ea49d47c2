/*
 * Reads and writes a BER SEQUENCE describing a client install profile: computer and profile names,
 * a list of actions, admin name and password, a first-installation flag, two status integers and
 * log text, followed by any unknown extensions. Decode clears the fields through Init, requires
 * all nine components in this exact order, and gathers any trailing components into extElem1.
 * Encode writes the same nine components in reverse into a back-filling buffer, with the action
 * list encoded by AsnMgmtClientInstallProfileActionList. Print dumps the fields that are not null
 * with indentation.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtClientInstallProfileData : Asn1Type {

	public AsnMgmtClientInstallProfileData () {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtClientInstallProfileData (Asn1UTF8String u8sComputerName_, Asn1UTF8String u8sProfileName_, AsnMgmtClientInstallProfileActionList actionList_, Asn1UTF8String u8sAdminName_, Asn1UTF8String u8sAdminPassword_, Asn1Boolean bFirstInstallation_, Asn1Integer iLastServiceStatus_, Asn1Integer iLastSoftwareStatus_, Asn1UTF8String u8sLogData_) {
		u8sComputerName = u8sComputerName_;
		u8sProfileName = u8sProfileName_;
		actionList = actionList_;
		u8sAdminName = u8sAdminName_;
		u8sAdminPassword = u8sAdminPassword_;
		bFirstInstallation = bFirstInstallation_;
		iLastServiceStatus = iLastServiceStatus_;
		iLastSoftwareStatus = iLastSoftwareStatus_;
		u8sLogData = u8sLogData_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Wraps the string, bool and long values in their ASN.1 types; the action list is stored as
	/// given.
	/// </summary>
	public AsnMgmtClientInstallProfileData (string u8sComputerName_, string u8sProfileName_, AsnMgmtClientInstallProfileActionList actionList_, string u8sAdminName_, string u8sAdminPassword_, bool bFirstInstallation_, long iLastServiceStatus_, long iLastSoftwareStatus_, string u8sLogData_) {
		u8sComputerName = new Asn1UTF8String (u8sComputerName_);
		u8sProfileName = new Asn1UTF8String (u8sProfileName_);
		actionList = actionList_;
		u8sAdminName = new Asn1UTF8String (u8sAdminName_);
		u8sAdminPassword = new Asn1UTF8String (u8sAdminPassword_);
		bFirstInstallation = new Asn1Boolean (bFirstInstallation_);
		iLastServiceStatus = new Asn1Integer (iLastServiceStatus_);
		iLastSoftwareStatus = new Asn1Integer (iLastSoftwareStatus_);
		u8sLogData = new Asn1UTF8String (u8sLogData_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public Asn1UTF8String u8sComputerName;
	public Asn1UTF8String u8sProfileName;
	public AsnMgmtClientInstallProfileActionList actionList;
	public Asn1UTF8String u8sAdminName;
	public Asn1UTF8String u8sAdminPassword;
	public Asn1Boolean bFirstInstallation;
	public Asn1Integer iLastServiceStatus;
	public Asn1Integer iLastSoftwareStatus;
	public Asn1UTF8String u8sLogData;
	/// <summary>
	/// Holds components that come after u8sLogData, and is null when none do.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Decode calls this first, so fields from an earlier decode are not carried over.
	/// </summary>
	public void Init () {
		u8sComputerName = null;
		u8sProfileName = null;
		actionList = null;
		u8sAdminName = null;
		u8sAdminPassword = null;
		bFirstInstallation = null;
		iLastServiceStatus = null;
		iLastSoftwareStatus = null;
		u8sLogData = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// Explicit tagging reads the SEQUENCE tag and length here; otherwise the caller supplies
		// the already-read content length.
		int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
		IntHolder lenHolder = new IntHolder ();
		// Four components share the UTF8String tag (12), so each is identified only by position:
		// computer name, profile name, then after the action list the admin name and password.
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sComputerName = new Asn1UTF8String ();
			u8sComputerName.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sProfileName = new Asn1UTF8String ();
			u8sProfileName.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Constructed universal SEQUENCE (32, 16); the action list decodes its own elements until
		// this length runs out.
		if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
			actionList = new AsnMgmtClientInstallProfileActionList ();
			actionList.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sAdminName = new Asn1UTF8String ();
			u8sAdminName.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sAdminPassword = new Asn1UTF8String ();
			u8sAdminPassword.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
			bFirstInstallation = new Asn1Boolean ();
			bFirstInstallation.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// The two status integers share the INTEGER tag, so the first one read is always the
		// service status and the second the software status.
		if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
			iLastServiceStatus = new Asn1Integer ();
			iLastServiceStatus.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
			iLastSoftwareStatus = new Asn1Integer ();
			iLastSoftwareStatus.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// u8sLogData is required as well; a missing one throws rather than being left null.
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sLogData = new Asn1UTF8String ();
			u8sLogData.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Anything left inside the SEQUENCE after the nine known components is read as an
		// extension.
		if (!context.Expired ()) {
			Asn1Tag next = buffer.PeekTag ();
			// These are the tags of the known components; seeing one here means a root component
			// is repeated or out of place, so decoding stops.
			if (next.Equals (0, 0, 12) || next.Equals (0, 32, 16) || next.Equals (0, 0, 1) || next.Equals (0, 0, 2)) {
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		// For indefinite length, reads the end-of-contents marker so the outer decoder resumes at
		// the right octet.
		if (explicitTagging && decodedLength == Asn1BerConstants.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// The octet count returned is the sum of each component's encoded size, plus the outer tag and
	/// length when explicitTagging is set.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int reverseOctetsAdded = 0;
		int encodeLength;
		if (extElem1 != null) {
			encodeLength = extElem1.Encode (buffer, false);
			reverseOctetsAdded += encodeLength;
		}
		// The encode order is the reverse of Decode; because the buffer fills backwards,
		// u8sComputerName ends up first on the wire, and any null required field throws.
		encodeLength = u8sLogData.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = iLastSoftwareStatus.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = iLastServiceStatus.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = bFirstInstallation.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = u8sAdminPassword.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = u8sAdminName.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = actionList.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = u8sProfileName.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = u8sComputerName.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		// For example, 200 content octets need the long length form 0x81 0xC8, so the tag and
		// length add 3 octets and the method returns 203.
		if (explicitTagging) {
			reverseOctetsAdded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOctetsAdded);
		}
		return reverseOctetsAdded;
	}

	/// <summary>
	/// Print skips null fields, so a partly built or partly decoded object can still be printed.
	/// </summary>
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sComputerName != null) u8sComputerName.Print (_out, "u8sComputerName", _level + 1);
		if (u8sProfileName != null) u8sProfileName.Print (_out, "u8sProfileName", _level + 1);
		if (actionList != null) actionList.Print (_out, "actionList", _level + 1);
		if (u8sAdminName != null) u8sAdminName.Print (_out, "u8sAdminName", _level + 1);
		if (u8sAdminPassword != null) u8sAdminPassword.Print (_out, "u8sAdminPassword", _level + 1);
		if (bFirstInstallation != null) bFirstInstallation.Print (_out, "bFirstInstallation", _level + 1);
		if (iLastServiceStatus != null) iLastServiceStatus.Print (_out, "iLastServiceStatus", _level + 1);
		if (iLastSoftwareStatus != null) iLastSoftwareStatus.Print (_out, "iLastSoftwareStatus", _level + 1);
		if (u8sLogData != null) u8sLogData.Print (_out, "u8sLogData", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
