/*
 * Represents a BER SEQUENCE with a single required UTF-8 string followed by any unrecognised
 * elements, and converts it to and from BER. Decode resets both fields, demands the string first,
 * and then collects any leftovers into extElem1. Encode writes the extensions, then the string,
 * then the SEQUENCE header. Print lists whatever is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetUserXmlClientContentArgument : Asn1Type {
	/// <summary>
	/// Required: Decode throws when it is missing, and Encode calls into it without a null check.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserID;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetUserXmlClientContentArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUserXmlClientContentArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserID_) {
		u8sUserID = u8sUserID_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Builds the runtime string from a plain .NET string.
	/// </summary>
	public AsnMgmtGetUserXmlClientContentArgument(string u8sUserID_)
		{
		u8sUserID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUserID_);

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public void Init() {
		u8sUserID = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		// Receives the length of each matched element, so the child decoder knows how many content
		// bytes belong to it.
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* u8sUserID */
		if (context.MatchElemTag(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 12, lenHolder, false)) {
			u8sUserID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
			((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sUserID).Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// Universal tag 12 is UTF8String; meeting it again after the required string means a
			// repeated root element, which counts as an ordering error rather than an extension.
			if (tag.Equals(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 12)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
			// Every element left before the SEQUENCE's length runs out is added to extElem1,
			// whatever its tag.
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
		int totalBytes = 0;
		int len;

		// encode extension additions (null if not present) 
		if (extElem1 != null) {
			// The extensions are encoded without added tagging because they keep their own tags;
			// they go in first so that they come out last.
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* u8sUserID */
		len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sUserID).Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) {
			// For a 3-byte ID the string takes 5 bytes (tag 0x0C, length 3, content), and the
			// 2-byte SEQUENCE header brings the returned total to 7.
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Fields that are null are skipped; nested fields are indented one level deeper.
		if ((u8sUserID != null)) ((Asn1Type)u8sUserID).Print(_out, "u8sUserID", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
