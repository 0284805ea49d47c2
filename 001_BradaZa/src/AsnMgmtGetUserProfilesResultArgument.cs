/*
 * Represents a BER SEQUENCE holding a profile list, a UTF-8 string and a boolean, all required,
 * plus any trailing elements it does not recognise, and converts it to and from BER. Decode first
 * clears every field through Init, reads the three elements strictly in that order, and gathers
 * whatever is left into extElem1. Encode writes the same parts in reverse and adds the SEQUENCE
 * header last. Print writes the non-null fields as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetUserProfilesResultArgument : Asn1Type {
	/// <summary>
	/// Required, like the two fields after it: Decode throws Asn1MissingRequiredException when one
	/// is absent, and Encode calls into all three without a null check, so they must be set before
	/// encoding.
	/// </summary>
	public AsnUserProfileList listUserProfiles;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCrossRefID;
	public Com.Garlabex.Asn1.Runtime.Asn1Boolean bLastSegment;
	/// <summary>
	/// Holds the elements found after the three required ones, kept as read so Encode can write
	/// them back; null when there were none.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetUserProfilesResultArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUserProfilesResultArgument(AsnUserProfileList listUserProfiles_, 
	                                      Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCrossRefID_, 
	                                      Com.Garlabex.Asn1.Runtime.Asn1Boolean bLastSegment_) {

		listUserProfiles = listUserProfiles_;
		u8sCrossRefID = u8sCrossRefID_;
		bLastSegment = bLastSegment_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtGetUserProfilesResultArgument(AsnUserProfileList listUserProfiles_, string u8sCrossRefID_, 
	                                    bool bLastSegment_)
		{
		listUserProfiles = listUserProfiles_;
		u8sCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCrossRefID_);
		bLastSegment = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLastSegment_);

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Decode calls this first, so a reused instance keeps nothing from an earlier decode.
	/// </summary>
	public void Init() {
		listUserProfiles = null; 
		u8sCrossRefID = null; 
		bLastSegment = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// With explicit tagging the outer SEQUENCE tag and length are read here; otherwise the
		// caller has already matched an outer tag and passes its length, which bounds the decode
		// context below.
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* listUserProfiles */
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			// (0, 32, 16) is the universal, constructed SEQUENCE tag; the list decodes with
			// explicit tagging, so it reads that tag again itself.
			listUserProfiles = new AsnUserProfileList();
			listUserProfiles.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		/* u8sCrossRefID */
		if (context.MatchElemTag(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 12, lenHolder, false)) {
			u8sCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
			((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sCrossRefID).Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		/* bLastSegment */
		if (context.MatchElemTag(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 1, lenHolder, false)) {
			bLastSegment = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
			((Com.Garlabex.Asn1.Runtime.Asn1Type)bLastSegment).Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// A root element's tag appearing here means an element is repeated or out of order, so
			// it is rejected rather than taken for an extension.
			if (tag.Equals(0, 32, 16) ||
                tag.Equals(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 12) ||
                tag.Equals(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 1)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
			// Collects every remaining element, whatever its tag, until the SEQUENCE's length is
			// used up.
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// match EOC if length was indefinite
		if (explicitTagging && totalLength == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
	}

	public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// The parts are written against wire order: extensions first, listUserProfiles last, then
		// the SEQUENCE header. The header can only end up in front if the buffer fills from its
		// end, so reordering these steps changes the element order in the output.
		int totalBytes = 0;
		int len;

		// encode extension additions (null if not present) 
		if (extElem1 != null) {
			// Passes false because each kept extension element still carries its own tag.
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* bLastSegment */
		len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)bLastSegment).Encode(buffer, true);
		totalBytes += len;

		/* u8sCrossRefID */
		len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sCrossRefID).Encode(buffer, true);
		totalBytes += len;

		/* listUserProfiles */
		len = listUserProfiles.Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) {
			// The header's size is added so the return covers the whole encoding: for example, 40
			// content bytes plus a 2-byte header returns 42.
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Absent fields are left out rather than printed as null; each child prints one level
		// deeper.
		if ((listUserProfiles != null)) listUserProfiles.Print(_out, "listUserProfiles", _level + 1);
		if ((u8sCrossRefID != null)) ((Asn1Type)u8sCrossRefID).Print(_out, "u8sCrossRefID", _level + 1);
		if ((bLastSegment != null)) ((Asn1Type)bLastSegment).Print(_out, "bLastSegment", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
