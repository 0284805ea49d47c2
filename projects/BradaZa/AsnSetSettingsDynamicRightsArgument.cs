/*
 * Holds a BER SEQUENCE of a required UTF8String contact ID and a required rights-list SEQUENCE,
 * followed by unknown extension components kept in extElem1. One constructor takes the contact ID
 * as a plain string and wraps it in an Asn1UTF8String. Decode resets the fields, requires both
 * known fields in order, then collects the rest as extensions. Encode writes in reverse order:
 * extensions, then the list, then the contact ID. Two other classes derive from this one and reuse
 * its layout as it stands.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSetSettingsDynamicRightsArgument : Asn1Type {

	public Asn1UTF8String u8sContactID;
	public AsnUserDynamicRightsList seqDynamicRightsList;
	public Asn1OpenExt extElem1;

	public AsnSetSettingsDynamicRightsArgument () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetSettingsDynamicRightsArgument (Asn1UTF8String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
	{
		u8sContactID = u8sContactID_;
		seqDynamicRightsList = seqDynamicRightsList_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnSetSettingsDynamicRightsArgument (string u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
	{
		u8sContactID = new Asn1UTF8String(u8sContactID_);
		seqDynamicRightsList = seqDynamicRightsList_;		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init ()
	{

		u8sContactID = null;
		seqDynamicRightsList = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer  buffer, bool  explicitTagging, int implicitLength)
 	{
		int sSeqLen;

		sSeqLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

		Init();

		Asn1BerDecodeContext root = new Asn1BerDecodeContext(buffer, sSeqLen);
		IntHolder lenHolder_1 = new IntHolder();

		// Universal primitive tag 12 is UTF8String. The contact ID must come first.
		if ( root.MatchElemTag((short)0, (short)0, 12, lenHolder_1, false) ) {
		u8sContactID = new Asn1UTF8String();
		u8sContactID.Decode(buffer, true, lenHolder_1.mValue);
}
		else throw new Asn1MissingRequiredException(buffer);
		// The rights list must follow as a SEQUENCE; if either field is missing, decoding throws.
		if ( root.MatchElemTag((short)0, (short)32, 16, lenHolder_1, false) ) {
		seqDynamicRightsList = new AsnUserDynamicRightsList();
		seqDynamicRightsList.Decode(buffer, true, lenHolder_1.mValue);
}
		else throw new Asn1MissingRequiredException(buffer);

		if (!root.Expired()) {
		Asn1Tag tmpseqtag_0 = buffer.PeekTag ();
		// A leftover component carrying either known field's tag, 12 or 16, means a field is
		// repeated or out of place. Decoding then stops with a sequence-order exception instead of
		// keeping that component as an extension.
		if (((tmpseqtag_0).Equals((short)0, (short)0, 12) || (tmpseqtag_0).Equals((short)0, (short)32, 16))) {
  			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!root.Expired())
		extElem1.DecodeComponent(buffer);
}
		else extElem1 = null;

		// The EOC tag is read only when this method matched the outer tag and its length came back
		// as -9999.
		if (explicitTagging && (sSeqLen == -9999)) {
			MatchTag(buffer, Asn1Tag.EOC);		
		}

	}

	public override int Encode(Asn1BerEncodeBuffer  buffer, bool explicitTagging)
	{
		int i_1;

		int totalBytes = 0;

		if (extElem1 != null) {
		i_1 = extElem1.Encode(buffer, false);
		totalBytes += i_1;
}

		// Neither required field is checked for null here, so both must be set before Encode is
		// called.
		i_1 = seqDynamicRightsList.Encode(buffer, true);
		totalBytes += i_1;

		i_1 = u8sContactID.Encode(buffer, true);
		totalBytes += i_1;

		if (explicitTagging) {
			// For example, 8 bytes of contact ID plus 20 of list and no extensions gives a header
			// length of 28.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}


	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
  		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8sContactID != null) {
			u8sContactID.Print(_out, "u8sContactID", _level + 1);
		}
		if (seqDynamicRightsList != null) {
			seqDynamicRightsList.Print(_out, "seqDynamicRightsList", _level + 1);
		}
		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine ("}");
	}

}
} // Namespace
