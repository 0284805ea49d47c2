/*
 * Holds one required integer in a BER SEQUENCE, optionally followed by unrecognised elements, and
 * converts it to and from BER. Decode resets the fields, requires an INTEGER as the first element,
 * and gathers what remains into extElem1. Encode writes extensions, then the integer, then the
 * SEQUENCE header. Print shows the set fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetUsersResult : Asn1Type {
	/// <summary>
	/// Required: Decode throws without it, and Encode dereferences it without a check.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumberOfUsers;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetUsersResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUsersResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iNumberOfUsers_) {
		iNumberOfUsers = iNumberOfUsers_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Wraps a plain long in a new Asn1Integer.
	/// </summary>
	public AsnMgmtGetUsersResult(long iNumberOfUsers_)
		{
		iNumberOfUsers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumberOfUsers_);

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public void Init() {
		iNumberOfUsers = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* iNumberOfUsers */
		if (context.MatchElemTag(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 2, lenHolder, false)) {
			// Universal tag 2 is INTEGER; any other first element raises
			// Asn1MissingRequiredException.
			iNumberOfUsers = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
			((Com.Garlabex.Asn1.Runtime.Asn1Type)iNumberOfUsers).Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// A second INTEGER right after the root one is an ordering error, not an extension.
			if (tag.Equals(0, Com.Garlabex.Asn1.Runtime.Asn1Tag.CLASS_UNIVERSAL, 2)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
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
			// Extension elements keep their own tags, so they are written without extra tagging
			// and end up after the integer.
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* iNumberOfUsers */
		len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)iNumberOfUsers).Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) {
			// For a count of 5 the INTEGER takes 3 bytes (0x02, 0x01, 0x05); with the 2-byte
			// SEQUENCE header the method returns 5.
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Prints only the fields that are not null, one level deeper than the enclosing block.
		if ((iNumberOfUsers != null)) ((Asn1Type)iNumberOfUsers).Print(_out, "iNumberOfUsers", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
