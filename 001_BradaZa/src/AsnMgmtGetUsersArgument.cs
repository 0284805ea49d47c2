/*
 * Carries one optional boolean, tagged context-specific [0] in place of its BOOLEAN tag, inside a
 * BER SEQUENCE that may also hold unrecognised trailing elements. Decode accepts a SEQUENCE
 * without the boolean. Encode writes the boolean only when it is set and adds the [0] header
 * itself. Print shows what is present.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetUsersArgument : Asn1Type {
	/// <summary>
	/// Optional: null means absent, both after decoding and when encoding.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1Boolean bResultAsList;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetUsersArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUsersArgument(Com.Garlabex.Asn1.Runtime.Asn1Boolean bResultAsList_) {
		bResultAsList = bResultAsList_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtGetUsersArgument(bool bResultAsList_)
		{
		bResultAsList = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bResultAsList_);

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public void Init() {
		bResultAsList = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* bResultAsList */
		if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {
			// The [0] tag replaces the BOOLEAN tag, so the value is decoded as bare contents
			// (explicitTagging false) over the matched length; there is no else branch, so absence
			// leaves the field null.
			bResultAsList = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
			((Com.Garlabex.Asn1.Runtime.Asn1Type)bResultAsList).Decode(buffer, false, lenHolder.mValue);
		}
				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// Only the [0] tag of the root element counts as out of order; any other tag starts
			// the extension list.
			if (tag.Equals(128, 0, 0)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
			// Reads elements into extElem1 until the SEQUENCE's length is used up.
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
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* bResultAsList */
		if (bResultAsList != null) {
			// Encodes only the boolean's contents and then prefixes the [0] tag and length: for
			// true this is 1 content byte plus a 2-byte header (0x80, 0x01), 3 bytes in all, or 5
			// with the outer SEQUENCE header.
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)bResultAsList).Encode(buffer, false);
			totalBytes += len;
			totalBytes += buffer.EncodeTagAndLength(128, 0, 0, len);
		}

		if (explicitTagging) {
			// Wraps everything written so far, including extensions, in one SEQUENCE header.
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ((bResultAsList != null)) ((Asn1Type)bResultAsList).Print(_out, "bResultAsList", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
