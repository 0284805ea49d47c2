/*
 * Reads and writes a BER SEQUENCE made of a UTF8 packet identifier, an action integer and an
 * install-option integer, followed by any unknown extension components. Decode resets the fields,
 * matches the three components in order, and collects what remains into extElem1. Encode writes
 * them in reverse into a back-filling buffer and can add the SEQUENCE tag and length. Instances of
 * this type are the elements of AsnMgmtClientInstallProfileActionList.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtClientInstallProfileAction : Asn1Type {

	public AsnMgmtClientInstallProfileAction () {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtClientInstallProfileAction (Asn1UTF8String u8sPacketIdentifier_, Asn1Integer iAction_, Asn1Integer iClientTspInstallOption_) {
		u8sPacketIdentifier = u8sPacketIdentifier_;
		iAction = iAction_;
		iClientTspInstallOption = iClientTspInstallOption_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// The string and the two long values are wrapped in Asn1UTF8String and Asn1Integer objects.
	/// </summary>
	public AsnMgmtClientInstallProfileAction (string u8sPacketIdentifier_, long iAction_, long iClientTspInstallOption_) {
		u8sPacketIdentifier = new Asn1UTF8String (u8sPacketIdentifier_);
		iAction = new Asn1Integer (iAction_);
		iClientTspInstallOption = new Asn1Integer (iClientTspInstallOption_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public Asn1UTF8String u8sPacketIdentifier;
	public Asn1Integer iAction;
	public Asn1Integer iClientTspInstallOption;
	/// <summary>
	/// Stores components that follow the three known ones; it is null when nothing follows them.
	/// </summary>
	public Asn1OpenExt extElem1;

	public void Init () {
		u8sPacketIdentifier = null;
		iAction = null;
		iClientTspInstallOption = null;
		extElem1 = null;
	}

	/// <summary>
	/// With explicitTagging false, implicitLength must be the content length the caller has already
	/// read.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
		IntHolder lenHolder = new IntHolder ();
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sPacketIdentifier = new Asn1UTF8String ();
			u8sPacketIdentifier.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Universal INTEGER (2); both integers share this tag, so iAction is always the first one
		// and iClientTspInstallOption the second.
		if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
			iAction = new Asn1Integer ();
			iAction.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
			iClientTspInstallOption = new Asn1Integer ();
			iClientTspInstallOption.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (!context.Expired ()) {
			Asn1Tag next = buffer.PeekTag ();
			// A known tag at this point means an extra root component, which is rejected instead
			// of being taken as an extension.
			if (next.Equals (0, 0, 12) || next.Equals (0, 0, 2)) {
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		// Consumes the end-of-contents marker that closes an indefinite-length encoding.
		if (explicitTagging && decodedLength == Asn1BerConstants.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Writes components last to first because the buffer grows backwards; encoding fails if any of
	/// the three required fields is null.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int reverseOctetsAdded = 0;
		int encodeLength;
		if (extElem1 != null) {
			encodeLength = extElem1.Encode (buffer, false);
			reverseOctetsAdded += encodeLength;
		}
		encodeLength = iClientTspInstallOption.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = iAction.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = u8sPacketIdentifier.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		if (explicitTagging) {
			reverseOctetsAdded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOctetsAdded);
		}
		return reverseOctetsAdded;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sPacketIdentifier != null) u8sPacketIdentifier.Print (_out, "u8sPacketIdentifier", _level + 1);
		if (iAction != null) iAction.Print (_out, "iAction", _level + 1);
		if (iClientTspInstallOption != null) iClientTspInstallOption.Print (_out, "iClientTspInstallOption", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
