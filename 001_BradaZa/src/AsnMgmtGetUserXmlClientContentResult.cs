/*
 * Carries one required UTF-8 string inside a BER SEQUENCE that may end with unrecognised elements,
 * and converts it to and from BER. Decode clears the fields, insists on the string as the first
 * element, and keeps everything after it in extElem1. Encode rebuilds the same layout back to
 * front, ending with the SEQUENCE header. Print shows the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetUserXmlClientContentResult : Asn1Type {
	/// <summary>
	/// The only root element; Decode rejects a SEQUENCE without it, and Encode must not be called
	/// while it is null.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientContentAsXML;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetUserXmlClientContentResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUserXmlClientContentResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sClientContentAsXML_) {
		u8sClientContentAsXML = u8sClientContentAsXML_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Wraps a plain string in a new runtime UTF-8 string object.
	/// </summary>
	public AsnMgmtGetUserXmlClientContentResult(string u8sClientContentAsXML_)
		{
		u8sClientContentAsXML = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sClientContentAsXML_);

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public void Init() {
		u8sClientContentAsXML = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// Explicit tagging means the SEQUENCE tag is read here; otherwise implicitLength, taken
		// from a tag the caller already matched, sets the bounds.
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		// Filled by each tag match with the element's length, which is then handed to that
		// element's decoder.
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* u8sClientContentAsXML */
		if (context.MatchElemTag(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 12, lenHolder, false)) {
			u8sClientContentAsXML = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
			((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sClientContentAsXML).Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// Tag 12 is the tag of the root string, so finding it again means the element is
			// repeated or misplaced, and decoding stops with an ordering error.
			if (tag.Equals(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 12)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
			// Remaining elements are read one after another until the decode context reports the
			// enclosing length consumed.
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// match EOC if length was indefinite
		if (explicitTagging && totalLength == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH) {
			// Only an explicitly tagged SEQUENCE with indefinite length ends with an
			// end-of-contents marker to consume; with a definite length there is none.
			MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
	}

	public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0;
		int len;

		// encode extension additions (null if not present) 
		if (extElem1 != null) {
			// Extension elements are written first and without extra tagging because they already
			// include their own tags.
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* u8sClientContentAsXML */
		len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sClientContentAsXML).Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) {
			// Adds the SEQUENCE header after the content is sized; the header bytes are counted in
			// the returned total.
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Skips null fields; each child prints one level deeper.
		if ((u8sClientContentAsXML != null)) ((Asn1Type)u8sClientContentAsXML).Print(_out, "u8sClientContentAsXML", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
