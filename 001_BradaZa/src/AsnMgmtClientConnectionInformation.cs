/*
 * Reads and writes a BER-encoded SEQUENCE holding a client's last login device name, last login
 * time, two flags, connection descriptions, capability list and capability sum, followed by any
 * unknown extension components. Decode first clears every field through Init, then matches the
 * seven components strictly in order, and gathers whatever remains into extElem1. Encode writes
 * the components in reverse order into a buffer that grows backwards, then puts the SEQUENCE tag
 * and length in front. Print writes an indented, brace-delimited dump that leaves out null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtClientConnectionInformation : Asn1Type {

	/// <summary>
	/// Leaves every component null; Decode fills them in, and Encode cannot run until all seven
	/// required fields are set.
	/// </summary>
	public AsnMgmtClientConnectionInformation () {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtClientConnectionInformation (Asn1UTF8String u8sLastLoginDeviceName_, AsnSystemTime timLastLogin_, Asn1Boolean bOnline_, Asn1Boolean bAVLineIsDND_, AsnClientConnectionDescriptions connectionDescriptions_, AsnClientCapabilitiesV2ByIDList clientCapabilities_, AsnClientCapabilitiesV2 clientCapabilitiesSum_) {
		u8sLastLoginDeviceName = u8sLastLoginDeviceName_;
		timLastLogin = timLastLogin_;
		bOnline = bOnline_;
		bAVLineIsDND = bAVLineIsDND_;
		connectionDescriptions = connectionDescriptions_;
		clientCapabilities = clientCapabilities_;
		clientCapabilitiesSum = clientCapabilitiesSum_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Wraps the plain string, double and bool values in their ASN.1 types; the three list and
	/// structure arguments are stored as given, without wrapping.
	/// </summary>
	public AsnMgmtClientConnectionInformation (string u8sLastLoginDeviceName_, double timLastLogin_, bool bOnline_, bool bAVLineIsDND_, AsnClientConnectionDescriptions connectionDescriptions_, AsnClientCapabilitiesV2ByIDList clientCapabilities_, AsnClientCapabilitiesV2 clientCapabilitiesSum_) {
		u8sLastLoginDeviceName = new Asn1UTF8String (u8sLastLoginDeviceName_);
		timLastLogin = new AsnSystemTime (timLastLogin_);
		bOnline = new Asn1Boolean (bOnline_);
		bAVLineIsDND = new Asn1Boolean (bAVLineIsDND_);
		connectionDescriptions = connectionDescriptions_;
		clientCapabilities = clientCapabilities_;
		clientCapabilitiesSum = clientCapabilitiesSum_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public Asn1UTF8String u8sLastLoginDeviceName;
	public AsnSystemTime timLastLogin;
	public Asn1Boolean bOnline;
	public Asn1Boolean bAVLineIsDND;
	public AsnClientConnectionDescriptions connectionDescriptions;
	public AsnClientCapabilitiesV2ByIDList clientCapabilities;
	public AsnClientCapabilitiesV2 clientCapabilitiesSum;
	/// <summary>
	/// Holds any components that follow the seven known ones; it is null when nothing follows them.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Decode calls this first, so a reused instance keeps no values from an earlier decode.
	/// </summary>
	public void Init () {
		u8sLastLoginDeviceName = null;
		timLastLogin = null;
		bOnline = null;
		bAVLineIsDND = null;
		connectionDescriptions = null;
		clientCapabilities = null;
		clientCapabilitiesSum = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// With explicit tagging the SEQUENCE tag and length are read here, and the length may be
		// indefinite; otherwise the caller has already read the tag and passes the content length
		// in.
		int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
		IntHolder lenHolder = new IntHolder ();
		// The arguments are tag class, form and number: universal (0), primitive (0), UTF8String
		// (12); a missing or unexpected tag stops the decode with an exception.
		if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
			u8sLastLoginDeviceName = new Asn1UTF8String ();
			u8sLastLoginDeviceName.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Universal tag 9 is REAL, matching the double taken by the convenience constructor.
		if (context.MatchElemTag (0, 0, 9, lenHolder, false)) {
			timLastLogin = new AsnSystemTime ();
			timLastLogin.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
			bOnline = new Asn1Boolean ();
			bOnline.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// This has the same BOOLEAN tag as bOnline, so only position tells the two apart; swapping
		// them in the wire data would swap their values without any error.
		if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
			bAVLineIsDND = new Asn1Boolean ();
			bAVLineIsDND.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Form 32 marks a constructed encoding and 16 is SEQUENCE; the three components that
		// follow all share this tag and are assigned strictly by order.
		if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
			connectionDescriptions = new AsnClientConnectionDescriptions ();
			connectionDescriptions.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
			clientCapabilities = new AsnClientCapabilitiesV2ByIDList ();
			clientCapabilities.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
			clientCapabilitiesSum = new AsnClientCapabilitiesV2 ();
			clientCapabilitiesSum.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		// Octets left in the SEQUENCE after the known components are treated as extensions.
		if (!context.Expired ()) {
			Asn1Tag next = buffer.PeekTag ();
			// If a tag from the known components appears here, the data has an extra or misplaced
			// root component, so it is rejected rather than stored as an extension.
			if (next.Equals (0, 0, 12) || next.Equals (0, 0, 9) || next.Equals (0, 0, 1) || next.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		}
		else extElem1 = null;
		// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
		// consumed so the outer decoder resumes at the right octet.
		if (explicitTagging && decodedLength == Asn1BerConstants.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// The encode buffer fills from the end, so components go in last to first and the method
	/// returns the total number of octets written.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int reverseOctetsAdded = 0;
		int encodeLength;
		if (extElem1 != null) {
			encodeLength = extElem1.Encode (buffer, false);
			reverseOctetsAdded += encodeLength;
		}
		// A null required field fails here with a NullReferenceException; only extElem1 may be
		// null.
		encodeLength = clientCapabilitiesSum.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = clientCapabilities.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = connectionDescriptions.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = bAVLineIsDND.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = bOnline.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = timLastLogin.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		encodeLength = u8sLastLoginDeviceName.Encode (buffer, true);
		reverseOctetsAdded += encodeLength;
		if (explicitTagging) {
			// The tag and length go in front of the content; for example, 40 content octets add
			// 0x30 and 0x28, so the method returns 42.
			reverseOctetsAdded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOctetsAdded);
		}
		return reverseOctetsAdded;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sLastLoginDeviceName != null) u8sLastLoginDeviceName.Print (_out, "u8sLastLoginDeviceName", _level + 1);
		if (timLastLogin != null) timLastLogin.Print (_out, "timLastLogin", _level + 1);
		if (bOnline != null) bOnline.Print (_out, "bOnline", _level + 1);
		if (bAVLineIsDND != null) bAVLineIsDND.Print (_out, "bAVLineIsDND", _level + 1);
		if (connectionDescriptions != null) connectionDescriptions.Print (_out, "connectionDescriptions", _level + 1);
		if (clientCapabilities != null) clientCapabilities.Print (_out, "clientCapabilities", _level + 1);
		if (clientCapabilitiesSum != null) clientCapabilitiesSum.Print (_out, "clientCapabilitiesSum", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}
}
